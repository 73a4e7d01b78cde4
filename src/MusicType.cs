/*
 * Music tracks; InvalidMusic is what State reports by default and what a stopped SoundManager
 * reports.
 */
namespace GameLogic
{
    public enum MusicType
    {
        InvalidMusic,
        MainMenuMusic
    }
}
