/*
 * Walks a folder tree breadth-first from root, appending allowed subfolders and files to Items and
 * updating the base totals. One running sequence number spans the whole walk, and only entries
 * whose number falls inside the current page are collected and passed to the delegates.
 */
using System;
using System.Collections.Generic;
using System.IO;

public class TraversalQueue : TraversalBase {
	#region Method
	public void Execute(string root) {
		try {
			int seq = 0;
			// The page window is [PageSize*PageNumber, that plus PageSize); e.g. size 100 and page
			// 2 collect numbers 200 to 299 and stop on 300.
			int PageStarting = PageSize * PageNumber;
			int PageStopping = PageStarting + PageSize;
			Queue<DirectoryInfo> queue = new Queue<DirectoryInfo>();
			queue.Enqueue(new DirectoryInfo(root));
			while (queue.Count > 0) {
				DirectoryInfo di = queue.Dequeue();
				if (Recursion) {
					foreach (DirectoryInfo subFolder in di.GetDirectories()) {
						if (!FolderHelper.IsAllowedFolder(subFolder)) continue;
						// A folder is queued even when it falls outside the page, so deeper
						// entries keep their numbers.
						queue.Enqueue(subFolder);
						bool obtained = (seq >= PageStarting && seq < PageStopping);
						if (obtained) {
							++FolderCount;
							Items.Add(new InfoLite(subFolder));
							if (delegateFolderProcess != null) delegateFolderProcess(subFolder, FolderFrom, FolderTo); // exec
							if (delegateProgress != null) delegateProgress(string.Format("{0:D8}", Items.Count) + " " + subFolder.FullName);
						}
						if (seq >= PageStopping) return;
						++seq;
					}
				}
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
			}
		} catch (Exception ex) { throw new Exception("TraversalQuene.Execute ERROR:" + ex.Message); }
	}
	#endregion
}
