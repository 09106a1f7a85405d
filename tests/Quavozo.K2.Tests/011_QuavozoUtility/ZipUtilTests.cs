/*
 * Tests ZipUtil writing archives to a file and to memory, and the instance builder that collects
 * data, files and folders before ToStream. ReadArchive opens a stream as a zip and maps each
 * entry's full name to its text, so tests can check entry names and contents together. TempFiles
 * gives source files and a working directory inside a using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Quavozo.Utility.Zip;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class ZipUtilTests
    {
        private static Dictionary<string, string> ReadArchive(Stream s)
        {
            // Disposing the archive also disposes the stream passed in, because this constructor
            // does not leave it open.
            using (var archive = new ZipArchive(s, ZipArchiveMode.Read))
            {
                return archive.Entries.ToDictionary(e => e.FullName, e => new StreamReader(e.Open()).ReadToEnd());
            }
        }

        [Fact]
        public void CreateZipArchive_SingleFile_StoresItUnderItsFileName()
        {
            using (var tmp = new TempFiles())
            {
                string source = tmp.Write("route data");
                string target = Path.Combine(tmp.Dir(), "out.zip");

                // With a single source path, the entry is stored under that file's own name.
                Assert.True(ZipUtil.CreateZipArchive(source, target));

                var entries = ReadArchive(File.OpenRead(target));
                Assert.Equal("route data", entries[Path.GetFileName(source)]);
            }
        }

        [Fact]
        public void CreateZipArchive_Pairs_UseLastSegmentOfNameInArchive()
        {
            using (var tmp = new TempFiles())
            {
                string a = tmp.Write("A"), b = tmp.Write("B");
                string target = Path.Combine(tmp.Dir(), "out.zip");

                // The list alternates source path and archive name, and only the last segment of a
                // name is kept, so "sub/two.txt" becomes "two.txt". A list of odd length throws
                // ArgumentOutOfRangeException.
                ZipUtil.CreateZipArchive(new List<string> { a, "one.txt", b, "sub/two.txt" }, target, false);

                var entries = ReadArchive(File.OpenRead(target));
                Assert.Equal(new[] { "one.txt", "two.txt" }, entries.Keys);
                Assert.Equal("B", entries["two.txt"]);
                Assert.Throws<ArgumentOutOfRangeException>(() => ZipUtil.CreateZipArchive(new List<string> { a }, target + "2", false));
            }
        }

        [Fact]
        public void CreateZipArchive_OverALargerFile_LeavesOnlyTheArchive()
        {
            using (var tmp = new TempFiles())
            {
                string source = tmp.Write("route data");
                string dir = tmp.Dir();
                string fresh = Path.Combine(dir, "fresh.zip"), target = Path.Combine(dir, "old.zip");
                // A 100000-byte file sits at the target first. After the write, the target has the
                // same length as a fresh archive, so no old bytes are left behind.
                File.WriteAllBytes(target, new byte[100000]);

                ZipUtil.CreateZipArchive(source, fresh);
                ZipUtil.CreateZipArchive(source, target);

                Assert.Equal(new FileInfo(fresh).Length, new FileInfo(target).Length);
            }
        }

        [Fact]
        public void CreateZipArchive_InMemory_ReturnsRewoundStream()
        {
            using (var tmp = new TempFiles())
            {
                string a = tmp.Write("memory");

                // The returned stream is already at position 0, so it can be read at once.
                using (Stream s = ZipUtil.CreateZipArchive(new List<string> { a, "m.txt" }))
                {
                    Assert.Equal(0, s.Position);
                    Assert.Equal("memory", ReadArchive(s)["m.txt"]);
                }
            }
        }

        [Fact]
        public void Instance_AddsDataFileAndFolder_ToStreamDeletesTemporaryFileOnClose()
        {
            using (var tmp = new TempFiles())
            {
                string file = tmp.Write("file");
                string dir = tmp.Dir();
                Directory.CreateDirectory(Path.Combine(dir, "sub"));
                File.WriteAllText(Path.Combine(dir, "sub", "a.txt"), "folder");

                var zip = new ZipUtil();
                // The non-ASCII character checks that text written by AddData comes back unchanged
                // through StreamReader's default UTF-8 decoding.
                zip.AddData("text ü", "data.txt");
                zip.AddFile(file, "f.txt");
                // Folder entries get the given prefix and the platform path separator. A folder
                // that does not exist adds nothing and does not throw.
                zip.AddFolder(dir, "docs");
                zip.AddFolder(Path.Combine(dir, "missing"), "x");

                // ToStream returns a FileStream over a temporary file, and that file no longer
                // exists once the stream is closed.
                var s = (FileStream)zip.ToStream();
                string tempName = s.Name;
                var entries = ReadArchive(s);
                s.Dispose();

                string sep = Path.DirectorySeparatorChar.ToString();
                Assert.Equal(new[] { "data.txt", "f.txt", "docs" + sep + "sub" + sep + "a.txt" }, entries.Keys);
                Assert.Equal("text ü", entries["data.txt"]);
                Assert.Equal("folder", entries["docs" + sep + "sub" + sep + "a.txt"]);
                Assert.False(File.Exists(tempName));
            }
        }
    }
}
