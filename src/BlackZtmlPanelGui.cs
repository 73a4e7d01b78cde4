using UnityEngine;

namespace GameLogic
{
    public class BlackZtmlPanelGui : PanelGui
    {
        private BlackZtmlPanelGui()
            : base("BlackZtmlPanel", null, false)
        {
        }

        public static BlackZtmlPanelGui Create()
        {
            return new BlackZtmlPanelGui();
        }

        public void Show()
        {
            Debug.Log("Fade to black");
            Fade(true);
        }
    }
}
