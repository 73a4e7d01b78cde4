/*
 * Whether an episode is Locked or Unlocked; Profile parses it from each Episode's status.
 */
namespace GameLogic
{
    public enum EpisodeItemStatus
    {
        Locked,
        Unlocked
    }
}
