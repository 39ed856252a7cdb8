using System;
using System.IO;

public class InfoLite {
	#region Field
	DirectoryInfo cv = null;
	FileInfo cw = null;
	string cy = "";
	LiteType cz = LiteType.Undefined;
	long da = 0;
	long db = 0;
	DateTime dc = DateTime.Now;
	#endregion
	#region Property
	public DirectoryInfo IsaDirectory { get => cv; set => cv = value; }
	public FileInfo IsaFile { get => cw; set => cw = value; }
	public string FullName { get => cy; set => cy = value; }
	public LiteType Type { get => cz; set => cz = value; }
	public long Length { get => da; set => da = value; }
	public long Compress { get => db; set => db = value; }
	public DateTime LastWriteTime { get => dc; set => dc = value; }
	public bool IsDirectory { get { return Type == LiteType.Directory; } }
	public bool IsFile { get { return Type == LiteType.File; } }
	#endregion
	#region Constructor
	public InfoLite() {
	}
	public InfoLite(string n, LiteType t, long g, DateTime d) {
		Type = t;
		FullName = n;
		if (Type == LiteType.Directory) IsaDirectory = new DirectoryInfo(n);
		if (Type == LiteType.File) IsaFile = new FileInfo(n);
		Length = g;
		LastWriteTime = d;
	}
	public InfoLite(DirectoryInfo folder) {
		IsaDirectory = folder;
		Type = LiteType.Directory;
		FullName = folder.FullName; LastWriteTime = folder.LastWriteTime;
	}
	public InfoLite(FileInfo file) {
		Type = LiteType.File;
		IsaFile = file;
		FullName = file.FullName; Length = file.Length; LastWriteTime = file.LastWriteTime;
	}
	#endregion
	#region Constructor sub-property
	public string DirectoryName { get {
			if (IsDirectory) {
				if (IsaDirectory != null) return IsaDirectory.FullName;
				else if (!FullName.EndsWith(@"\")) return FullName;
				else return FullName.Substring(0, FullName.Length - 1);
			} // Type is File
			else {
				if (IsaFile != null) return IsaFile.DirectoryName;
				if (!FullName.Contains(@"\")) return FullName;
				return FullName.Substring(0, FullName.LastIndexOf(@"\"));
			}
		}
	}
	public string Name { get {
			if (IsDirectory) {
				if (IsaDirectory != null) return IsaDirectory.Name;
				if (!DirectoryName.Contains(@"\")) return "";
				return DirectoryName.Substring(DirectoryName.IndexOf(@"\") + 1);
			} // Type is File
			else {
				if (IsaFile != null) return IsaFile.Name;
				return FullName.Substring(DirectoryName.Length + 1);
			}
		}
	}
	public string Extension { get {
			if (IsDirectory) return "";
			if (IsaFile != null) return IsaFile.Extension;
			if (!Name.Contains(".")) return "";
			return Name.Substring(Name.IndexOf("."));
		}
	}
	public string Sortname {
		get {
			string str = Name.ToLower();
			if (IsDirectory) return "0" + str;
			// Is a File
			if (Extension.Length > 0) { // NB: filter it, consider single ext's
				str = str.Substring(str.Length - Extension.Length);
			}
			return "1" + str;
		}
	}
	#endregion
	#region Method
	public string RelativePath(string root) {
		if (FullName.Length > root.Length) return FullName.Substring(root.TrimEnd('\\', '/').Length + 1);
		return FullName;
	}
	#endregion
}

public enum LiteType { Undefined, Directory, File }
