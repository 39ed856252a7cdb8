using IFileInfo = System.IO.FileInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

public abstract class TraversalBase {
	#region Event
	delegateFolderProcessor dd = null;
	delegateFileProcessor de = null;
	#endregion
	#region Field
	string df = "";
	string dg = "";
	delegateFunc dh = null;
	bool di = false;
	int dj = Int32.MaxValue;
	int dk = 0;
	List<InfoLite> dl = new List<InfoLite>();
	int dm = 0;
	int dn = 0;
	long dp = 0;
	DateTime dq = DateTime.Now.AddYears(-40);
	#endregion
	#region Property
	public delegateFolderProcessor delegateFolderProcess { get => dd; set => dd = value; }
	public delegateFileProcessor delegateFileProcess { get => de; set => de = value; }
	public string FolderFrom { get => df; set => df = value; }
	public string FolderTo { get => dg; set => dg = value; }
	public delegateFunc delegateProgress { get => dh; set => dh = value; }
	public bool Recursion { get => di; set => di = value; }
	public int PageSize { get => dj; set => dj = value; }
	public int PageNumber { get => dk; set => dk = value; }
	public List<InfoLite> Items { get => dl; set => dl = value; }
	public int FileCount { get => dm; set => dm = value; }
	public int FolderCount { get => dn; set => dn = value; }
	public long Length { get => dp; set => dp = value; }
	public DateTime LastWriteTime { get => dq; set => dq = value; }
	#endregion
	#region Method
	public void Sort() {
		Items.Sort((a, b) => Comparer<string>.Default.Compare(a.Sortname, b.Sortname));
	}
	public List<DirectoryInfo> Folders() {
		List<DirectoryInfo> folders = new List<DirectoryInfo>();
		foreach (InfoLite item in Items)
			if (item.IsDirectory) folders.Add(item.IsaDirectory);
		return folders;
	}
	public List<IFileInfo> Files() {
		List<IFileInfo> files = new List<IFileInfo>();
		foreach (InfoLite item in Items)
			if (item.IsFile) files.Add(item.IsaFile);
		return files;
	}
	public void FolderCounting(string path, out int x_folder_count, out int x_file_count, out long x_file_size) { // file_size unit is byte
																												   // require Items contain all children folders and files recursively using TraversalQuene
		int file_count = 0; long file_size = 0; int folder_count = 0; int path_length = path.Length;
		Parallel.For(0, Items.Count, i => {
			InfoLite inf = Items[i];
			if (inf.FullName.Length < path_length) return; // avoid/safe error "Index was outside the bounds of the array."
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
