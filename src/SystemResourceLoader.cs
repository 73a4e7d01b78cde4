using System.IO;
using Utils;

namespace GameLogic
{
    /// <summary>
    /// On Windows, adds the \\?\ prefix so paths longer than the usual limit can still be opened;
    /// elsewhere paths are used as they are.
    /// </summary>
    public class SystemResourceLoader : DataBaseLib.IResourceLoader
    {
        private const string LongPathSpecifier = @"\\?\"; // https://msdn.microsoft.com/en-us/library/windows/desktop/aa365247(v=vs.85).aspx#maxpath

        private readonly string Path;

        public SystemResourceLoader(string path)
        {
            Path = path;
        }

        /// <summary>
        /// Only where the directory separator is '\': a path that already has the prefix is left as
        /// is; otherwise forward slashes become backslashes, as the prefix form needs.
        /// </summary>
        public string LongPath(string path)
        {
            if (System.IO.Path.DirectorySeparatorChar != '\\')
            {
                return path;
            }
            return path.StartsWith(LongPathSpecifier) ? path : LongPathSpecifier + path.Replace('/', '\\');
        }

        public bool Exists(string file)
        {
            var filePath = LongPath(Path + file);

            return File.Exists(filePath);
        }

        public string ReadAllText(string file)
        {
            var longpath = LongPath(Path + file);
            if (File.Exists(longpath))
            {
                return File.ReadAllText(longpath);
            }
            else
            {
                throw new System.Exception(string.Format("File '{0}' not found", longpath));
            }
        }

        public byte[] ReadAllBytes(string file)
        {
            var longpath = LongPath(Path + file);
            if (File.Exists(longpath))
            {
                return File.ReadAllBytes(longpath);
            }
            else
            {
                throw new System.Exception(string.Format("File '{0}' not found", longpath));
            }
        }

        /// <summary>
        /// Creates any missing parent directories before writing, so nested output paths work.
        /// </summary>
        public void WriteAllText(string file, string contents)
        {
            var longpath = LongPath(Path + file);
            Directory.CreateDirectory(FilePathHelper.GetPath(longpath));
            File.WriteAllText(longpath, contents);
        }
    }
}
