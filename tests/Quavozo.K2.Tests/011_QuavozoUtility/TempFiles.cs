/*
 * Keeps track of temporary files and directories made for one test and deletes them all when
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Quavozo.K2.Tests.Part011
{
    /// <summary>Temporary files for one test, deleted on Dispose.</summary>
    public sealed class TempFiles : IDisposable
    {
        /// <summary>
        /// Paths are recorded in creation order, and each one is removed on Dispose.
        /// </summary>
        private readonly List<string> _paths = new List<string>();

        public string Write(string content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            _paths.Add(path);
            return path;
        }

        /// <summary>
        /// The directory is named by a new GUID under the temp path, so repeated calls never
        /// collide.
        /// </summary>
        public string Dir()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            _paths.Add(path);
            return path;
        }

        public void Dispose()
        {
            foreach (string p in _paths)
            {
                // The directory check comes first so directories are deleted recursively, and a
                // path that no longer exists is skipped.
                if (Directory.Exists(p)) Directory.Delete(p, true);
                else if (File.Exists(p)) File.Delete(p);
            }
        }
    }
}
