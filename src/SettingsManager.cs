namespace GameLogic
{
    public class SettingsManager
    {
        public readonly ApplicationConfig ApplicationConfig;
        public string LanguageId;

        /// <summary>
        /// The platform's language wins where the platform gives one.
        /// </summary>
        public SettingsManager(string configLanguageId, string platformLanguageId, ApplicationConfig applicationConfig)
        {
            LanguageId = platformLanguageId ?? configLanguageId;
            ApplicationConfig = applicationConfig;
        }
    }
}
