/*
 * The first state. On entering it sets the buttons through State, initialises the shared data,
 * loads the other database and then switches straight to the splash screen.
 */
namespace GameLogic
{
    public class InitState : State
    {
        public InitState(StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("initState", stateMachineData, stateMachine)
        {
        }

        public override void OnEnter(AnimationTriggerType closeButtonTrigger, AnimationTriggerType leftButtonTrigger, AnimationTriggerType rightButtonTrigger)
        {
            base.OnEnter(closeButtonTrigger, leftButtonTrigger, rightButtonTrigger);
            StateMachineData.InitData();
            StateMachine.LoadOtherDataBase();
            StateMachine.SetSplashScreenState();
        }
    }
}
