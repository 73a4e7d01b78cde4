/*
 * Frame-start and frame-end hooks, both empty.
 */
namespace GameLogic
{
    public class FocusManager
    {
        public void OnFrameStart()
        {
        }

        public void OnFrameEnd()
        {
        }
    }
}
