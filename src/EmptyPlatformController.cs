/*
 * A PlatformController that does nothing. It gives no default language (null), reports every
 * achievement as not reached, and ignores updates, achievement sets and stats.
 */
namespace GameLogic
{
    public class EmptyPlatformController : PlatformController
    {
        public override string GetDefaultLanguageId()
        {
            return null;
        }

        public override void OnUpdate()
        {
        }

        public override bool GetAchievementState(int episodeIndex)
        {
            return false;
        }

        public override void SetAchievementState(int episodeIndex)
        {
        }

        public override void SetStats(int totalScore)
        {
        }
    }
}
