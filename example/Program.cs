using UnityEngine;

namespace Example
{
    /// <summary>
    /// Plays Unity's part: starts the game's MonoBehaviour, runs a fixed count of frames, then quits.
    /// </summary>
    public static class Program
    {
        private const int FrameCount = 10;

        public static void Main()
        {
            var main = new GameLogic.Main();
            main.Start();
            Time.deltaTime = 0.1f;
            for (var frame = 0; frame < FrameCount; frame++)
            {
                main.Update();
                main.OnGUI();
            }
            main.OnApplicationQuit();
            main.OnDestroy();
        }
    }
}
