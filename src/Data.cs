/*
 * Builds the game's shared data. The database is read through the resource loader in the settings'
 * language, the profile is read through the streaming-assets loader, and a sound manager is added.
 */
using DataBaseLib;

namespace GameLogic
{
    public class Data
    {
        public readonly DataBase DataBase;
        public readonly ProfileManager ProfileManager;
        public readonly SoundManager SoundManager;
        private readonly SettingsManager SettingsManager;

        public Data(ApplicationConfig applicationConfig, IResourceLoader resourceLoader, IResourceLoader streamingAssetsLoader,
                    AssetBundleManager assetBundleManager, LogMessager logMessager, SettingsManager settingsManager, System.Random random)
        {
            SettingsManager = settingsManager;
            DataBase = new DataBase(resourceLoader.ReadAllText(applicationConfig.DataBasePath), settingsManager.LanguageId);
            ProfileManager = new ProfileManager(streamingAssetsLoader);
            SoundManager = new SoundManager();
        }

        /// <summary>
        /// Sets the language on both the settings and the database, so later text lookups match the
        /// stored setting.
        /// </summary>
        public void SwitchLanguage(string languageId)
        {
            SettingsManager.LanguageId = languageId;
            DataBase.LanguageId = languageId;
        }

        public void OnUpdate(float elapse)
        {
        }
    }
}
