/*
 * Holds an effect's duration; FxProcessRender divides elapsed time by it to get progress.
 */
namespace GameLogic
{
    public class FxProcess
    {
        public readonly float Duration;

        public FxProcess(float duration)
        {
            Duration = duration;
        }
    }
}
