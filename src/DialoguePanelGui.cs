/*
 * A panel that fades in once created, with OK and cancel buttons. Each button runs its stored
 * action, if one is set, and then fades the panel out.
 */
using System;
using UnityEngine;

namespace GameLogic
{
    public class DialoguePanelGui : PanelGui
    {
        private readonly IStateMachine StateMachine;
        private Action OnOk;
        private Action OnCancel;

        private DialoguePanelGui(IStateMachine stateMachine, GameObject canvas)
            : base("DialoguePanel", canvas, true)
        {
            StateMachine = stateMachine;
        }

        public static DialoguePanelGui Create(IStateMachine stateMachine, GameObject canvas)
        {
            return new DialoguePanelGui(stateMachine, canvas);
        }

        /// <summary>
        /// Replaces both actions. Until this is called they are null, and a button click then only
        /// fades the panel.
        /// </summary>
        public void SetListener(Action onOk, Action onCancel)
        {
            OnOk = onOk;
            OnCancel = onCancel;
        }

        public void OnOkButtonClick()
        {
            Close(OnOk);
        }

        public void OnCancelButtonClick()
        {
            Close(OnCancel);
        }
    }
}
