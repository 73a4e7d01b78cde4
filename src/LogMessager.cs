using System.Collections.Generic;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Log prints at once; LogFrame keeps the line in the current frame's trail, which is printed
    /// only at quit, so the last frame before quit is what shows.
    /// </summary>
    public class LogMessager
    {
        private readonly List<string> FrameTrail = new List<string>();

        public void Log(LogMessageType type, params string[] texts)
        {
            Debug.Log(Format(type, texts));
        }

        public void LogFrame(LogMessageType type, params string[] texts)
        {
            FrameTrail.Add(Format(type, texts));
        }

        public void OnUpdate()
        {
            FrameTrail.Clear();
        }

        public void OnApplicationQuit()
        {
            foreach (var line in FrameTrail)
            {
                Debug.Log(line);
            }
        }

        private static string Format(LogMessageType type, string[] texts)
        {
            return type + ": " + string.Join(" ", texts);
        }
    }
}
