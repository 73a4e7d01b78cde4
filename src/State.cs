/*
 * Base for every game state. Each state holds its name, the shared state machine data, the machine
 * it can call back into, and its own black-screen panel. On enter and exit it shows or hides the
 * close and arrow buttons, found by name in the scene. The remaining hooks do nothing unless a
 * subclass overrides them.
 */
using UnityEngine;

namespace GameLogic
{
    public abstract class State
    {
        public readonly string Name;
        protected readonly StateMachineData StateMachineData;
        protected readonly IStateMachine StateMachine;
        private readonly BlackScreenPanelGui BlackScreenPanelGui;

        protected State(string name, StateMachineData stateMachineData, IStateMachine stateMachine)
        {
            Name = name;
            StateMachineData = stateMachineData;
            StateMachine = stateMachine;
            // Every state builds a new black-screen panel, so each state has its own GameObject
            // for it.
            BlackScreenPanelGui = BlackScreenPanelGui.Create();
        }

        public BlackScreenPanelGui GetBlackScreenPanelGui()
        {
            return BlackScreenPanelGui;
        }

        public virtual void OnEnter(AnimationTriggerType closeButtonTrigger, AnimationTriggerType leftButtonTrigger, AnimationTriggerType rightButtonTrigger)
        {
            // Show and ShowInstantly both activate the button; only Hide deactivates it.
            SetButtonActive("CloseButton", closeButtonTrigger != AnimationTriggerType.Hide);
            SetButtonActive("LeftArrowButton", leftButtonTrigger != AnimationTriggerType.Hide);
            SetButtonActive("RightArrowButton", rightButtonTrigger != AnimationTriggerType.Hide);
        }

        /// <summary>
        /// This only hides buttons: a false flag leaves that button as it is.
        /// </summary>
        public virtual void OnExit(bool closeButtonHide, bool leftArrowButtonHide, bool rightArrowButtonHide)
        {
            if (closeButtonHide)
            {
                SetButtonActive("CloseButton", false);
            }
            if (leftArrowButtonHide)
            {
                SetButtonActive("LeftArrowButton", false);
            }
            if (rightArrowButtonHide)
            {
                SetButtonActive("RightArrowButton", false);
            }
        }

        private static void SetButtonActive(string name, bool active)
        {
            // Find returns null when no active object has the name, and the button is then skipped
            // rather than causing an error.
            var button = GameObject.Find(name);
            if (button != null)
            {
                button.SetActive(active);
            }
        }

        public virtual MusicType GetMusicType()
        {
            return MusicType.InvalidMusic;
        }

        public virtual void OnUpdate(float elapse)
        {
        }

        public virtual void OnGui()
        {
        }

        public virtual void RefreshLocalization()
        {
        }

        public virtual void OnApplicationQuit()
        {
        }
    }
}
