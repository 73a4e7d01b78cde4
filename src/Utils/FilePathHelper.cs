/*
 * Cuts a path before its last '/' or '\'; a path with neither makes Substring throw.
 */
namespace Utils
{
    public static class FilePathHelper
    {
        public static string GetPath(string filePath)
        {
            return filePath.Substring(0, filePath.LastIndexOfAny(new[] { '/', '\\' }));
        }
    }
}
