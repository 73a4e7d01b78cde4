/*
 * A panel in a small or large size that fades in once created. Its close button runs the set close
 * action, if there is one, and then fades the panel out.
 */
using System;
using UnityEngine;

namespace GameLogic
{
    public class MessagePanelGui : PanelGui
    {
        public enum PanelSize
        {
            Small,
            Large
        }

        public readonly PanelSize Size;
        private Action OnClose;

        private MessagePanelGui(PanelSize size, GameObject canvas)
            : base("MessagePanel", canvas, true)
        {
            Size = size;
        }

        public static MessagePanelGui Create(PanelSize size, GameObject canvas)
        {
            return new MessagePanelGui(size, canvas);
        }

        /// <summary>
        /// Without this call the action stays null, and closing only fades the panel.
        /// </summary>
        public void SetOnCloseAction(Action onClose)
        {
            OnClose = onClose;
        }

        public void OnCloseButtonClick()
        {
            Close(OnClose);
        }
    }
}
