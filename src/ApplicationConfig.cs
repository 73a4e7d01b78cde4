/*
 * Parses config text of key=value lines into read-only settings: the database path, the
 * Unity-resource flag, the platform and the default language id.
 */
using System;
using System.Linq;

namespace GameLogic
{
    /// <summary>
    /// config.txt: key=value lines with the keys DataBasePath, UseUnityResource, Platform and
    /// DefaultLanguageId.
    /// </summary>
    public class ApplicationConfig
    {
        public enum PlatformType
        {
            Windows,
            Osx,
            WindowsSteam,
            OsxSteam,
            WindowsVk,
            OsxVk
        }

        public readonly string DataBasePath;
        public readonly bool UseUnityResource;
        public readonly PlatformType Platform;
        private readonly string DefaultLanguageId;

        public ApplicationConfig(string text)
        {
            // Splitting at the first '=' keeps any later '=' in the value. Lines without '=' are
            // dropped and both sides are trimmed, so "Platform = Osx" gives Osx. A repeated key
            // throws.
            var values = text.Split('\n')
                             .Select(line => line.Split(new[] { '=' }, 2))
                             .Where(pair => pair.Length == 2)
                             .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
            // All four keys are required: a missing one throws, and so does a value that
            // bool.Parse or Enum.Parse can't read.
            DataBasePath = values["DataBasePath"];
            UseUnityResource = bool.Parse(values["UseUnityResource"]);
            Platform = (PlatformType)Enum.Parse(typeof(PlatformType), values["Platform"]);
            DefaultLanguageId = values["DefaultLanguageId"];
        }

        public string GetDefaultLanguageId()
        {
            return DefaultLanguageId;
        }
    }
}
