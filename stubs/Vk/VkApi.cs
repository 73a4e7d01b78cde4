// Stand-in for the VK games platform: the user's language code (0 Russian, 3 English) and the key-value storage, kept in memory for the running process.
using System.Collections.Generic;

namespace Vk
{
    public static class VkApi
    {
        public static int Language;

        private static readonly Dictionary<string, string> Storage = new Dictionary<string, string>();

        public static string StorageGet(string key)
        {
            string value;
            return Storage.TryGetValue(key, out value) ? value : string.Empty;
        }

        public static void StorageSet(string key, string value)
        {
            Storage[key] = value;
        }
    }
}
