/*
 * Lets a caller switch the game's language by id.
 */
namespace GameLogic
{
    public interface IStateMachineLocalization
    {
        void SwitchLanguage(string languageId);
    }
}
