// Stand-in for the Steam client's API entry (Steamworks): no client runs here, so no callback is pending.
namespace Steamworks
{
    public static class SteamAPI
    {
        public static void RunCallbacks()
        {
        }
    }
}
