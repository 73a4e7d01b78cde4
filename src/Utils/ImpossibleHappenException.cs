/*
 * Another exception type that adds no members to System.Exception.
 */
namespace Utils
{
    public class ImpossibleHappenException : System.Exception
    {
    }
}
