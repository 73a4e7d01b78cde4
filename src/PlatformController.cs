namespace GameLogic
{
    public abstract class PlatformController
    {
        /// <summary>
        /// Null where the platform gives no language.
        /// </summary>
        public abstract string GetDefaultLanguageId();

        public abstract void OnUpdate();

        public abstract bool GetAchievementState(int episodeIndex);

        public abstract void SetAchievementState(int episodeIndex);

        public abstract void SetStats(int totalScore);
    }
}
