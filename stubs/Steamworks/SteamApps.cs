// Stand-in for the Steam client's apps interface (Steamworks): the game language the user chose, "english" unless set.
namespace Steamworks
{
    public static class SteamApps
    {
        public static string CurrentGameLanguage = "english";

        public static string GetCurrentGameLanguage()
        {
            return CurrentGameLanguage;
        }
    }
}
