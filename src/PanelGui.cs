using System;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// A panel's GameObject under the canvas and its fade: visibility moves towards the target by
    /// elapse / FadeTime each update.
    /// </summary>
    public abstract class PanelGui
    {
        private const float FadeTime = 0.5f;

        public string Text { get; private set; }

        private readonly GameObject GameObject;
        private float Visibility;
        private float TargetVisibility;

        protected PanelGui(string name, GameObject canvas, bool show)
        {
            GameObject = new GameObject(name);
            if (canvas != null)
            {
                GameObject.transform.SetParent(canvas.transform);
            }
            TargetVisibility = show ? 1 : 0;
        }

        public void SetText(string text)
        {
            Text = text;
        }

        public void OnUpdate(float elapse)
        {
            var step = elapse / FadeTime;
            Visibility = Math.Max(Math.Min(TargetVisibility, Visibility + step), Visibility - step);
        }

        protected void Fade(bool show)
        {
            TargetVisibility = show ? 1 : 0;
        }

        /// <summary>
        /// A button's handler: calls its action where one is set, then fades the panel out.
        /// </summary>
        protected void Close(Action action)
        {
            if (action != null)
            {
                action();
            }
            Fade(false);
        }

        public bool Showed()
        {
            return TargetVisibility == 1 && Visibility >= 1;
        }

        public bool Hided()
        {
            return TargetVisibility == 0 && Visibility <= 0;
        }

        public void Destroy()
        {
            UnityEngine.Object.Destroy(GameObject);
        }

        public bool DoesNotExist()
        {
            return GameObject == null;
        }
    }
}
