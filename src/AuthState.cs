/*
 * A State named "authState" that adds nothing to State's behaviour.
 */
namespace GameLogic
{
    public class AuthState : State
    {
        public AuthState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("authState", stateMachineData, stateMachine)
        {
        }
    }
}
