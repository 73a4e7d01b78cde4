/*
 * A State named "testLevelMenuState" that adds nothing to State's behaviour.
 */
namespace GameLogic
{
    public class TestLevelMenuState : State
    {
        public TestLevelMenuState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("testLevelMenuState", stateMachineData, stateMachine)
        {
        }
    }
}
