/*
 * Holds a light record of one file or directory: its path, kind, size, compressed size and write
 * time, optionally backed by a FileInfo or DirectoryInfo. Records built from the file system carry
 * the backing object, while records built from an archive listing set only the fields, so the name
 * properties then split FullName on backslashes.
 */
using System;
using System.IO;

public class InfoLite {
	#region Field
	DirectoryInfo directory = null;
	FileInfo file = null;
	string fullName = "";
	LiteType type = LiteType.Undefined;
	long length = 0;
	long compress = 0;
	DateTime lastWriteTime = DateTime.Now;
	#endregion
	#region Property
	public DirectoryInfo DirectoryInfo { get => directory; set => directory = value; }
	public FileInfo FileInfo { get => file; set => file = value; }
	public string FullName { get => fullName; set => fullName = value; }
	public LiteType Type { get => type; set => type = value; }
	public long Length { get => length; set => length = value; }
	public long Compress { get => compress; set => compress = value; }
	public DateTime LastWriteTime { get => lastWriteTime; set => lastWriteTime = value; }
	public bool IsDirectory { get { return Type == LiteType.Directory; } }
	public bool IsFile { get { return Type == LiteType.File; } }
	#endregion
	#region Constructor
	public InfoLite() {
	}
	/// <summary>
	/// Only the Directory and File types get a backing info object; Undefined leaves both null, so
	/// the name properties fall back to splitting the string.
	/// </summary>
	public InfoLite(string n, LiteType t, long g, DateTime d) {
		Type = t;
		FullName = n;
		if (Type == LiteType.Directory) DirectoryInfo = new DirectoryInfo(n);
		if (Type == LiteType.File) FileInfo = new FileInfo(n);
		Length = g;
		LastWriteTime = d;
	}
	public InfoLite(DirectoryInfo folder) {
		DirectoryInfo = folder;
		Type = LiteType.Directory;
		FullName = folder.FullName; LastWriteTime = folder.LastWriteTime;
	}
	public InfoLite(FileInfo file) {
		Type = LiteType.File;
		FileInfo = file;
		FullName = file.FullName; Length = file.Length; LastWriteTime = file.LastWriteTime;
	}
	#endregion
	#region Constructor sub-property
	public string DirectoryName { get {
			if (IsDirectory) {
				if (DirectoryInfo != null) return DirectoryInfo.FullName;
				else if (!FullName.EndsWith(@"\")) return FullName;
				else return FullName.Substring(0, FullName.Length - 1);
			} // Type is File
			else {
				if (FileInfo != null) return FileInfo.DirectoryName;
				if (!FullName.Contains(@"\")) return "";
				return FullName.Substring(0, FullName.LastIndexOf(@"\"));
			}
		}
	}
	public string Name { get {
			if (IsDirectory) {
				if (DirectoryInfo != null) return DirectoryInfo.Name;
				if (!DirectoryName.Contains(@"\")) return "";
				return DirectoryName.Substring(DirectoryName.LastIndexOf(@"\") + 1);
			} // Type is File
			else {
				if (FileInfo != null) return FileInfo.Name;
				return FullName.Substring(FullName.LastIndexOf(@"\") + 1);
			}
		}
	}
	public string Extension { get {
			if (IsDirectory) return "";
			if (FileInfo != null) return FileInfo.Extension;
			// Without a FileInfo this takes everything from the first dot, so "a.tar.gz" yields
			// ".tar.gz", whereas FileInfo.Extension gives only the last part.
			if (!Name.Contains(".")) return "";
			return Name.Substring(Name.IndexOf("."));
		}
	}
	public string Sortname {
		get {
			string str = Name.ToLower();
			// The "0" and "1" prefixes sort every directory before every file, and a file gets its
			// lowercase extension put in front, e.g. "Report.TXT" becomes "1.txtreport.txt", which
			// groups files by extension.
			if (IsDirectory) return "0" + str;
			// Is a File
			if (Extension.Length > 0) { // NB: filter it, consider single ext's
				str = str.Substring(str.Length - Extension.Length) + str;
			}
			return "1" + str;
		}
	}
	#endregion
	#region Method
	public string RelativePath(string root) {
		// Trailing separators on root are ignored and one more character is skipped, e.g. root
		// "C:\a\" with "C:\a\b\c.txt" gives "b\c.txt"; a path no longer than root is returned
		// whole.
		if (FullName.Length > root.Length) return FullName.Substring(root.TrimEnd('\\', '/').Length + 1);
		return FullName;
	}
	#endregion
}

public enum LiteType { Undefined, Directory, File }
