/*
 * Everything a state can ask of its state machine: dialogues, tooltips, state switches, language,
 * message panels, database loading, focus and exit.
 */
using System;

namespace GameLogic
{
    public interface IStateMachine : IStateMachineShowDialoguePanel, IStateMachineShowTooltipPanel, IStateMachineSwitcher, IStateMachineLocalization
    {
        void LoadOtherDataBase();
        void ShowMessagePanel(string text, MessagePanelGui.PanelSize size, Action onClose);
        void ShowMessagePanel(string text, MessagePanelGui.PanelSize size);
        bool IsStateFocused();
        void ExitGame();
    }
}
