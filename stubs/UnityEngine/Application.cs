// Stand-in for Unity's UnityEngine.Application, on a desktop: StreamingAssets lies beside the program.
namespace UnityEngine
{
    public static class Application
    {
        public static string streamingAssetsPath = System.IO.Path.Combine(System.AppContext.BaseDirectory, "StreamingAssets");

        public static bool isMobilePlatform
        {
            get { return false; }
        }

        public static bool QuitRequested { get; private set; }

        public static void Quit()
        {
            QuitRequested = true;
        }
    }
}
