/*
 * An FxProcess that only passes its duration on to the base.
 */
namespace GameLogic
{
    public class DialogShowPersFxProcess : FxProcess
    {
        public DialogShowPersFxProcess(float duration)
            : base(duration)
        {
        }
    }
}
