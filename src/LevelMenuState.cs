/*
 * A State named "levelMenuState" that adds nothing to State's behaviour.
 */
namespace GameLogic
{
    public class LevelMenuState : State
    {
        public LevelMenuState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("levelMenuState", stateMachineData, stateMachine)
        {
        }
    }
}
