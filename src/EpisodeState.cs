/*
 * One episode's saved index, lock status and score, as Profile reads them.
 */
namespace GameLogic
{
    public class EpisodeState
    {
        public int EpisodeIndex;
        public EpisodeStatus EpisodeItemStatus;
        public int Score;
    }
}
