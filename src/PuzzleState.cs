/*
 * A State named "puzzleState" that keeps the start settings it is given and adds no behaviour of
 * its own.
 */
namespace GameLogic
{
    public class PuzzleState : State
    {
        private readonly PuzzleStartSettings PuzzleStartSettings;

        public PuzzleState(PuzzleStartSettings puzzleStartSettings, StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("puzzleState", stateMachineData, stateMachine)
        {
            PuzzleStartSettings = puzzleStartSettings;
        }
    }
}
