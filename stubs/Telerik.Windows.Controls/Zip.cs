// Stand-in for Telerik.Windows.Zip (not served by NuGet here): hands the work on to the
// framework's System.IO.Compression, with the members K2's ZipUtil calls.
using System;
using System.IO;
using System.Text;

namespace Telerik.Windows.Zip
{
    public enum ZipArchiveMode
    {
        Read = 0,
        Create = 1,
        Update = 2
    }

    public class ZipArchive : IDisposable
    {
        internal readonly System.IO.Compression.ZipArchive Inner;

        public ZipArchive(Stream stream, ZipArchiveMode mode, bool leaveOpen, Encoding entryNameEncoding)
        {
            Inner = new System.IO.Compression.ZipArchive(stream, (System.IO.Compression.ZipArchiveMode)mode, leaveOpen, entryNameEncoding);
        }

        public ZipArchiveEntry CreateEntry(string entryName)
        {
            return new ZipArchiveEntry(Inner.CreateEntry(entryName));
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class ZipArchiveEntry : IDisposable
    {
        private readonly System.IO.Compression.ZipArchiveEntry _entry;

        internal ZipArchiveEntry(System.IO.Compression.ZipArchiveEntry entry)
        {
            _entry = entry;
        }

        public Stream Open()
        {
            return _entry.Open();
        }

        public void Dispose()
        {
        }
    }
}

namespace Telerik.Windows.Zip.Extensions
{
    public static class ZipFile
    {
        public static ZipArchiveEntry CreateEntryFromFile(ZipArchive destination, string sourceFileName, string entryName)
        {
            ZipArchiveEntry entry = destination.CreateEntry(entryName);
            using (Stream target = entry.Open())
            using (FileStream source = File.OpenRead(sourceFileName))
            {
                source.CopyTo(target);
            }
            return entry;
        }
    }
}
