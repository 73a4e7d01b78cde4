/*
 * Per-frame update and GUI hooks that get the elapsed time and the current state; both are empty.
 */
namespace GameLogic
{
    public class CheatManager
    {
        public void OnUpdate(float elapse)
        {
        }

        public void OnGui(State state)
        {
        }
    }
}
