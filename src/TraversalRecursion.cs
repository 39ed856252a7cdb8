/*
 * Walks a folder tree depth-first, collecting each folder's allowed files before its subfolders
 * and entering each subfolder right after recording it. Paging works as in the queue walk, but the
 * sequence counter is a field, so it carries across recursive calls and across later Execute calls
 * on the same instance.
 */
using System;
using System.IO;

public class TraversalRecursion : TraversalBase {
	#region Field
	int seq = 0;
	#endregion
	#region Method
	public void Execute(string root) {
		try {
			int PageStarting = PageSize * PageNumber;
			int PageStopping = PageStarting + PageSize;
			if (!Directory.Exists(root)) return;
			DirectoryInfo di = new DirectoryInfo(root);
			if (delegateProgress != null) delegateProgress(string.Format("{0:D8}", Items.Count) + " " + root);
			foreach (FileInfo fi in di.GetFiles()) {
				if (!FolderHelper.IsAllowedFile(fi)) continue;
				bool obtained = (seq >= PageStarting && seq < PageStopping);
				if (obtained) {
					++FileCount;
					Length += fi.Length;
					if (fi.LastWriteTime > LastWriteTime) LastWriteTime = fi.LastWriteTime;
					Items.Add(new InfoLite(fi));
					if (delegateFileProcess != null) delegateFileProcess(fi, FolderFrom, FolderTo);
					if (delegateProgress != null) delegateProgress(string.Format("{0:D8}", Items.Count) + " " + fi.FullName);
				}
				if (seq >= PageStopping) return;
				++seq;
			}
			if (Recursion) {
				foreach (DirectoryInfo subFolder in di.GetDirectories()) {
					if (!FolderHelper.IsAllowedFolder(subFolder)) continue;
					bool obtained = (seq >= PageStarting && seq < PageStopping);
					if (obtained) {
						++FolderCount;
						Items.Add(new InfoLite(subFolder));
						if (delegateFolderProcess != null) delegateFolderProcess(subFolder, FolderFrom, FolderTo);
					}
					// Once the page is full a nested call returns, and each caller then hits this
					// same check on its next subfolder, which unwinds the whole walk.
					if (seq >= PageStopping) return;
					++seq;
					Execute(subFolder.FullName);
				}
			}
		} catch (Exception ex) { throw new Exception("TraversalRecursion.Execute ERROR:" + ex.ToString()); }
	}
	#endregion
}
