/*
 * A static hook that takes the state machine data; its body is empty.
 */
namespace GameLogic
{
    public static class DeveloperHelper
    {
        public static void OnInitData(StateMachineData stateMachineData)
        {
        }
    }
}
