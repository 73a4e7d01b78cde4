/*
 * Passed to PuzzleState and SetPuzzleState; it declares no members.
 */
namespace GameLogic
{
    public class PuzzleStartSettings
    {
    }
}
