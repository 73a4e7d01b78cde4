/*
 * Gives text by type and numbers formatted for display; DataBase implements it.
 */
namespace GameLogic
{
    public interface ILocalizer
    {
        string GetLocalizedText(LocalizedTextType type);
        string GetLocalizedNumber(int number);
    }
}
