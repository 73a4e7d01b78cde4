/*
 * An interface that declares no members.
 */
namespace GameLogic
{
    public interface IPuzzleFxController
    {
    }
}
