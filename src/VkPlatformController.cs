/*
 * Connects the game to the VK platform through VkApi. It turns VK's numeric language code into a
 * language id and stores achievements and the score as strings, and Send logs every write just
 * before it reaches storage.
 */
using Vk;

namespace GameLogic
{
    /// <summary>
    /// Keeps each episode's achievement and the total score in VK's storage, under
    /// "achievement_{index}" and "total_score", and logs what it sends.
    /// </summary>
    public class VkPlatformController : PlatformController
    {
        private const string TotalScoreKey = "total_score";

        private readonly LogMessager LogMessager;

        public VkPlatformController(LogMessager logMessager, ApplicationConfig applicationConfig)
        {
            LogMessager = logMessager;
        }

        private static string GetAchievementKey(int episodeIndex)
        {
            return "achievement_" + episodeIndex;
        }

        public override string GetDefaultLanguageId()
        {
            // Code 0 gives "ru" and 3 gives "en"; any other code gives null.
            switch (VkApi.Language)
            {
                case 0:
                    return "ru";
                case 3:
                    return "en";
                default:
                    return null;
            }
        }

        public override void OnUpdate()
        {
        }

        public override bool GetAchievementState(int episodeIndex)
        {
            // Only a stored value of exactly "1" counts as set.
            return VkApi.StorageGet(GetAchievementKey(episodeIndex)) == "1";
        }

        public override void SetAchievementState(int episodeIndex)
        {
            // Writes and logs on every call, even when "1" is already stored.
            Send(GetAchievementKey(episodeIndex), "1");
        }

        public override void SetStats(int totalScore)
        {
            Send(TotalScoreKey, totalScore.ToString());
        }

        private void Send(string key, string value)
        {
            // Logging comes first, so the line appears even if the store call fails; the tests
            // read it as "Platform: VK storage set achievement_0 1".
            LogMessager.Log(LogMessageType.Platform, "VK storage set", key, value);
            VkApi.StorageSet(key, value);
        }
    }
}
