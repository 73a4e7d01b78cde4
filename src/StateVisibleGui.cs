/*
 * Immutable flags for which of the close, left-arrow and right-arrow buttons a state shows.
 * StateMachine compares old and new values to pick exit and enter animations.
 */
namespace GameLogic
{
    public struct StateVisibleGui
    {
        public readonly bool CloseButton;
        public readonly bool LeftArrowButton;
        public readonly bool RightArrowButton;

        public StateVisibleGui(bool closeButton, bool leftArrowButton, bool rightArrowButton)
        {
            CloseButton = closeButton;
            LeftArrowButton = leftArrowButton;
            RightArrowButton = rightArrowButton;
        }
    }
}
