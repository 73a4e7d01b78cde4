/*
 * A panel created hidden that shows given text at a screen position and fades in or out on
 * request.
 */
using UnityEngine;
using Utils;

namespace GameLogic
{
    public class TooltipPanelGui : PanelGui
    {
        public XVector2<RealScreenSpace> Position { get; private set; }

        private TooltipPanelGui(GameObject canvas)
            : base("TooltipPanel", canvas, false)
        {
        }

        public static TooltipPanelGui Create(GameObject canvas)
        {
            return new TooltipPanelGui(canvas);
        }

        /// <summary>
        /// Calling this while the tooltip is shown just replaces its text and position.
        /// </summary>
        public void Show(string text, XVector2<RealScreenSpace> position)
        {
            SetText(text);
            Position = position;
            Fade(true);
        }

        public void Hide()
        {
            Fade(false);
        }

        /// <summary>
        /// True only once the fade-out has finished, not at the moment Hide is called.
        /// </summary>
        public bool Hidden()
        {
            return Hided();
        }
    }
}
