/*
 * A State subclass with no behaviour of its own; it hands its name, data and machine to State.
 */
namespace GameLogic
{
    public class AssetBundleLoadingState : State
    {
        public AssetBundleLoadingState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("splashScreenState", stateMachineData, stateMachine)
        {
        }
    }
}
