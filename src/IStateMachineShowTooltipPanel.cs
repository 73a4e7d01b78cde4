/*
 * Shows a tooltip at a real-screen-space position, from either a localized text type or plain
 * text, or hides it.
 */
using Utils;

namespace GameLogic
{
    public interface IStateMachineShowTooltipPanel
    {
        void ShowTooltipPanel(LocalizedTextType text, XVector2<RealScreenSpace> position);
        void ShowTooltipPanel(string text, XVector2<RealScreenSpace> position);
        void HideTooltipPanel();
    }
}
