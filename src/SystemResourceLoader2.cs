/*
 * A resource loader rooted at a base path. Reads and existence checks locate each file by walking
 * the directory tree one path segment at a time, while writes go straight to File. ReadAllBytes
 * relies on the StreamExtension.ReadToEnd extension.
 */
using System.IO;
using System.Linq;
using Utils;

namespace GameLogic
{
    public class SystemResourceLoader2 : DataBaseLib.IResourceLoader
    {
        private readonly string Path;

        public SystemResourceLoader2(string path)
        {
            Path = path;
        }

        /// <summary>
        /// Backslashes are first turned into slashes and the path is split on '/'. The first
        /// segment opens a directory, each middle segment must equal a subdirectory name exactly
        /// (ordinal comparison, so case matters), and the last segment is looked up with GetFiles.
        /// Example: "data/cfg/a.txt" opens "data/", then the subdirectory "cfg", then
        /// GetFiles("a.txt").
        /// </summary>
        private bool GetDirectoryInfo(string path, out DirectoryInfo directoryInfo, out FileInfo fileInfo)
        {
            var s = path.Replace('\\', '/');

            directoryInfo = null;
            var parts = s.Split(new[] { '/' }).ToList();
            foreach (var i in Helper.Traverse(parts.Count))
            {
                var part = parts[i];
                if (i == parts.Count - 1)
                {
                    // GetFiles treats the segment as a search pattern, and the first returned
                    // match is used.
                    var fileInfoList = directoryInfo.GetFiles(part);
                    if (fileInfoList.Length == 0)
                    {
                        fileInfo = null;
                        return false;
                    }
                    else
                    {
                        fileInfo = fileInfoList[0];
                        return true;
                    }
                }
                else if (i == 0)
                {
                    // A leading '/' yields an empty first segment, so the walk starts at "/".
                    directoryInfo = new DirectoryInfo(part + "/");
                    if (!directoryInfo.Exists)
                    {
                        fileInfo = null;
                        return false;
                    }
                }
                else
                {
                    directoryInfo = directoryInfo.GetDirectories().FirstOrDefault(d => d.Name == part);
                    if (directoryInfo == null)
                    {
                        fileInfo = null;
                        return false;
                    }
                }
            }
            throw new ImpossibleCaseException();
        }

        public bool Exists(string file)
        {
            DirectoryInfo directoryInfo;
            FileInfo fileInfo;

            return GetDirectoryInfo(Path + file, out directoryInfo, out fileInfo);
        }

        public string ReadAllText(string file)
        {
            DirectoryInfo directoryInfo;
            FileInfo fileInfo;
            if (GetDirectoryInfo(Path + file, out directoryInfo, out fileInfo))
            {
                using (var r = fileInfo.OpenText())
                {
                    return r.ReadToEnd();
                }
            }
            else
            {
                // The message shows the path as given, before slash normalisation.
                throw new System.Exception(string.Format("File '{0}' not found", Path + file));
            }
        }

        public byte[] ReadAllBytes(string file)
        {
            DirectoryInfo directoryInfo;
            FileInfo fileInfo;
            if (GetDirectoryInfo(Path + file, out directoryInfo, out fileInfo))
            {
                using (var m = fileInfo.OpenRead())
                {
                    // The file is read in blocks by the StreamExtension method.
                    return m.ReadToEnd();
                }
            }
            else
            {
                throw new System.Exception(string.Format("File '{0}' not found", Path + file));
            }
        }

        public void WriteAllText(string file, string contents)
        {
            // Writes use the joined path directly, without the directory walk, and create missing
            // directories first.
            var filePath = Path + file;
            Directory.CreateDirectory(FilePathHelper.GetPath(filePath));
            File.WriteAllText(filePath, contents);
        }
    }
}
