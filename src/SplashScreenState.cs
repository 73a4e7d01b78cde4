/*
 * A State named "splashScreenState" that adds nothing to State's behaviour.
 */
namespace GameLogic
{
    public class SplashScreenState : State
    {
        public SplashScreenState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("splashScreenState", stateMachineData, stateMachine)
        {
        }
    }
}
