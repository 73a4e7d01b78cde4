/*
 * Connects the game to Steam. It maps Steam's game language to a language id, runs Steam callbacks
 * on update, and reads and sets the per-episode achievements and the total-score stat.
 */
using Steamworks;

namespace GameLogic
{
    /// <summary>
    /// Each episode has the achievement "EPISODE_{index}"; the total score is the stat
    /// "TOTAL_SCORE".
    /// </summary>
    public class SteamPlatformController : PlatformController
    {
        private const string TotalScoreStat = "TOTAL_SCORE";

        public SteamPlatformController(ApplicationConfig applicationConfig)
        {
        }

        private static string GetAchievementName(int episodeIndex)
        {
            return "EPISODE_" + episodeIndex;
        }

        public override string GetDefaultLanguageId()
        {
            // Only english and russian are mapped, to "en" and "ru"; any other language gives
            // null.
            switch (SteamApps.GetCurrentGameLanguage())
            {
                case "english":
                    return "en";
                case "russian":
                    return "ru";
                default:
                    return null;
            }
        }

        public override void OnUpdate()
        {
            SteamAPI.RunCallbacks();
        }

        public override bool GetAchievementState(int episodeIndex)
        {
            bool achieved;
            // Returns false both when the query fails and when the achievement is not reached.
            return SteamUserStats.GetAchievement(GetAchievementName(episodeIndex), out achieved) && achieved;
        }

        public override void SetAchievementState(int episodeIndex)
        {
            // StoreStats follows each change so that it is sent to Steam; SetAchievement alone
            // only changes the local state.
            SteamUserStats.SetAchievement(GetAchievementName(episodeIndex));
            SteamUserStats.StoreStats();
        }

        public override void SetStats(int totalScore)
        {
            SteamUserStats.SetStat(TotalScoreStat, totalScore);
            SteamUserStats.StoreStats();
        }
    }
}
