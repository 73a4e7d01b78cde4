/*
 * Categories for log lines; LogMessager prefixes each line with the category's name.
 */
namespace GameLogic
{
    public enum LogMessageType
    {
        StateMachine,
        Resource,
        Platform
    }
}
