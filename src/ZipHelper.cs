/*
 * Creates, extracts and lists zip archives in two ways: in-process through DotNetZip for Compress
 * and DecompressFile, and by launching the 7z executable set in App7z for ZipDirectory,
 * UnzipFolder and ZipFileStructure. The folder-level methods recurse into subfolders, skip names
 * starting with "@", and report progress through one static delegate shared by all calls. Each
 * public method catches failures and rethrows a plain Exception prefixed with a method label and
 * the inner message.
 */
using Ionic.Zip;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;

public static class ZipHelper {
	#region Field
	static string app7z = "";
	static readonly string defaultExtension = ".zip";
	static delegateFunc progress = null;
	#endregion
	#region Property
	public static string App7z { set => app7z = value; get => app7z; }
	public static string DefaultExtension { get { return defaultExtension; } }
	public static delegateFunc delegateProgress { set => progress = value; get => progress; }
	#endregion
	#region Method
	public static void Compress(string srcPath, string zipFile, string password = "", string encode = "UTF-8", List<string> filterExtention = null) {
		try {
			using (ZipFile aZip = new ZipFile(Encoding.GetEncoding(encode))) {
				aZip.BufferSize = 1024; aZip.CaseSensitiveRetrieval = true;
				aZip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
				if (password.Length > 0) aZip.Password = password;
				if (Directory.Exists(srcPath)) {
					// The quick AddDirectory path is used only when there is nothing to report or
					// filter; otherwise CompressFolder walks the tree file by file.
					if (delegateProgress == null && filterExtention == null) aZip.AddDirectory(srcPath);
					else CompressFolder(aZip, srcPath, srcPath, filterExtention);
				} else if (File.Exists(srcPath)) aZip.AddFile(srcPath, "");
				aZip.Save(zipFile);
				if (delegateProgress != null) delegateProgress(srcPath);
			}
		} catch (Exception ex) { throw new Exception("ZipHelper.Compress ERROR:" + ex.Message); }
	}
	static void CompressFolder(ZipFile zip, string srcPath, string rootPath, List<string> filterExtention = null) {
		try {
			DirectoryInfo di = new DirectoryInfo(srcPath);
			foreach (FileInfo fi in di.GetFiles()) {
				// A filter entry must match Extension exactly, dot included and case-sensitive,
				// e.g. ".log" does not exclude "a.LOG".
				if (filterExtention != null && filterExtention.Contains(fi.Extension)) continue;
				// The entry folder is the file's directory minus the full root path, e.g. root
				// "C:\src" with "C:\src\a\b.txt" gives "\a".
				zip.AddFile(fi.FullName, fi.DirectoryName.Substring(Path.GetFullPath(rootPath).Length));
				if (delegateProgress != null) delegateProgress(fi.FullName);
			}
			foreach (DirectoryInfo di1 in di.GetDirectories()) {
				// Subfolders starting with "@" are skipped, but files with that prefix are still
				// added.
				if (di1.Name.StartsWith("@")) continue;
				CompressFolder(zip, di1.FullName, rootPath, filterExtention);
			}
		} catch (Exception ex) { throw new Exception("ZipHelper.CompressFolder ERROR:" + ex.Message); }
	}
	public static void Decompress(string srcFolder, string targetFolder, string password = "", string encode = "utf-8", bool optimize = true, bool recursion = true, bool delete = false) {
		try {
			DirectoryInfo di = new DirectoryInfo(srcFolder);
			foreach (FileInfo fi in di.GetFiles("*" + ZipHelper.DefaultExtension)) {
				if (fi.Name.StartsWith("@")) continue;
				// Each archive extracts into its own folder under targetFolder, named from
				// FileHelper.Purename of the archive file.
				string tmpFolder = FileHelper.DirectoryEscape(Path.Combine(targetFolder, FileHelper.Purename(fi)));
				if (!Directory.Exists(tmpFolder)) Directory.CreateDirectory(tmpFolder);

				DecompressFile(fi.FullName, tmpFolder, password, encode);
				if (optimize) FolderHelper.Optimize(new DirectoryInfo(tmpFolder));
				if (delete) fi.Delete();
				if (delegateProgress != null) delegateProgress(fi.FullName);
			}
			if (recursion) {
				foreach (DirectoryInfo di1 in di.GetDirectories()) {
					if (di1.Name.StartsWith("@")) continue;
					// The target path mirrors the source subfolder, so the output tree follows the
					// input tree.
					Decompress(di1.FullName, Path.Combine(targetFolder, di1.Name), password, encode, optimize, recursion, delete);
				}
			}
		} catch (Exception ex) { throw new Exception("ZipHelper.Decompress ERROR:" + ex.Message); }
	}
	public static void DecompressFile(string zipFile, string baseFolder, string password = "", string encode = "utf-8") {
		try {
			Encoding enc = Encoding.GetEncoding(encode);
			ReadOptions options = new ReadOptions() { StatusMessageWriter = System.Console.Out, Encoding = enc, };
			using (ZipFile zip = ZipFile.Read(zipFile, options)) {
				if (password.Length > 0) zip.Password = password;
				zip.AlternateEncoding = enc;
				string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
				foreach (ZipEntry entry in zip.Entries) {
					// An entry whose resolved path falls outside basePath is skipped silently
					// instead of failing the whole archive.
					if (!IsWithinFolder(basePath, entry.FileName)) continue;
					entry.Extract(baseFolder, ExtractExistingFileAction.OverwriteSilently);
					if (delegateProgress != null) delegateProgress(baseFolder);
				}
			}
		} catch (Exception ex) { throw new Exception("ZipHelper.DecompressFile ERROR:" + ex.Message); }
	}
	static bool IsWithinFolder(string basePath, string entryName) {
		string target = Path.GetFullPath(Path.Combine(basePath, entryName));
		// Appending the separator stops "C:\outer" from counting as inside "C:\out"; e.g. entry
		// "..\x.txt" under "C:\out" resolves to "C:\x.txt" and is rejected. The comparison ignores
		// case.
		string root = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
		return target.StartsWith(root, StringComparison.OrdinalIgnoreCase) || string.Equals(target, basePath, StringComparison.OrdinalIgnoreCase);
	}
	public static string ZipDirectory(string rootFolder, string tempFolder, string childFolder, string zipExtension, DateTime lastWrite, string password, bool delete, out string rndFile) {
		// return: stdout in string

		try {
			DirectoryInfo root = new DirectoryInfo(rootFolder);
			DirectoryInfo child = new DirectoryInfo(childFolder);
			// rndFile reports the generated name so the caller can find the archive after the move
			// below.
			rndFile = FolderHelper.RandFolder(16) + zipExtension;
			string zipPath = Path.Combine(root.FullName, rndFile);
			if (tempFolder.Length > 0) zipPath = Path.Combine(tempFolder, rndFile);
			// params
			StringBuilder strArgs = new StringBuilder();
			strArgs.Append("a "); // a certain argument, a for add, x for extract
			strArgs.Append("\"" + zipPath + "\" ");
			strArgs.Append("\"" + Path.Combine(child.FullName, "*") + "\" ");
			if (password.Length > 0) strArgs.Append("\"-p" + password + "\" ");
			strArgs.Append("-r"); // handle sub-folder

			// process launcher
			Process proc = new Process();
			proc.StartInfo.FileName = ZipHelper.App7z;
			proc.StartInfo.Arguments = strArgs.ToString();
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardInput = true;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.CreateNoWindow = true;
			proc.Start();
			string str = proc.StandardOutput.ReadToEnd();
			proc.Dispose();

			// stamp time
			FileInfo fi = new FileInfo(zipPath);
			// The archive gets the lastWrite time instead of the time it was built.
			fi.LastWriteTime = lastWrite;

			// When a temp folder is used, the archive is built there and moved into rootFolder
			// only once it is complete.
			if (tempFolder.Length > 0) File.Move(zipPath, Path.Combine(root.FullName, rndFile));

			return str.Replace("\n", "<br>\n") + "<br>";
		} catch (Exception ex) { throw new Exception("ZipHelper.ZipDirectory ERROR:" + ex.Message); }
	}
	/// <param name="child"> handle sub-folder</param>
	public static void UnzipFolder(string folder, string password, bool optimize = true, bool child = true, bool delete = false) {
		try {
			DirectoryInfo root = new DirectoryInfo(folder);
			foreach (FileInfo fi in root.GetFiles()) {
				if (fi.Name.StartsWith("@")) continue;
				if (!FileHelper.IsaZipFile(fi.Extension)) continue;
				// Each archive extracts in place, beside itself, into a folder named from
				// FileHelper.Purename and passed through FileHelper.DirectoryEscape.
				string extractPath = FileHelper.DirectoryEscape(Path.Combine(root.FullName, FileHelper.Purename(fi)));

				Process proc = new Process();
				proc.StartInfo.FileName = ZipHelper.App7z;
				StringBuilder strArgs = new StringBuilder();
				strArgs.Append("x "); // a certain argument, a for add, x for extract
				strArgs.Append(" \"" + fi.FullName + "\" ");
				strArgs.Append("-y "); // all yes parameter
				strArgs.Append(" -o\"" + extractPath + "\" ");
				if (password.Length > 0) strArgs.Append("\"-p" + password + "\" ");
				proc.StartInfo.Arguments = strArgs.ToString();
				proc.StartInfo.UseShellExecute = false;
				proc.StartInfo.RedirectStandardInput = true;
				proc.StartInfo.RedirectStandardOutput = true;
				proc.StartInfo.CreateNoWindow = true;
				proc.Start();
				// Closing standard input keeps 7z from blocking on a prompt, and draining its
				// output before WaitForExit keeps a full pipe from stalling it.
				proc.StandardInput.Close();
				proc.StandardOutput.ReadToEnd();
				proc.WaitForExit();
				// A non-zero exit aborts the whole call, leaving this archive in place and
				// skipping the archives and subfolders that follow.
				if (proc.ExitCode != 0) throw new Exception("7z " + proc.ExitCode.ToString() + " " + fi.FullName);
				proc.Dispose();
				if (optimize) FolderHelper.Optimize(new DirectoryInfo(extractPath));
				if (delete) fi.Delete();
				if (delegateProgress != null) delegateProgress(fi.FullName);
			}
			if (child) {
				foreach (DirectoryInfo di1 in root.GetDirectories()) {
					if (di1.Name.StartsWith("@")) continue;
					UnzipFolder(di1.FullName, password, optimize, child, delete);
				}
			}
		} catch (Exception ex) { throw new Exception("ZipHelper.UnzipFolder ERROR:" + ex.Message); }
	}
	public static List<InfoLite> ZipFileStructure(string zipFile) {
		try {
			List<InfoLite> infs = new List<InfoLite>();

			// params
			Process proc = new Process();
			proc.StartInfo.FileName = ZipHelper.App7z;
			StringBuilder strArgs = new StringBuilder();
			strArgs.Append("l "); // l: show structure
			strArgs.Append(" \"" + zipFile + "\" ");
			proc.StartInfo.Arguments = strArgs.ToString();
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.RedirectStandardInput = true;
			proc.StartInfo.RedirectStandardOutput = true;
			proc.StartInfo.CreateNoWindow = true;
			proc.Start();
			proc.StandardInput.Close();
			string txt = proc.StandardOutput.ReadToEnd();
			proc.Dispose();

			// parser
			string[] rows = txt.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			int counter = 0;
			// File rows lie between the first and second dashed separator lines; rows before the
			// first are skipped, and the second ends the loop.
			for (int i = 0; i < rows.Length; i++) {
				if (rows[i].Contains("-------------------")) {
					counter++;
					if (counter != 2) continue;
					break;
				}
				if (counter < 1) continue;
				// The columns are fixed-width: date and time, attributes, size, compressed size,
				// then the name from position 53; a row shorter than that throws, and the error
				// surfaces wrapped.
				string eventtime = rows[i].Substring(0, 19); // sample: 2022-08-16 07:54:14
				string folder = rows[i].Substring(20, 5).Trim();
				string size = rows[i].Substring(26, 12).Trim();
				string compressed = rows[i].Substring(39, 12).Trim();
				string name = rows[i].Substring(53).Trim();

				InfoLite inf = new InfoLite();
				inf.FullName = name;
				// An attribute field starting with "D" marks a directory; anything else counts as
				// a file.
				inf.Type = folder.StartsWith("D") ? LiteType.Directory : LiteType.File;
				DateTime dt;
				// A value that fails to parse keeps its default: construction time, zero size or
				// zero compressed size.
				if (DateTime.TryParse(eventtime, out dt)) inf.LastWriteTime = dt;
				if (Int64.TryParse(size, out Int64 l)) inf.Length = l;
				if (Int64.TryParse(compressed, out Int64 c)) inf.Compress = c;

				infs.Add(inf);
			}
			return infs;
		} catch (Exception ex) { throw new Exception("ZipHelper.ZipIinfo ERROR:" + ex.Message); }
	}
	#endregion
}
