/*
 * Asks Unity whether the game is running on a mobile platform.
 */
using UnityEngine;

namespace GameLogic
{
    public static class PlatformHelper
    {
        public static bool IsMobile()
        {
            return Application.isMobilePlatform;
        }
    }
}
