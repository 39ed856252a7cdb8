/*
 * Static helpers for working with folders on disk: listing removable drives, filtering by file
 * attributes, removing empty or single-child folder chains, moving, merging and sorting folder
 * trees into date or extension buckets, and rendering HTML reports. Summary and Compare each run a
 * recursive TraversalQueue over a folder, group its items in memory, and turn the groups into HTML
 * tables through Hash2Table, List2Table and FolderSteps. All members share static state: one
 * progress delegate that traversals and copy loops report to, one random generator for temporary
 * folder names, and a history buffer with a counter that Category appends to across calls. Many
 * methods catch any exception and rethrow a new Exception whose message is prefixed with the
 * method name.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

//功能：目录操作类
//说明：只负责关于文件夹的功能：文件夹自身基础功能和与其他模块的衔接功能。
public static class FolderHelper
{
    //委托进度定义
    private static delegateFunc _delegateProgress = null;
    /// <summary>
    /// Shared by every caller of the class: Summary and Compare hand it to their traversals, and
    /// Merge and Category call it with each target path after a folder is moved or a file is
    /// copied. A null value turns reporting off.
    /// </summary>
    public static delegateFunc delegateProgress { get { return _delegateProgress; } set { _delegateProgress = value; } }

    /// <summary>
    /// Seeded from the clock's tick count cast to int. It is shared by every RandFolder call, so
    /// names come from one sequence per process.
    /// </summary>
    private static Random _rnd = new Random((int)DateTime.Now.Ticks);
    private static Random rnd { get { return _rnd; } set { _rnd = value; } }
    /// <summary>
    /// RandFolder draws from these 62 characters, so generated names contain only ASCII letters and
    /// digits.
    /// </summary>
    private static readonly string _RandString = "1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private static string RandString { get { return _RandString; } }
    private static StringBuilder _history = new StringBuilder();
    /// <summary>
    /// HTML log of copies made by Category. Each line holds an eight-digit number from
    /// history_count, the source path and the target path. It grows across calls until a caller
    /// replaces it and resets history_count.
    /// </summary>
    public static StringBuilder history { get { return _history; } set { _history = value; } }
    private static int _history_count = 0;
    public static int history_count { get { return _history_count; } set { _history_count = value; } }

    /// <summary>
    /// Builds a name of length characters, each drawn independently from RandString; a length of 0
    /// or less yields an empty string. Optimize uses it for a temporary sibling folder name.
    /// </summary>
    public static string RandFolder(int length = 16)
    {
        string result = "";
        for (int i = 0; i < length; i++)
        {
            result = result + RandString.Substring(rnd.Next(RandString.Length), 1);
        }
        return result;
    }

    /// <summary>
    /// Collects the Name of each drive reported as Removable, which is that drive's root path. Any
    /// failure during enumeration is rethrown with only its message kept.
    /// </summary>
    public static List<string> GetRemovableDeviceID()
    {
        try
        {
            List<string> result = new List<string>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable) result.Add(drive.Name);
            }
            return result;
        }
        catch (Exception ex)
        {
            throw new Exception("FolderHelper.GetRemovableDeviceID ERROR:" + ex.Message);
        }
    }
    /// <summary>
    /// Rejects a folder if any of six attribute flags is set: encrypted, offline, reparse point,
    /// sparse, system or temporary. Hidden and read-only folders still pass.
    /// </summary>
    public static bool IsAllowedFolder(DirectoryInfo folder)
    {
        if ((folder.Attributes & System.IO.FileAttributes.Encrypted) != 0)
        {
            return false;
        }
        if ((folder.Attributes & System.IO.FileAttributes.Offline) != 0)
        {
            return false;
        }
        if ((folder.Attributes & System.IO.FileAttributes.ReparsePoint) != 0)
        {
            return false;
        }
        if ((folder.Attributes & System.IO.FileAttributes.SparseFile) != 0)
        {
            return false;
        }
        if ((folder.Attributes & System.IO.FileAttributes.System) != 0)
        {
            return false;
        }
        if ((folder.Attributes & System.IO.FileAttributes.Temporary) != 0)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Applies the same test as IsAllowedFolder plus one more flag. An entry whose attributes mark
    /// it as a directory is also rejected, so seven flags are checked in all.
    /// </summary>
    public static bool IsAllowedFile(FileInfo file)
    {
        if ((file.Attributes & System.IO.FileAttributes.Directory) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.Encrypted) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.Offline) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.ReparsePoint) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.SparseFile) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.System) != 0)
        {
            return false;
        }
        if ((file.Attributes & System.IO.FileAttributes.Temporary) != 0)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// True only when the folder has neither files nor subdirectories. Both listings are read from
    /// disk on each call.
    /// </summary>
    public static bool IsaSpace(DirectoryInfo folder)
    {
        return (folder.GetFiles().Length + folder.GetDirectories().Length == 0);
    }
    /// <summary>
    /// True when the folder holds exactly one subdirectory and no files. This is the shape that
    /// Optimize collapses.
    /// </summary>
    public static bool IsaSingle(DirectoryInfo folder)
    {
        return (folder.GetFiles().Length == 0 && folder.GetDirectories().Length == 1);
    }
    /// <summary>
    /// Removes an empty folder. With recursion it works bottom-up, so parents emptied by removing
    /// their children are deleted too. Example with A\B\C where nothing else exists: A is not
    /// empty, so B is visited and C is deleted. B is then empty and deleted, and after that A is
    /// deleted. Without recursion only an already empty folder is removed.
    /// </summary>
    public static void DeleteSpaceFolder(DirectoryInfo folder, bool recursion = false)
    {
        try
        {
            // A missing folder is ignored rather than treated as an error.
            if (!folder.Exists) return;
            if (IsaSpace(folder))
            {
                folder.Delete();
                return;
            }
            if (recursion)
            {
                foreach (DirectoryInfo item in folder.GetDirectories())
                    DeleteSpaceFolder(item, recursion);
                // This is checked again after the children are processed, because their deletion
                // may have left this folder empty.
                if (IsaSpace(folder)) folder.Delete();
            }
        }
        catch (Exception ex)
        {
            // This wrapper keeps the inner exception's full ToString, including its stack trace,
            // where the others keep only Message.
            throw new Exception("FolderHelper.DeleteSpaceFolder ERROR:" + ex.ToString());
        }
    }
    /// <summary>
    /// Renders one table row per ancestor of the path, from the drive down. The path is split on
    /// backslashes with empty parts dropped. Each row uses the prefix up to that part with a
    /// trailing backslash, so C:\a\b gives C:\, C:\a\ and C:\a\b\. Each row shows a thumbnail and a
    /// link that calls the page script V with index and the prefix. Summary passes 1, while Compare
    /// passes 1 and 2 for its two columns.
    /// </summary>
    public static string FolderSteps(int index, string folder)
    {
        StringBuilder html = new StringBuilder();
        html.AppendLine("<table width='100%' style='border-collapse:collapse;'>");
        string[] arr = folder.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < arr.Length; i++)
        {
            string s = "";
            for (int j = 0; j <= i; j++)
            {
                s = s + arr[j] + "\\";
            }
            html.Append("<tr>");
            html.Append("<td>" + ThumbnailHelper.Thumbnail(s));
            // The path is escaped for a JavaScript string first and then HTML-encoded, because the
            // browser HTML-decodes the attribute before the script parses it. In the reverse
            // order, an encoded quote would be decoded back into a quote inside the script string.
            html.Append("<a href='javascript:void(0)' onclick=\"V(" + index.ToString() + ",'" + WebUtility.HtmlEncode(ScriptString(s)) + "')\">" + WebUtility.HtmlEncode(s) + "</a>");
            html.Append("</td>");
            html.AppendLine("</tr>");
        }
        html.AppendLine("</table>");
        return html.ToString();
    }
    /// <summary>
    /// Escapes a value for use inside a quoted JavaScript string literal. Backslashes are doubled
    /// first, so the backslashes added by the later replacements are not doubled again. Quotes, CR,
    /// LF and the two Unicode line and paragraph separators are then escaped. Example: a'b becomes
    /// a\'b.
    /// </summary>
    public static string ScriptString(string value)
    {
        return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"")
            .Replace("\r", "\\r").Replace("\n", "\\n").Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
    }

    /// <summary>
    /// Builds an HTML summary of a folder tree in five sections: totals per extension, per folder
    /// (direct files only), per last-write day, the ten largest files, and totals for each
    /// first-level subfolder including everything below it. One recursive traversal supplies all
    /// items. The groupings are built in parallel from that list before any HTML is written.
    /// </summary>
    public static string Summary(string srcFolder)
    {
        try
        {
            TraversalQueue traversal = new TraversalQueue();
            // Recursion must be on, because every section counts items at all depths.
            traversal.Recursion = true;
            traversal.delegateProgress = delegateProgress;
            traversal.Execute(srcFolder);

            ConcurrentDictionary<string, SummaryInfo> hashFiles = new ConcurrentDictionary<string, SummaryInfo>();
            ConcurrentDictionary<string, SummaryInfo> hashDate = new ConcurrentDictionary<string, SummaryInfo>();
            // Files are grouped in parallel over the traversal list, with each worker reading one
            // item by its index.
            Parallel.For(0, traversal.Items.Count, i =>
            {
                InfoLite item = traversal.Items[i];
                if (item.IsFile)
                {
                    FileInfo file = item.FileInfo;
                    // The lock turns the contains-check and the add or update into one step, so
                    // two threads meeting the same new extension cannot both create an entry. Keys
                    // are lowercased so .JPG and .jpg share one row.
                    lock (hashFiles)
                    if (!hashFiles.ContainsKey(file.Extension.ToLower()))
                    {
                        hashFiles.TryAdd(file.Extension.ToLower(), new SummaryInfo(file.Extension.ToLower(), 1, file.Length));
                    }
                    else
                    {
                        SummaryInfo value;
                        if (hashFiles.TryGetValue(file.Extension.ToLower(), out value))
                        {
                            value.Count++;
                            value.Length += file.Length;
                            hashFiles.TryUpdate(file.Extension.ToLower(), value, value);
                        }
                    }

                    // The day key uses yyyy-MM-dd, which sorts the same way as text and as dates.
                    // Hash2Table relies on that for the -name ordering.
                    string datename = file.LastWriteTime.ToString("yyyy-MM-dd");
                    lock (hashDate)
                    if (!hashDate.ContainsKey(datename))
                    {
                        hashDate.TryAdd(datename, new SummaryInfo(datename, 1, file.Length));
                    }
                    else
                    {
                        SummaryInfo value;
                        if (hashDate.TryGetValue(datename, out value))
                        {
                            value.Count++;
                            value.Length += file.Length;
                            hashDate.TryUpdate(datename, value, value);
                        }
                    }
                }
            });

            ConcurrentDictionary<string, SummaryInfo> hashFolder = new ConcurrentDictionary<string, SummaryInfo>();
            Parallel.For(0, traversal.Items.Count, i =>
            {
                InfoLite item = traversal.Items[i];
                if (item.IsDirectory)
                {
                    DirectoryInfo folder = item.DirectoryInfo;
                    // The key is the path below srcFolder: D:\data\x under srcFolder D:\data
                    // becomes \x. This requires FullName to start with srcFolder exactly as it was
                    // given.
                    string foldername = folder.FullName.Substring(srcFolder.Length);
                    // Each directory first gets an entry with zero files and zero bytes, so
                    // folders without direct files still appear in the table.
                    if (!hashFolder.ContainsKey(foldername))
                    {
                        hashFolder.TryAdd(foldername, new SummaryInfo(foldername, 0, 0));
                    }
                    // For each directory, the whole item list is scanned again. Only files whose
                    // DirectoryName equals the folder's FullName are counted, so totals exclude
                    // subfolders, and the work grows with the square of the item count.
                    Parallel.For(0, traversal.Items.Count, j =>
                    {
                        InfoLite fileItem = traversal.Items[j];
                        if (fileItem.IsFile)
                        {
                            FileInfo file = fileItem.FileInfo;
                            if (file.DirectoryName == folder.FullName)
                            {
                                lock (hashFolder)
                                if (!hashFolder.ContainsKey(foldername))
                                {
                                    hashFolder.TryAdd(foldername, new SummaryInfo(foldername, 1, file.Length));
                                }
                                else
                                {
                                    SummaryInfo value;
                                    if (hashFolder.TryGetValue(foldername, out value))
                                    {
                                        value.Count++;
                                        value.Length += file.Length;
                                        hashFolder.TryUpdate(foldername, value, value);
                                    }
                                }
                            }
                        }
                    });
                }
            });

            // The breadcrumb from FolderSteps comes first. It is followed by the overall counts,
            // which are taken from the traversal itself rather than from the dictionaries.
            StringBuilder html = new StringBuilder();

            //第一个列表（相当于文件夹）
            html.Append(FolderSteps(1, srcFolder));

            html.AppendLine("<hr>");
            html.AppendLine("<h2>目录（" + WebUtility.HtmlEncode(srcFolder) + "）的概要信息</h2>");
            html.AppendLine("目录数：" + traversal.FolderCount.ToString() + " （各级）<br>");
            html.AppendLine("文件数：" + traversal.FileCount.ToString() + "<br>");
            html.AppendLine("字节数：" + FileHelper.FileSize(traversal.Length));

            html.AppendLine("<h3>1、文件类型统计</h3>");
            html.AppendLine(Hash2Table(hashFiles, new List<string>() { "后缀Extention", "文件数Files", "字节数Bytes" }, "length"));

            html.AppendLine("<h3>2、目录统计（不含下级目录）</h3>");
            html.AppendLine(Hash2Table(hashFolder, new List<string>() { "目录Folder", "文件数Files", "字节数Bytes" }, "+name"));

            html.AppendLine("<h3>3、日期统计</h3>");
            html.AppendLine(Hash2Table(hashDate, new List<string>() { "日期Date", "文件数Files", "字节数Bytes" }, "-name"));

            List<FileInfo> fileList = new List<FileInfo>();
            foreach (InfoLite info in traversal.Items)
            {
                if (info.IsFile)
                {
                    fileList.Add(info.FileInfo);
                }
            }
            // Files are sorted by size, largest first. The loop then takes up to ten, or fewer
            // when the tree holds fewer files. Each becomes a SummaryInfo with Count 1 so
            // List2Table can show it like the grouped rows.
            fileList.Sort((a, b) => Comparer<long>.Default.Compare(b.Length, a.Length));
            List<SummaryInfo> top10 = new List<SummaryInfo>();
            for (int i = 0; i < 10 && i < fileList.Count; i++)
            {
                SummaryInfo node = new SummaryInfo();
                node.Name = fileList[i].FullName.Substring(srcFolder.Length);
                node.Count = 1;
                node.Length = fileList[i].Length;
                top10.Add(node);
            }

            html.AppendLine("<h3>4、大文件(TOP 10)</h3>");
            html.AppendLine(List2Table(top10, new List<string>() { "Largest Files", "Files", "Bytes" }));

            #region 一级子目录的信息（含下级目录）
            // Section 5 lists only the direct subfolders of the root, read fresh from disk.
            // FolderCounting totals each of them from the traversal, including every level below.
            DirectoryInfo root = new DirectoryInfo(srcFolder);

            html.AppendLine("<h3>5、一级目录信息(含下级目录信息)</h3>");
            html.AppendLine("<table border=1 bordercolor='#000099' width='100%' style='border-collapse:collapse;min-width:1024px;'>");

            html.AppendLine("<tr>");
            html.AppendLine("<td width='10%' align=center></td>");
            html.AppendLine("<td width='30%' align=left>目录</td>");
            html.AppendLine("<td width='20%' align=right>子目录数</td>");
            html.AppendLine("<td width='20%' align=right>文件数</td>");
            html.AppendLine("<td width='20%' align=right>字节数</td>");
            html.AppendLine("</tr>");
            int k = 1;
            foreach (DirectoryInfo folder in root.GetDirectories())
            {
                int folders, files;
                long length;
                traversal.FolderCounting(folder.FullName, out folders, out files, out length);
                html.AppendLine("<tr>");
                html.AppendLine("<td>" + k.ToString() + "</td>");
                html.AppendLine("<td>\\" + WebUtility.HtmlEncode(folder.Name) + "</td>");
                html.AppendLine("<td align=right>" + folders.ToString() + "</td>");
                html.AppendLine("<td align=right>" + files.ToString() + "</td>");
                html.AppendLine("<td align=right>" + FileHelper.FileSize(length) + "</td>");
                html.AppendLine("</tr>");
                k++;
            }
            html.AppendLine("</table>");
            #endregion

            return html.ToString();
        }
        catch (Exception ex)
        {
            // Any failure is rethrown as a new Exception carrying only the original message.
            throw new Exception("FolderHelper.Summary ERROR:" + ex.Message);
        }
    }
    /// <summary>
    /// Copies the dictionary values into a list and sorts them. The value length puts the largest
    /// byte count first, a field starting with - gives names in descending order, and anything else
    /// gives ascending names. Summary uses +name for folders (alphabetical) and -name for days
    /// (newest first), then hands the list to List2Table.
    /// </summary>
    private static string Hash2Table(ConcurrentDictionary<string, SummaryInfo> hash, List<string> title, string sortField = "length")
    {
        List<SummaryInfo> list = new List<SummaryInfo>();
        foreach (KeyValuePair<string, SummaryInfo> n in hash)
        {
            list.Add(n.Value);
        }
        if (sortField == "length")
        {
            list.Sort((a, b) => Comparer<long>.Default.Compare(b.Length, a.Length));
        }
        else if (sortField.StartsWith("-"))
        {
            list.Sort((a, b) => Comparer<string>.Default.Compare(b.Name, a.Name));
        }
        else
        {
            list.Sort((a, b) => Comparer<string>.Default.Compare(a.Name, b.Name));
        }
        return List2Table(list, title);
    }
    /// <summary>
    /// Renders a header row with three titles, then one numbered row per entry, each with a share
    /// bar and raw value for both count and bytes.
    /// </summary>
    private static string List2Table(List<SummaryInfo> list, List<string> title)
    {
        //汇总
        double count = 0;
        // Totals are summed as doubles, so the percentage formulas below use floating-point
        // division.
        double length = 0;
        foreach (SummaryInfo info in list)
        {
            count += info.Count;
            length += info.Length;
        }
        //全为空文件或空目录时，按零显示比例
        if (count == 0) count = 1;
        if (length == 0) length = 1;

        //表格
        StringBuilder html = new StringBuilder();
        html.AppendLine("<table border=1 bordercolor='#8888CC' width='100%' style='border-collapse:collapse;min-width:1024px;'>");

        html.AppendLine("<tr style='background-color:#F0F0FF;'>");
        html.AppendLine("<td width='10%'></td>");
        html.AppendLine("<td width='30%'>" + title[0] + "</td>");
        html.AppendLine("<td width='30%' align=right colspan=2>" + title[1] + "</td>");
        html.AppendLine("<td width='30%' align=right colspan=2>" + title[2] + "</td>");
        html.AppendLine("</tr>");

        int i = 1;
        foreach (SummaryInfo info in list)
        {
            html.AppendLine("<tr>");
            html.AppendLine("<td align=center>" + i.ToString() + "</td>");
            html.AppendLine("<td align=left><nobr>" + WebUtility.HtmlEncode(info.Name) + "</nobr></td>");

            //数据显示
            int val1 = (int)(info.Count * 100 / count);
            // The bar is a 106px box holding a filled part val1 px wide and a white part 100 -
            // val1 px wide. The cast truncates, so a 33.33% share draws 33px while the text shows
            // 33.33. Example: 3 of 12 files gives 25.00% and a 25px bar.
            html.Append("<td align=right><nobr>");
            html.Append("<div style='float:left;width:106px;height:15px;padding-top:8px;'>");
            html.Append("<div style='float:left;width:" + val1.ToString() + "px;height:15px;background-color:#CC6666;border:solid 1px #CC6666;'></div>");
            html.Append("<div style='float:left;width:" + (100 - val1).ToString() + "px;height:15px;background-color:#FFFFFF;border:solid 1px #CC6666;'></div>");
            html.Append("</div>" + string.Format("{0:F2}", info.Count * 100 / count) + "%");
            html.Append("</nobr></td>");
            html.AppendLine("<td align=right>" + info.Count.ToString() + "</td>");

            //数据显示
            int val2 = (int)(info.Length * 100 / length);
            // This is the same bar for bytes, in blue, measured against the byte total. A lone row
            // with nonzero values shows 100% in both columns.
            html.Append("<td align=right><nobr>");
            html.Append("<div style='float:left;width:106px;height:15px;padding-top:8px;'>");
            html.Append("<div style='float:left;width:" + val2.ToString() + "px;height:15px;background-color:#6666CC;border:solid 1px #6666CC;'></div>");
            html.Append("<div style='float:left;width:" + (100 - val2).ToString() + "px;height:15px;background-color:#FFFFFF;border:solid 1px #6666CC;'></div>");
            html.Append("</div>" + string.Format("{0:F2}", info.Length * 100 / length) + "%");
            html.Append("</nobr></td>");
            html.AppendLine("<td align=right>" + info.Length.ToString() + "</td>");
            html.AppendLine("</tr>");
            i++;
        }
        html.AppendLine("</table>");

        return html.ToString();
    }

    #region 一级目录和二级目录的统一操作

    //挖掘和优化（去除相同的一级目录和二级目录）
    public static DirectoryInfo Digging(DirectoryInfo root)
    {
        // Walks down while the current folder has exactly one subfolder. With no files it simply
        // descends. With a single .sln file, it first moves that file into the subfolder under the
        // name FileHelper.FileEscape returns, then descends. With any other files it stops.
        // Example: root\x\y where root and x hold nothing else returns y. Files may have been
        // moved on disk along the way.
        while (root.GetDirectories().Length == 1)
        {
            DirectoryInfo[] dirs = root.GetDirectories();
            FileInfo[] files = root.GetFiles();
            if (files.Length == 0)
            {
                root = dirs[0];
            }
            else if (files.Length == 1 && files[0].Extension.ToLower() == ".sln")
            {
                string path = Path.Combine(dirs[0].FullName, files[0].Name);
                path = FileHelper.FileEscape(path);
                File.Move(files[0].FullName, path);

                root = dirs[0];
            }
            else
            {
                return root;
            }
        }
        return root;
    }
    /// <summary>
    /// Moves a folder tree. When both paths share a volume root and the source is to be deleted,
    /// one Directory.Move does it. Otherwise the tree is copied with CopyTo, and the source is
    /// removed afterwards only if delete is set. A missing source does nothing.
    /// </summary>
    private static void Move(string fromFolder, string toFolder, bool delete = true)
    {
        if (Directory.Exists(fromFolder))
        {
            // Directory.Move cannot cross volumes, which is why a different root falls back to
            // copying.
            if (Directory.GetDirectoryRoot(fromFolder) == Directory.GetDirectoryRoot(toFolder) & delete)
            {
                Directory.Move(fromFolder, toFolder);
            }
            else
            {
                try
                {
                    FolderHelper.CopyTo(new DirectoryInfo(fromFolder), new DirectoryInfo(toFolder));
                    if (delete) Directory.Delete(fromFolder, true);
                }
                catch (Exception ex)
                {
                    throw new Exception("FolderHelper.Move ERROR:" + ex.Message);
                }
            }
        }
    }
    /// <summary>
    /// Recursively creates the target and copies every file and subfolder into it. FileInfo.CopyTo
    /// is called without overwrite, so a same-named file already in the target makes it fail. Each
    /// level wraps the error again, so a deep failure carries the prefix once per level.
    /// </summary>
    private static void CopyTo(DirectoryInfo fromFolder, DirectoryInfo toFolder)
    {
        try
        {
            if (!toFolder.Exists)
            {
                toFolder.Create();
            }
            foreach (FileInfo file in fromFolder.GetFiles())
            {
                file.CopyTo(Path.Combine(toFolder.FullName, file.Name));
            }
            foreach (DirectoryInfo folder in fromFolder.GetDirectories())
            {
                FolderHelper.CopyTo(folder, new DirectoryInfo(Path.Combine(toFolder.FullName, folder.Name)));
            }
        }
        catch (Exception ex)
        {
            throw new Exception("FolderHelper.CopyTo ERROR:" + ex.Message);
        }
    }
    /// <summary>
    /// Moves each direct subfolder of fromFolder to toFolder\name\day, where day is the subfolder's
    /// last write time as yyyy-MM-dd. That path is passed through FileHelper.DirectoryEscape before
    /// use. Subfolders whose name starts with @ are skipped, and files lying directly in fromFolder
    /// are left alone. The log collects one HTML line per move, numbered with eight digits such as
    /// 00000001.
    /// </summary>
    public static void Merge(string fromFolder, string toFolder, bool delete, out string log)
    {
        try
        {
            int i = 1;
            StringBuilder sb = new StringBuilder();
            DirectoryInfo dir = new DirectoryInfo(fromFolder);
            foreach (DirectoryInfo folder in dir.GetDirectories())
            {
                if (folder.Name.StartsWith("@")) continue;

                string path1 = Path.Combine(toFolder, folder.Name);
                // The parent toFolder\name is created first so the dated folder can be placed
                // inside it.
                if (!Directory.Exists(path1)) Directory.CreateDirectory(path1);

                string path2 = Path.Combine(toFolder, folder.Name, folder.LastWriteTime.ToString("yyyy-MM-dd"));
                path2 = FileHelper.DirectoryEscape(path2);
                // With delete false the source stays, so Move copies instead of renaming.
                Move(folder.FullName, path2, delete);
                sb.AppendLine((i++).ToString("D8") + " "
                    + WebUtility.HtmlEncode(folder.FullName) + WebUtility.HtmlEncode(path2) + "<br>");

                // Progress reports the destination only after the move has finished.
                if (delegateProgress != null)
                {
                    delegateProgress(path2);
                }
            }
            log = sb.ToString();
        }
        catch (Exception ex)
        {
            throw new Exception("FolderHelper.Merge ERROR:" + ex.Message);
        }
    }
    /// <summary>
    /// Collapses a chain of single-child folders into root itself. While root has no files and
    /// exactly one subfolder, that subfolder is moved next to root under a random name, root is
    /// deleted, and the subfolder is moved back to root's path. Example: root\a\b\file.txt becomes
    /// root\b\file.txt after one pass and root\file.txt after the second.
    /// </summary>
    public static void Optimize(DirectoryInfo root)
    {
        try
        {
            if (!root.Exists) return;

            // A new DirectoryInfo is made for each check, so the test runs against root's path
            // after it has been replaced.
            for (DirectoryInfo d = root; IsaSingle(d); d = new DirectoryInfo(root.FullName))
            {
                // The child cannot be moved straight to root's path while root still exists, so it
                // waits under a random sibling name. For a drive root, Parent is null, and the
                // failure ends in the wrapped exception.
                string path = Path.Combine(root.Parent.FullName, FolderHelper.RandFolder());
                Directory.Move(d.GetDirectories()[0].FullName, path);

                root.Delete(true);
                Directory.Move(path, root.FullName);
            }
        }
        catch (Exception ex)
        {
            throw new Exception("FolderHelper.Optimize ERROR:" + ex.Message);
        }
    }

    #endregion

    #region 按格式分类

    //日期、后缀：文件类型分类
    public static void Category(string fromFolder, string toFolder, string formatPath)
    {
        try
        {
            // Copies every file of fromFolder, and through the recursive call at the end those of
            // all its subfolders, into buckets under toFolder, flattening the tree. formatPath
            // selects the bucket. yyyy, yyyy-MM and yyyy-MM-dd nest year, month and day folders
            // from the last write time; for example, yyyy-MM gives to\yyyy\yyyy-MM. The value
            // extention uses the extension without its dot, so .jpg gives jpg. Any other value
            // leaves path empty and copies nothing.
            DirectoryInfo fromDir = new DirectoryInfo(fromFolder);
            DirectoryInfo toDir = new DirectoryInfo(toFolder);

            foreach (FileInfo file in fromDir.GetFiles())
            {
                string path = "";
                if (formatPath == "yyyy") path = Path.Combine(toDir.FullName, file.LastWriteTime.ToString("yyyy"));
                if (formatPath == "yyyy-MM") path = Path.Combine(toDir.FullName, file.LastWriteTime.ToString("yyyy"), file.LastWriteTime.ToString("yyyy-MM"));
                if (formatPath == "yyyy-MM-dd") path = Path.Combine(toDir.FullName, file.LastWriteTime.ToString("yyyy"), file.LastWriteTime.ToString("yyyy-MM"), file.LastWriteTime.ToString("yyyy-MM-dd"));
                if (formatPath == "extention") path = Path.Combine(toDir.FullName, file.Extension.Replace(".", ""));

                if (path.Length > 0)
                {
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                    string pathfull = Path.Combine(path, file.Name);
                    // A file already at the target with the same length and last-write ticks
                    // counts as copied before and is skipped, so rerunning the same sort adds no
                    // copies. A different file of the same name is copied to the path
                    // FileHelper.FileEscape returns instead.
                    if (File.Exists(pathfull))
                    {
                        FileInfo fileTo = new FileInfo(pathfull);
                        if (file.Length == fileTo.Length && file.LastWriteTime.Ticks == fileTo.LastWriteTime.Ticks)
                        {
                            continue;
                        }

                        //出现重名文件的处理
                        pathfull = FileHelper.FileEscape(pathfull);
                    }

                    //记录历史记录，用于反操作
                    history.AppendLine((++history_count).ToString("D8") + " "
                        + WebUtility.HtmlEncode(file.FullName) + WebUtility.HtmlEncode(pathfull) + "<br>");

                    // This is a copy, not a move, so the source stays. The history line is written
                    // before the copy, so a failed copy still leaves its line.
                    file.CopyTo(pathfull);

                    if (delegateProgress != null)
                    {
                        delegateProgress(pathfull);
                    }
                }
            }

            foreach (DirectoryInfo subDir in fromDir.GetDirectories())
            {
                // Each subfolder is processed with the same toFolder and formatPath, so files from
                // all levels land in the same buckets.
                Category(subDir.FullName, toFolder, formatPath);
            }
        }
        catch (Exception ex)
        {
            throw new Exception("FolderHelper.Category ERROR:" + ex.Message);
        }
    }
    #endregion

    #region 两个文件夹比较（Compare）

    /// <summary>
    /// Compares two folder trees by relative path and renders an HTML table with one row per path
    /// present on either side. Rows mark items found only in the second tree (☸) or only in the
    /// first (✄). For files found in both, they show differences in size and last write time. File
    /// contents are not read. With duplicate false, files equal in size and time are left out.
    /// </summary>
    public static string Compare(string firstFolder, string secondFolder, bool duplicate = true)
    {
        try
        {
            // A missing folder returns an error text instead of throwing. Each path is turned into
            // its full form before traversal and before relative paths are computed from it.
            if (!Directory.Exists(firstFolder)) return "firstFolder ERROR:" + firstFolder;
            firstFolder = new DirectoryInfo(firstFolder).FullName;

            TraversalQueue first = new TraversalQueue();
            first.Recursion = true;
            first.delegateProgress = delegateProgress;
            first.Execute(firstFolder);
            //-------------------------------------
            if (!Directory.Exists(secondFolder)) return "secondFolder ERROR:" + secondFolder;
            secondFolder = new DirectoryInfo(secondFolder).FullName;

            TraversalQueue second = new TraversalQueue();
            second.Recursion = true;
            second.delegateProgress = delegateProgress;
            second.Execute(secondFolder);
            // Above 65536 items on either side with duplicate set, a message asks the user to turn
            // off showing identical files. This check runs only after both traversals are done.
            if (duplicate && (first.Items.Count > 65536 || second.Items.Count > 65536))
            {
                return "文件太多，请取消【显示完全相同的文件】选项。";
            }

            //合并文件集合
            Hashtable hash = new Hashtable();
            // The Hashtable maps each lowercased relative path to a two-slot list, slot 0 for the
            // first tree and slot 1 for the second, so paths differing only in case pair up.
            // listKey keeps the spelling of the first occurrence for display. A later entry in the
            // first tree with the same lowercased path is dropped, while in the second tree the
            // last match wins.
            List<string> listKey = new List<string>();
            foreach (InfoLite info in first.Items)
            {
                string naked = info.RelativePath(firstFolder);
                string lower = naked.ToLower();
                if (!hash.ContainsKey(lower))
                {
                    hash.Add(lower, new List<InfoLite> { info, null });
                    listKey.Add(naked);
                }
            }
            foreach (InfoLite info in second.Items)
            {
                string naked = info.RelativePath(secondFolder);
                string lower = naked.ToLower();
                if (!hash.ContainsKey(lower))
                {
                    hash.Add(lower, new List<InfoLite> { null, info });
                    listKey.Add(naked);
                }
                else
                {
                    List<InfoLite> list = (List<InfoLite>)hash[lower];
                    list[1] = info;
                    hash[lower] = list;
                }
            }
            // Keys are compared in lowercase, so rows follow path order regardless of case.
            listKey.Sort((a, b) => Comparer<string>.Default.Compare(a.ToLower(), b.ToLower()));

            //表格
            StringBuilder html = new StringBuilder();
            html.AppendLine("<table width='100%' border=1 bordercolor='#CCCCCC' style='border-collapse:collapse;'>");
            html.AppendLine("<tr style='border-bottom:solid 3px #9999CC;'>");
            html.AppendLine("<td></td>");
            html.AppendLine("<td></td>");
            html.AppendLine("<td>" + FolderSteps(1, firstFolder) + "</td>");
            html.AppendLine("<td>" + FolderSteps(2, secondFolder) + "</td>");
            html.AppendLine("</tr>");
            for (int i = 0; i < listKey.Count; i++)
            {
                // The builder's length before the row is kept, so a skipped identical file can be
                // removed by truncating back to it.
                int row = html.Length;
                html.AppendLine("<tr>");
                html.AppendLine("<td>" + (i + 1).ToString() + "</td>");

                string name = listKey[i];
                List<InfoLite> list = (List<InfoLite>)hash[name.ToLower()];

                #region 处理文件夹

                // A path becomes a folder row if either side is a directory, even when the other
                // side is a file of the same name.
                if ((list[0] != null && list[0].IsDirectory) || (list[1] != null && list[1].IsDirectory))
                {
                    html.Append("<td><nobr>");
                    html.Append(ThumbnailHelper.Thumbnail(Path.Combine(firstFolder, name)));
                    html.Append("<b>" + WebUtility.HtmlEncode(name) + "</b></nobr>");
                    html.AppendLine("</td>");

                    if (list[0] != null && list[1] != null)
                    {
                        if (list[0].RelativePath(firstFolder).ToLower() == list[1].RelativePath(secondFolder).ToLower())
                        {
                            html.AppendLine("<td colspan=2></td>");
                        }
                        else
                        {
                            html.AppendLine("<td colspan=2>?</td>");
                        }
                    }
                    else if (list[0] == null)
                    {
                        // A folder only in the second tree gets ☸ in the right column, and one
                        // only in the first gets ✄ in the left.
                        html.AppendLine("<td></td>");
                        html.AppendLine("<td color=green>☸</td>");
                    }
                    else if (list[1] == null)
                    {
                        html.AppendLine("<td color=green>✄</td>");
                        html.AppendLine("<td></td>");
                    }
                }

                #endregion

                #region 处理文件

                else if (list[0] == null)
                {
                    html.Append("<td><nobr>");
                    html.Append(ThumbnailHelper.Thumbnail(Path.Combine(secondFolder, name)));
                    html.Append(WebUtility.HtmlEncode(name));
                    html.AppendLine("</nobr></td>");

                    html.AppendLine("<td></td>");
                    html.AppendLine("<td color=green>☸</td>");
                }
                else if (list[1] == null)
                {
                    html.AppendLine("<td><nobr>");
                    html.Append(ThumbnailHelper.Thumbnail(Path.Combine(firstFolder, name)));
                    html.Append(WebUtility.HtmlEncode(name));
                    html.AppendLine("</nobr></td>");

                    html.AppendLine("<td color=green>✄</td>");
                    html.AppendLine("<td></td>");
                }
                else
                {
                    // With duplicate false, equal size and equal last-write ticks drop the row
                    // entirely. The row number still advances, so numbering shows gaps.
                    if (!duplicate && list[0].Length == list[1].Length && list[0].LastWriteTime.Ticks == list[1].LastWriteTime.Ticks)
                    {
                        html.Length = row;
                        continue;
                    }

                    html.Append("<td><nobr>");
                    html.Append(ThumbnailHelper.Thumbnail(Path.Combine(firstFolder, name)));
                    html.Append(WebUtility.HtmlEncode(name));
                    html.AppendLine("</nobr></td>");

                    // Equality is judged only by size and the exact tick value of the last write
                    // time.
                    if (list[0].Length == list[1].Length && list[0].LastWriteTime.Ticks == list[1].LastWriteTime.Ticks)
                    {
                        html.AppendLine("<td colspan=2></td>");
                    }
                    else
                    {
                        html.Append("<td colspan=2>");

                        int n = 0;
                        // An up arrow means the second copy is larger and a down arrow means it is
                        // smaller. The line break is added only if a size line was written.
                        if (list[0].Length < list[1].Length)
                        {
                            html.Append("<font style='color:#EE0000;'>" + list[0].Length.ToString() + " ↑ ");
                            html.Append(list[1].Length.ToString() + "</font>");
                            n++;
                        }
                        if (list[0].Length > list[1].Length)
                        {
                            html.Append("<font style='color:#EE0000;'>" + list[0].Length.ToString() + " ↓ ");
                            html.Append(list[1].Length.ToString() + "</font>");
                            n++;
                        }
                        if (n > 0) html.Append("<br>");

                        // A right arrow means the second copy was written later, a left arrow
                        // earlier. Times are shown to the second, so two times differing by ticks
                        // within one second look the same in the text.
                        if (list[0].LastWriteTime.Ticks < list[1].LastWriteTime.Ticks)
                        {
                            html.Append("<font style='color:#0000EE;'>" + list[0].LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + " → ");
                            html.Append(list[1].LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + "</font>");
                        }
                        if (list[0].LastWriteTime.Ticks > list[1].LastWriteTime.Ticks)
                        {
                            html.Append("<font style='color:#0000EE;'>" + list[0].LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + " ← ");
                            html.Append(list[1].LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + "</font>");
                        }

                        html.AppendLine("</td>");
                    }
                }

                #endregion

                html.AppendLine("</tr>");
            }
            html.AppendLine("</table>");

            return html.ToString();
        }
        catch (Exception ex)
        {
            // Rethrown with only the message kept, like the other wrappers.
            throw new Exception("FolderHelper.Compare ERROR:" + ex.Message);
        }
    }

    #endregion
}
