/*
 * A State named "mainMenuState". It keeps the asset bundle manager it is given and asks for the
 * main menu music instead of State's InvalidMusic.
 */
namespace GameLogic
{
    public class MainMenuState : State
    {
        private readonly AssetBundleManager AssetBundleManager;

        public MainMenuState(AssetBundleManager assetBundleManager, StateMachineData stateMachineData, IStateMachine stateMachine)
            : base("mainMenuState", stateMachineData, stateMachine)
        {
            AssetBundleManager = assetBundleManager;
        }

        public override MusicType GetMusicType()
        {
            return MusicType.MainMenuMusic;
        }
    }
}
