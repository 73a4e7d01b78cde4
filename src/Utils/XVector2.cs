/*
 * A read-only pair of float coordinates, tagged by a type parameter.
 */
namespace Utils
{
    public struct XVector2<T>
    {
        public readonly float X;
        public readonly float Y;

        public XVector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
