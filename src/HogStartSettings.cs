/*
 * Passed to HogState and SetHogState; it declares no members.
 */
namespace GameLogic
{
    public class HogStartSettings
    {
    }
}
