// Stand-in for Unity's UnityEngine.Resources: loads a file of the Resources folder beside the program, named without its extension.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            var full = Path.Combine(System.AppContext.BaseDirectory, "Resources", path);
            var directory = Path.GetDirectoryName(full);
            var file = Directory.Exists(directory) ? Directory.GetFiles(directory, Path.GetFileName(full) + ".*").FirstOrDefault() : null;
            return file == null ? null : new TextAsset(File.ReadAllBytes(file)) as T;
        }
    }
}
