// Stand-in for Unity's UnityEngine.SceneManagement.SceneManager: scenes are names only; a load is logged.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static Scene ActiveScene = new Scene(string.Empty);

        public static void LoadScene(string sceneName)
        {
            LoadScene(sceneName, LoadSceneMode.Single);
        }

        /// <summary>
        /// Single makes the scene the active one; Additive loads it beside and leaves the active one.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Debug.Log("Scene loaded: " + sceneName + " (" + mode + ")");
            if (mode == LoadSceneMode.Single)
            {
                ActiveScene = new Scene(sceneName);
            }
        }

        public static Scene GetActiveScene()
        {
            return ActiveScene;
        }
    }
}
