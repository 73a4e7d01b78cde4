/*
 * Records which music is playing. Stopping everything sets it back to InvalidMusic, which is also
 * its starting value.
 */
namespace GameLogic
{
    public class SoundManager
    {
        public MusicType PlayingMusic { get; private set; }

        public void PlayMusic(MusicType type)
        {
            PlayingMusic = type;
        }

        public void StopAll()
        {
            PlayingMusic = MusicType.InvalidMusic;
        }
    }
}
