using System;
using System.IO;
using System.Collections.Generic;
using Telerik.Windows.Zip.Extensions;
using System.Text;

namespace Quavozo.Utility.Zip
{
    /// <summary>
    /// Builds an archive in a temporary file. ToStream finishes the archive and hands back a stream
    /// that deletes the file when it is closed.
    /// </summary>
    public class ZipUtil : IDisposable
    {
        Stream _streamTo;
        Telerik.Windows.Zip.ZipArchive _archive;

        /// <summary>
        /// GetTempFileName creates an empty file right away, which is why the constructor can open
        /// it with FileMode.Open.
        /// </summary>
        string _temporaryFile = Path.GetTempFileName();
        List<ContentInfo> _content = new List<ContentInfo>();

        /// <summary>
        /// This is used to create a Zip Archive in a temporary file using AddFile, AddFolder and AddData methods.
        /// The archive is read back by using ToStream method.
        /// 
        /// DO NOT add on top of the same ZipArchive file.  
        /// DO NOT use to try to change content of the archive file like a Zip application.
        /// </summary>
        public ZipUtil()
        {
            _streamTo = new FileStream(_temporaryFile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

            // Passing true for leaveOpen stops archive disposal from closing _streamTo.
            _archive = new Telerik.Windows.Zip.ZipArchive(this._streamTo, Telerik.Windows.Zip.ZipArchiveMode.Create, true, null);
        }

        /// <summary>
        /// This is used to create an archive file on disk at targetFile holding the source file under its file name.
        /// </summary>
        public static bool CreateZipArchive(string sourceFile, string targetFile)
        {
            return CreateZipArchive(new List<string>() { sourceFile }, targetFile, true);
        }

        /// <summary>
        /// This is used to create an archive file on disk at targetFile.
        /// When shortenArchiveFilenamesAutomatically is false, sourceFiles holds pairs of source path and name in archive.
        /// </summary>
        public static bool CreateZipArchive(List<string> sourceFiles, string targetFile, bool shortenArchiveFilenamesAutomatically = true)
        {
            var files = new List<string>();

            // The list holds pairs, source path then name in archive, e.g. "C:\in\x.txt", "x.txt".
            // The loop below steps by two, so an odd count throws on files[sourceFile + 1].
            if (shortenArchiveFilenamesAutomatically)
            {
                foreach (var file in sourceFiles)
                {
                    files.Add(file);
                    files.Add(Path.GetFileName(file));
                }
            }
            else
            {
                files = sourceFiles;
            }
                            
            using (FileStream streamTo = new FileStream(targetFile, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                using (Telerik.Windows.Zip.ZipArchive a = new Telerik.Windows.Zip.ZipArchive(streamTo, Telerik.Windows.Zip.ZipArchiveMode.Create, true, System.Text.Encoding.UTF8))
                {
                    for (var sourceFile = 0; sourceFile < files.Count; sourceFile += 2)
                    {
                        // GetFileName keeps only the last segment, so entries are stored flat. Two
                        // sources with the same file name give two entries with the same name.
                        using (var newEntry = a.CreateEntry(Path.GetFileName(files[sourceFile + 1])))
                        {
                            using (BinaryWriter writer = new BinaryWriter(newEntry.Open()))
                            {
                                using (var sourceFileStream = new FileStream(files[sourceFile], FileMode.Open, FileAccess.Read, FileShare.Read))
                                {
                                    var buf = new byte[4096];
                                    int sourceFileBytesWritten;
                                    while ((sourceFileBytesWritten = sourceFileStream.Read(buf, 0, buf.Length)) != 0)
                                    {
                                        writer.Write(buf, 0, sourceFileBytesWritten);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Failures surface as exceptions, so the result is always true.
            return true;
        }

        /// <summary>
        /// Create a zip archive in memory from the files given as pairs of source path and name in archive.
        /// </summary>
        public static Stream CreateZipArchive(List<string> files)
        {
            var ms = new MemoryStream();

            using (Telerik.Windows.Zip.ZipArchive a = new Telerik.Windows.Zip.ZipArchive(ms, Telerik.Windows.Zip.ZipArchiveMode.Create, true, System.Text.Encoding.UTF8))
            {
                for (var i = 0; i < files.Count; i += 2)
                {
                    using (var newEntry = a.CreateEntry(Path.GetFileName(files[i + 1])))
                    {
                        using (BinaryWriter writer = new BinaryWriter(newEntry.Open()))
                        {
                            using (var fileStream = new FileStream(files[i], FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                var buf = new byte[4096];
                                int byteseRead;
                                while ((byteseRead = fileStream.Read(buf, 0, buf.Length)) != 0)
                                {
                                    writer.Write(buf, 0, byteseRead);
                                }
                            }
                        }
                    }
                }
            }
            // Rewind only after the archive is disposed, because disposal writes the rest of the
            // archive into ms.
            ms.Position = 0;

            return ms;
        }

        public void AddFile(string path, string nameInArchive)
        {
            ZipFile.CreateEntryFromFile(this._archive, path, nameInArchive);
        }

        public void AddFolder(string path, string nameInArchive)
        {
            if (System.IO.Directory.Exists(path))
            {
                foreach (var pathTo in System.IO.Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                {
                    // The entry name is nameInArchive joined with the path relative to the
                    // folder. For example, folder "C:\in" named "docs" and file "C:\in\sub\a.txt"
                    // give "docs\sub\a.txt".
                    AddFile(pathTo, Path.Combine(nameInArchive, pathTo.Substring(path.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)));
                }
            }
        }

        public void AddData(string data, string nameInArchive)
        {
            using (Telerik.Windows.Zip.ZipArchiveEntry newEntry = this._archive.CreateEntry(nameInArchive))
            {
                using (BinaryWriter writer = new BinaryWriter(newEntry.Open()))
                {
                    writer.Write(Encoding.UTF8.GetBytes(data));
                }
            }
        }

        public Stream ToStream()
        {
            // The archive must be disposed before the file stream, so the archive's final bytes
            // reach the file. The file must be closed before it is reopened with FileShare.None.
            _archive.Dispose();

            _streamTo.Dispose();

            return ZipUtil.ToStream(_temporaryFile);
        }

        static public Stream ToStream(string temporaryFile)
        {
            // DeleteOnClose removes the file when the caller disposes the returned stream.
            // FileShare.None makes the open fail while any other handle is still open.
            return new FileStream(temporaryFile, FileMode.Open, FileAccess.Read, FileShare.None, 4096, FileOptions.DeleteOnClose | FileOptions.SequentialScan);
        }

        /// <summary>
        /// Only closes the streams. The temporary file is deleted only through the stream that
        /// ToStream returns.
        /// </summary>
        public void Dispose()
        {
            _archive.Dispose();

            _streamTo.Dispose();
        }        
    }
}
