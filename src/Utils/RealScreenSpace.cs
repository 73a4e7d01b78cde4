/*
 * An empty sealed class; the tests pass it as XVector2's type argument.
 */
namespace Utils
{
    public sealed class RealScreenSpace
    {
    }
}
