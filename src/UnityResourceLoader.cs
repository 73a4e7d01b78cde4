/*
 * Reads text and bytes from Unity Resources under a path prefix. A missing resource is logged and
 * thrown as an exception, and writing is not supported.
 */
using System;
using DataBaseLib;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Reads TextAssets from Unity's Resources, which are named without their extension.
    /// </summary>
    public class UnityResourceLoader : IResourceLoader
    {
        private readonly string Path;
        private readonly LogMessager LogMessager;

        public UnityResourceLoader(string path, LogMessager logMessager)
        {
            Path = path;
            LogMessager = logMessager;
        }

        private TextAsset Load(string file)
        {
            // The prefix is joined by plain concatenation, so it needs its own trailing separator.
            // The extension is dropped, so "Data/" and "db.xml" load "Data/db".
            return Resources.Load<TextAsset>(System.IO.Path.ChangeExtension(Path + file, null));
        }

        private TextAsset LoadExisting(string file)
        {
            var asset = Load(file);
            // Logging before throwing leaves a Resource entry even if a caller catches the
            // exception.
            if (asset == null)
            {
                LogMessager.Log(LogMessageType.Resource, "Resource not found", file);
                throw new Exception(string.Format("Resource '{0}' not found", Path + file));
            }
            return asset;
        }

        public bool Exists(string file)
        {
            return Load(file) != null;
        }

        public string ReadAllText(string file)
        {
            return LoadExisting(file).text;
        }

        public byte[] ReadAllBytes(string file)
        {
            return LoadExisting(file).bytes;
        }

        public void WriteAllText(string file, string contents)
        {
            throw new NotSupportedException();
        }
    }
}
