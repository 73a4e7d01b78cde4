/*
 * Shows a dialogue with an OK action and an optional cancel action; the two-argument form leaves
 * out cancel.
 */
using System;

namespace GameLogic
{
    public interface IStateMachineShowDialoguePanel
    {
        void ShowDialoguePanel(string text, Action onOk, Action onCancel);
        void ShowDialoguePanel(string text, Action onOk);
    }
}
