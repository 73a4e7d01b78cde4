/*
 * A State named "testMenuState" that adds nothing to State's behaviour.
 */
namespace GameLogic
{
    public class TestMenuState : State
    {
        public TestMenuState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("testMenuState", stateMachineData, stateMachine)
        {
        }
    }
}
