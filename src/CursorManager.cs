/*
 * Takes the settings manager when constructed; its enter and per-frame update hooks do nothing.
 */
namespace GameLogic
{
    public class CursorManager
    {
        public CursorManager(SettingsManager settingsManager)
        {
        }

        public void OnEnter()
        {
        }

        public void OnUpdate(float elapse)
        {
        }
    }
}
