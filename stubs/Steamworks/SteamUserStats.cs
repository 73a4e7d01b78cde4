// Stand-in for the Steam client's user stats (Steamworks): achievements and stats kept in memory for the running process.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        private static readonly HashSet<string> Achievements = new HashSet<string>();
        private static readonly Dictionary<string, int> Stats = new Dictionary<string, int>();

        /// <summary>
        /// Any name gives true here, while Steamworks returns false for a name the app does not
        /// define.
        /// </summary>
        public static bool GetAchievement(string name, out bool achieved)
        {
            achieved = Achievements.Contains(name);
            return true;
        }

        public static bool SetAchievement(string name)
        {
            Achievements.Add(name);
            return true;
        }

        public static bool GetStat(string name, out int data)
        {
            return Stats.TryGetValue(name, out data);
        }

        public static bool SetStat(string name, int data)
        {
            Stats[name] = data;
            return true;
        }

        public static bool StoreStats()
        {
            return true;
        }
    }
}
