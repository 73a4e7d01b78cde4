/*
 * A State named "hogState" that keeps the start settings it is given and adds no behaviour of its
 * own.
 */
namespace GameLogic
{
    public class HogState : State
    {
        private readonly HogStartSettings HogStartSettings;

        public HogState(HogStartSettings hogStartSettings, StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("hogState", stateMachineData, stateMachine)
        {
            HogStartSettings = hogStartSettings;
        }
    }
}
