/*
 * State.OnEnter deactivates a button for Hide and activates it for the others.
 */
namespace GameLogic
{
    public enum AnimationTriggerType
    {
        Show,
        ShowInstantly,
        Hide
    }
}
