/*
 * Sums the scores of all the profile's episodes; an empty list gives 0.
 */
using System.Linq;

namespace GameLogic
{
    public static class ProfileHelper
    {
        public static int? GetTotalScore(Profile profile)
        {
            return profile.EpisodeStateList.Sum(episode => episode.Score);
        }
    }
}
