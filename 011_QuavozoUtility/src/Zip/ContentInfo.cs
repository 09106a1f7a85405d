/*
 * Describes one archive item, which is a file, a folder or literal data, with its path, entry name
 * and data.
 */
using System;

namespace Quavozo.Utility.Zip
{
    class ContentInfo
    {
        public enum Types { File, Folder, Data }

        public Types Type { get; set; }
        public string Path { get; set; }
        public string NameInArchive { get; set; }
        public string Data { get; set; }
    }
}
