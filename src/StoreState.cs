/*
 * A State named "storeState" that keeps whether it was opened from a puzzle and adds no behaviour.
 */
namespace GameLogic
{
    public class StoreState : State
    {
        private readonly bool FromPuzzle;

        public StoreState(bool fromPuzzle, StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("storeState", stateMachineData, stateMachine)
        {
            FromPuzzle = fromPuzzle;
        }
    }
}
