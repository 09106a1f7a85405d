/*
 * Keeps the ids of uploaded files, keyed by file name, so that a later file with the same name and
 * identical contents can reuse an id. A lookup first narrows the entries by name, then compares
 * full file contents.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Quavozo.Update
{
	public class UploadedFileCache
	{
		public class FileData
		{
			public int BDF_Id { get; set; }

			public string Name { get; set; }

			public string Path { get; set; }
		}

		private Dictionary<string, List<FileData>> _cache = new Dictionary<string, List<FileData>>();

		public FileData GetFileIfExists(string path)
		{
			var name = System.IO.Path.GetFileName(path);

			if (!_cache.ContainsKey(name))
				return null;

			foreach (var item in _cache[name])
			{
				if (FileEquals(path, item.Path))
				{
					return item;
				}
			}

			return null;
		}

		public void AddFile(int BDF_Id, string path)
		{
			var item = new FileData()
			{
				BDF_Id = BDF_Id,
				Path = path,
				Name = System.IO.Path.GetFileName(path)
			};

			if (!_cache.ContainsKey(item.Name))
				_cache[item.Name] = new List<FileData>();

			_cache[item.Name].Add(item);
		}

		/// <summary>
		/// Reads both files completely on every comparison. A recorded path that no longer exists
		/// throws to the caller.
		/// </summary>
		private bool FileEquals(string path1, string path2)
		{
			return File.ReadAllBytes(path1).SequenceEqual(File.ReadAllBytes(path2));
		}
	}
}
