/*
 * Holds the shared state and queries for directory walks: the walkers fill Items and the running
 * totals, and callers then sort, split or count the collected entries. The page settings select a
 * window of entries by sequence number, and the optional delegates run on each collected folder or
 * file with the FolderFrom and FolderTo paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

public abstract class TraversalBase {
	#region Event
	delegateFolderProcessor folderProcess = null;
	delegateFileProcessor fileProcess = null;
	#endregion
	#region Field
	string folderFrom = "";
	string folderTo = "";
	delegateFunc progress = null;
	bool recursion = false;
	int pageSize = Int32.MaxValue;
	int pageNumber = 0;
	List<InfoLite> items = new List<InfoLite>();
	int fileCount = 0;
	int folderCount = 0;
	long length = 0;
	/// <summary>
	/// Starts far in the past so the first collected file's time replaces it; after that it holds
	/// the newest file write time.
	/// </summary>
	DateTime lastWriteTime = DateTime.Now.AddYears(-40);
	#endregion
	#region Property
	public delegateFolderProcessor delegateFolderProcess { get => folderProcess; set => folderProcess = value; }
	public delegateFileProcessor delegateFileProcess { get => fileProcess; set => fileProcess = value; }
	public string FolderFrom { get => folderFrom; set => folderFrom = value; }
	public string FolderTo { get => folderTo; set => folderTo = value; }
	public delegateFunc delegateProgress { get => progress; set => progress = value; }
	public bool Recursion { get => recursion; set => recursion = value; }
	public int PageSize { get => pageSize; set => pageSize = value; }
	public int PageNumber { get => pageNumber; set => pageNumber = value; }
	public List<InfoLite> Items { get => items; set => items = value; }
	public int FileCount { get => fileCount; set => fileCount = value; }
	public int FolderCount { get => folderCount; set => folderCount = value; }
	public long Length { get => length; set => length = value; }
	public DateTime LastWriteTime { get => lastWriteTime; set => lastWriteTime = value; }
	#endregion
	#region Method
	public void Sort() {
		// Sorts by Sortname, so directories come first, followed by files grouped by extension.
		Items.Sort((a, b) => Comparer<string>.Default.Compare(a.Sortname, b.Sortname));
	}
	public List<DirectoryInfo> Folders() {
		List<DirectoryInfo> folders = new List<DirectoryInfo>();
		foreach (InfoLite item in Items)
			if (item.IsDirectory) folders.Add(item.DirectoryInfo);
		return folders;
	}
	public List<FileInfo> Files() {
		List<FileInfo> files = new List<FileInfo>();
		foreach (InfoLite item in Items)
			if (item.IsFile) files.Add(item.FileInfo);
		return files;
	}
	/// <summary>
	/// Counts the entries in Items that are path itself or lie beneath it, so it only sees what an
	/// earlier walk collected.
	/// </summary>
	public void FolderCounting(string path, out int x_folder_count, out int x_file_count, out long x_file_size) { // file_size unit is byte
																												   // require Items contain all children folders and files recursively using TraversalQueue
		int file_count = 0; long file_size = 0; int folder_count = 0; int path_length = path.Length;
		// The loop body runs on several threads, so the shared counters change only through
		// Interlocked.
		Parallel.For(0, Items.Count, i => {
			InfoLite inf = Items[i];
			if (inf.FullName.Length < path_length) return; // avoid/safe error "Index was outside the bounds of the array."
			// Appending the separator keeps a sibling such as "C:\ab" from matching the path
			// "C:\a".
			if (inf.FullName != path && !inf.FullName.StartsWith(path + Path.DirectorySeparatorChar)) return;
			if (inf.IsFile) { Interlocked.Increment(ref file_count); Interlocked.Add(ref file_size, inf.Length); }
			if (inf.IsDirectory) Interlocked.Increment(ref folder_count);
		});
		x_file_count = file_count;
		x_file_size = file_size;
		x_folder_count = folder_count;
	}
	#endregion
}
