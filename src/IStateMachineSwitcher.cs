/*
 * One method per target state. Some carry what that state needs: hog or puzzle settings, a
 * background scene, or whether the store came from a puzzle.
 */
namespace GameLogic
{
    public interface IStateMachineSwitcher
    {
        void SetTestMenuState();
        void SetMainMenuState(string backgroundScene);
        void SetTestLevelMenuState();
        void SetLevelMenuState();
        void SetAuthState();
        void SetSplashScreenState();
        void SetHogState(HogStartSettings hogStartSettings);
        void SetPuzzleState(PuzzleStartSettings puzzleStartSettings);
        void SetStoreState(bool fromPuzzle);
        void SetAssetBundleLoadingState();
    }
}
