/*
 * A struct that wraps an episode's lock status in its Logic field.
 */
namespace GameLogic
{
    public struct EpisodeStatus
    {
        public EpisodeItemStatus Logic;
    }
}
