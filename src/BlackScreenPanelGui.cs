/*
 * A panel created with no canvas and a fade target of hidden; Show logs a line and sets the target
 * to fully visible.
 */
using UnityEngine;

namespace GameLogic
{
    public class BlackScreenPanelGui : PanelGui
    {
        private BlackScreenPanelGui()
            : base("BlackScreenPanel", null, false)
        {
        }

        /// <summary>
        /// Create is the only way to build one, because the constructor is private.
        /// </summary>
        public static BlackScreenPanelGui Create()
        {
            return new BlackScreenPanelGui();
        }

        public void Show()
        {
            Debug.Log("Fade to black");
            Fade(true);
        }
    }
}
