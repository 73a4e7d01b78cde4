/*
 * Stands in for the engine during the tests. It points the stub Application at a fresh folder
 * holding a config, a copy of database.xml and an optional profile, drives a state machine with
 * fixed frames, and captures console output. The assembly attribute makes tests run one at a time,
 * since these steps change shared statics such as the streaming-assets path and Console.Out.
 */
using System;
using System.IO;
using GameLogic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Plays Unity's part for the tests: a streaming-assets folder of their own, frames, the console.
    /// </summary>
    internal static class Host
    {
        public const string Config = "DataBasePath=database.xml\nUseUnityResource=false\nPlatform=Windows\nDefaultLanguageId=en\n";

        public static string NewFolder()
        {
            // A new GUID per call keeps every test's files apart.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Assets(string config = Config, string profile = null)
        {
            var folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "config.txt"), config);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "database.xml"), Path.Combine(folder, "database.xml"));
            if (profile != null)
            {
                File.WriteAllText(Path.Combine(folder, "profile.xml"), profile);
            }
            // Set once the folder is complete, before any state machine is built.
            Application.streamingAssetsPath = folder;
        }

        /// <summary>
        /// A state machine run until the splash screen is entered.
        /// </summary>
        public static StateMachine Start(string config = Config, string profile = null)
        {
            Assets(config, profile);
            var stateMachine = new StateMachine();
            stateMachine.InitState();
            Frames(stateMachine);
            // Ten frames of 0.1 seconds, one second in all, must reach the splash screen.
            Assert.Equal("splashScreenState", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            return stateMachine;
        }

        public static void Frames(StateMachine stateMachine, int count = 10)
        {
            for (var i = 0; i < count; i++)
            {
                stateMachine.OnUpdate(0.1f);
            }
        }

        public static string Console(Action action)
        {
            var old = System.Console.Out;
            var writer = new StringWriter();
            System.Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a failing action cannot leave output redirected.
                System.Console.SetOut(old);
            }
            return writer.ToString();
        }
    }
}
