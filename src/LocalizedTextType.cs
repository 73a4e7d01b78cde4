/*
 * Tooltip texts for the three buttons; DataBase expects a LocalizedText node named after each one.
 */
namespace GameLogic
{
    public enum LocalizedTextType
    {
        CloseButtonTooltip,
        LeftArrowButtonTooltip,
        RightArrowButtonTooltip
    }
}
