/*
 * Offers a static Init hook that takes the application config; its body is empty.
 */
namespace GameLogic
{
    public static class AnalyticsHelper
    {
        public static void Init(ApplicationConfig applicationConfig)
        {
        }
    }
}
