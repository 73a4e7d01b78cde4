// Stand-in for Unity's UnityEngine.Object: a destroyed object equals null.
namespace UnityEngine
{
    public class Object
    {
        private bool Destroyed;

        public static void Destroy(Object obj)
        {
            // Takes effect at once here, while Unity destroys the object after the current frame's
            // update.
            obj.Destroyed = true;
        }

        public static bool operator ==(Object a, Object b)
        {
            return IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private static bool IsNull(Object obj)
        {
            return ReferenceEquals(obj, null) || obj.Destroyed;
        }
    }
}
