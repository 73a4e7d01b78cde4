using System.Linq;

namespace GameLogic
{
    /// <summary>
    /// The level menu shows the profile's current episode; an arrow shows where another episode
    /// lies on its side.
    /// </summary>
    public static class GameplayHelper
    {
        public static bool LevelMenuLeftArrowButtonVisible(ProfileManager profileManager)
        {
            var profile = profileManager.CurrentProfile;
            return profile != null && profile.EpisodeStateList.Any(episode => episode.EpisodeIndex < profile.EpisodeIndex);
        }

        public static bool LevelMenuRightArrowButtonVisible(ProfileManager profileManager)
        {
            var profile = profileManager.CurrentProfile;
            return profile != null && profile.EpisodeStateList.Any(episode => episode.EpisodeIndex > profile.EpisodeIndex);
        }
    }
}
