using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FolderMagic;
using Ionic.Zip;
using Xunit;

/// <summary>
/// End-to-end checks that fill a tab's controls, press its button, then inspect the disk. Expected
/// listings are in ordinal order.
/// </summary>
public class JobTests
{
    static readonly DateTime Day1 = new DateTime(2021, 10, 1, 9, 0, 0);
    static readonly DateTime Day2 = new DateTime(2021, 10, 2, 9, 0, 0);
    static readonly Encoding GB2312 = Encoding.GetEncoding("GB2312");

    static string[] Names(string folder, string pattern = "*")
    {
        return Directory.GetFileSystemEntries(folder, pattern).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
    }

    /// <summary>
    /// Directory entries are left out. Names keep the archive's "/" separators.
    /// </summary>
    static string[] Entries(string zip)
    {
        using (ZipFile z = ZipFile.Read(zip)) return z.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
    }

    /// <summary>
    /// Builds fixtures with the same 7z the app uses. Output is drained before waiting so 7z cannot
    /// block.
    /// </summary>
    static void SevenZip(string arguments)
    {
        using (Process p = Process.Start(new ProcessStartInfo(Window.SevenZip, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }
    }

    [Fact]
    public void Start_LoadsEveryTabAndThumbnails_ClosingSavesThem()
    {
        // The file is written before the form exists, so the form loads it at start.
        string thumbs = Path.Combine(Application.StartupPath, "8z.thumbs");
        File.WriteAllText(thumbs, ".kept\tAAAA\n");
        try
        {
            Form1 form = new Form1();
            form.Show();
            TabControl tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];
            foreach (TabPage page in tabs.TabPages)
            {
                tabs.SelectedTab = page;
                Application.DoEvents();
            }
            // Every tab was selected once above, so each tab's load path has run.
            Assert.Equal(12, tabs.TabPages.Count);
            // Deleting the file before Close proves that Close rewrites it from what was loaded.
            File.Delete(thumbs);
            form.Close();
            Assert.Contains(".kept\tAAAA", File.ReadAllText(thumbs));
        }
        finally { File.Delete(thumbs); }
    }

    [Fact]
    public void Summary_ReportsCountsTypesDatesAndFirstLevelFolders()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("a/1.txt", "hello", Day1);
            t.File("a/b/2.txt", "hi", Day1);
            t.File("3.log", "12345678", Day2);
            t.File("ab/c.txt", "xyz", Day1);
            // 2000 two-byte files make the large rows easy to spot: 2000 files and 4000 bytes.
            for (int i = 1; i <= 2000; i++) t.File("f/" + i + ".dat", "ab", new DateTime(2021, 5, 6));
            FolderHelper.delegateProgress = null;
            string html = FolderHelper.Summary(t.Path).Replace("\r\n", "\n");
            // Folders a, a/b, ab and f make 4. Bytes are 5+2+8+3+4000 = 4018, and 4018/1024 shows
            // as 3.92 KB.
            Assert.Contains("目录数：4 ", html);
            Assert.Contains("文件数：2004<br>", html);
            Assert.Contains("字节数：3.92 KB", html);
            // Tables 1-3 (extension, folder, date) count each of the 2000 files once.
            foreach (string row in new[] { ".dat", Path.DirectorySeparatorChar + "f", "2021-05-06" })
                Assert.Matches("<nobr>" + Regex.Escape(row) + "</nobr></td>\n<td align=right><nobr>.*</nobr></td><td align=right>2000</td>\n<td align=right><nobr>.*</nobr></td><td align=right>4000</td>", html);
            Assert.Contains(">.txt</nobr>", html);
            Assert.Contains(">2021-10-02</nobr>", html);
            Assert.Contains(Path.DirectorySeparatorChar + "3.log</nobr>", html);
            // Folder a holds 1.txt and b/2.txt, so 2 files and 5+2 = 7 B. Were "ab" counted in it
            // too, this would read 3 files and 10 B.
            Assert.Matches("<td>\\\\a</td>\n<td align=right>\\d+</td>\n<td align=right>2</td>\n<td align=right>7 B</td>", html);
        }
    }

    [Fact]
    public void Zip_DotNetZip_NamesByDate_AvoidsClash_DigsAndDeletes()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("a/x.txt", "x", Day1);
            t.File("b/y.txt", "y", Day1);
            t.File("c/inner/deep/w.txt", "w", Day2);
            t.File("@keep/z.txt", "z", Day2);
            using (Window w = new Window("Zip"))
            {
                w.Text("txtZipFolder", t.Path).Check("chZipDelete").Press("btnZip");
            }
            // a and b share Day1, so the second gets "~02". c is named from its newest file.
            // "@keep" is left alone, and the delete option removes the zipped folders.
            Assert.Equal(new[] { "2021-10-01.zip", "2021-10-01~02.zip", "2021-10-02.zip", "@keep" }, Names(t.Path));
            // inner/deep held nothing else, so the archive keeps only w.txt.
            Assert.Equal(new[] { "w.txt" }, Entries(t["2021-10-02.zip"]));
            Assert.Equal(Day2, File.GetLastWriteTime(t["2021-10-02.zip"]));
            // Through the high-speed folder the clash is still avoided; naming by folder name holds in this core too.
            t.File("d/v.txt", "v", Day1);
            using (TempFolder fast = new TempFolder())
            {
                using (Window w = new Window("Zip"))
                {
                    // With the working folder set, the next Day1 folder still takes the next free
                    // name, "~03".
                    w.Text("txtSettingFolder", fast.Path).Text("txtZipFolder", t.Path).Check("chZipDelete").Press("btnZip");
                    t.File("e/u.txt", "u", Day1);
                    // Naming by folder name gives e.zip.
                    w.Check("rdZipByFoldername").Press("btnZip");
                }
                Assert.Equal(new[] { "2021-10-01.zip", "2021-10-01~02.zip", "2021-10-01~03.zip", "2021-10-02.zip", "@keep", "e.zip" }, Names(t.Path));
                Assert.Equal(new[] { "v.txt" }, Entries(t["2021-10-01~03.zip"]));
                t.File("@keep/note.log", "n");
                ZipHelper.delegateProgress = null;
                // ".log" is filtered, so note.log stays out and z.txt goes in.
                ZipHelper.Compress(t["@keep"], fast["keep.zip"], "", "utf-8", new List<string> { ".log" });
                Assert.Equal(new[] { "z.txt" }, Entries(fast["keep.zip"]));
            }
        }
    }

    [Fact]
    public void ZipThenUnzip_WithPassword_OpensOnlyWithIt()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("a/x.txt", "secret text", Day1);
            using (Window w = new Window("Setting"))
            {
                w.Text("txtSettingPassword", "pa55").Text("txtZipFolder", t.Path).Check("chZipPassword").Check("chZipDelete");
                w.Select("Zip").Press("btnZip");
                using (ZipFile z = ZipFile.Read(t["2021-10-01.zip"]))
                {
                    // Reading the entry without the password must fail.
                    Assert.Throws<BadPasswordException>(() => z["x.txt"].Extract(new MemoryStream()));
                }
                w.Select("Unzip").Text("txtUnzipFolder", t.Path).Check("chUnzipPassword").Press("btnUnzip");
            }
            // The unzip goes into a folder named after the archive.
            Assert.Equal("secret text", File.ReadAllText(t["2021-10-01/x.txt"]));
        }
    }

    [Fact]
    public void Zip_SevenZipCore_NamesByFolder_TakesWholeFolder()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("app/README", "r", Day1);
            t.File("app/src/main.c", "m", Day1);
            t.File("mine.zip", "m", Day2);
            using (Window w = new Window("Zip"))
            {
                // Without the delete option, "app" stays on disk. Loose files such as mine.zip are
                // never zipped.
                w.SevenZipCore().Check("chZipOptimize", false).Text("txtZipFolder", t.Path).Press("btnZip");
                w.Check("rdZipByFoldername").Press("btnZip");
            }
            // The second press adds app.zip and leaves the date archive alone.
            Assert.Equal(new[] { "2021-10-01.zip", "app", "app.zip", "mine.zip" }, Names(t.Path));
            Assert.Equal(new[] { "README", "src/main.c" }, Entries(t["app.zip"]));
        }
    }

    [Fact]
    public void Unzip_DotNetZip_AvoidsClash_Optimizes_RecursesSubfolders()
    {
        using (TempFolder t = new TempFolder())
        {
            using (ZipFile z = new ZipFile())
            {
                z.AddEntry("top/inner/doc.txt", "d");
                z.Save(t["doc.zip"]);
                z.Save(t.Folder("sub") + "/more.zip");
            }
            t.File("doc/old.txt", "o");
            using (Window w = new Window("Unzip"))
            {
                w.Text("txtUnzipFolder", t.Path).Press("btnUnzip");
            }
            // "doc" already exists, so extraction goes to "doc 02". The single-child chain
            // top/inner is flattened, leaving doc.txt at its top.
            Assert.Equal(new[] { "doc.txt" }, Names(t["doc 02"]));
            Assert.Equal(new[] { "doc.txt" }, Names(t["sub/more"]));
            Assert.Equal(new[] { "old.txt" }, Names(t["doc"]));
            ZipHelper.delegateProgress = null;
            // Called directly, Decompress writes only under its target.
            ZipHelper.Decompress(t.Path, t["out"]);
            Assert.Equal(new[] { "doc.txt" }, Names(t["out/sub/more"]));
            // The source tree gets no second copy of sub/more.
            Assert.False(Directory.Exists(t["sub/more 02"]));
        }
    }

    [Fact]
    public void Unzip_DotNetZip_ReadsNamesInGB2312AndAnsi()
    {
        using (TempFolder t = new TempFolder())
        {
            using (ZipFile z = new ZipFile())
            {
                // Entry names are always stored in GB2312, so only a GB2312 read gets "中文.txt"
                // back.
                z.AlternateEncoding = GB2312;
                z.AlternateEncodingUsage = ZipOption.Always;
                z.AddEntry("中文.txt", "c");
                z.AddEntry("plain.txt", "p");
                z.Save(t["gb.zip"]);
            }
            using (Window w = new Window("Unzip"))
            {
                w.Text("txtUnzipFolder", t.Path).Check("rdUnzipGB2312").Press("btnUnzip");
                Assert.Equal(new[] { "plain.txt", "中文.txt" }, Names(t["gb"]));
                // The second run goes to "gb 02". Only plain.txt is checked, since the ANSI
                // reading of the Chinese name depends on the system code page.
                w.Check("rdUnzipANSI").Check("chUnzipChild", false).Press("btnUnzip");
            }
            Assert.True(File.Exists(t["gb 02/plain.txt"]));
        }
    }

    [Fact]
    public void Unzip_SevenZipCore_ExtractsOtherTypes_WithPasswordAndOptimize()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("src/only/a.txt", "a");
            // 7z stores the folder "only" inside pack.7z. The expected path pack/a.txt shows that
            // optimize removed it.
            SevenZip("a \"" + t["pack.7z"] + "\" \"" + t["src/only"] + "\" -pPW7");
            using (Window w = new Window("Setting"))
            {
                w.SevenZipCore().Text("txtSettingPassword", "PW7");
                w.Select("Unzip").Text("txtUnzipFolder", t.Path).Check("chUnzipPassword").Check("chUnzipChild", false).Press("btnUnzip");
            }
            Assert.Equal("a", File.ReadAllText(t["pack/a.txt"]));
            ZipHelper.delegateProgress = null;
            // The wrong password with delete on must throw, and the archive must survive.
            Assert.ThrowsAny<Exception>(() => ZipHelper.UnzipFolder(t.Path, "WRONG", true, false, true));
            Assert.True(File.Exists(t["pack.7z"]));
        }
    }

    [Fact]
    public void Compare_ShowsBothTrees_WithSizeAndTimeChanges()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("1/same.txt", "s", Day1);
            t.File("1/grow.txt", "abc", Day1);
            t.File("1/onlyA.txt", "a", Day1);
            t.File("2/same.txt", "s", Day1);
            t.File("2/grow.txt", "abcde", Day2);
            t.Folder("2/onlyB");
            FolderHelper.delegateProgress = null;
            string html = FolderHelper.Compare(t["1"], t["2"], true);
            // grow.txt changes from 3 to 5 bytes, and its time changes from Day1 to Day2.
            Assert.Contains("3 ↑ 5", html);
            Assert.Contains("2021-10-01 09:00:00 → 2021-10-02 09:00:00", html);
            Assert.Contains("onlyA.txt</nobr></td>\n<td color=green>✄</td>", html.Replace("\r\n", "\n"));
            Assert.Contains("<b>onlyB</b>", html);
            Assert.Contains("same.txt", html);
            // A trailing separator on one side must not change the result. With false, identical
            // files are hidden and the rows stay balanced.
            string few = FolderHelper.Compare(t["1"] + Path.DirectorySeparatorChar, t["2"], false);
            Assert.DoesNotContain("same.txt", few);
            Assert.Contains("onlyA.txt</nobr>", few);
            Assert.Equal(Regex.Matches(few, "<tr").Count, Regex.Matches(few, "</tr>").Count);
        }
    }

    [Fact]
    public void Merge_MovesSubfoldersToNameAndDate_AvoidsClash_Deletes()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("from/app01/x.txt", "x");
            t.File("from/@skip/s.txt", "s");
            t.File("from/loose.txt", "l");
            Directory.SetLastWriteTime(t["from/app01"], Day1);
            t.Folder("to/app01/2021-10-01");
            using (Window w = new Window("Merge"))
            {
                w.Text("txtMergeFromFolder", t["from"]).Text("txtMergeToFolder", t["to"]).Check("chMergeDelete").Press("btnMerge");
            }
            // app01 moves to to/app01/<its folder date>. That name exists, so " 02" is added.
            Assert.Equal("x", File.ReadAllText(t["to/app01/2021-10-01 02/x.txt"]));
            Assert.False(Directory.Exists(t["to/@skip"]));
            // "@" folders and loose files stay in the source. The moved folder is deleted.
            Assert.Equal(new[] { "@skip", "loose.txt" }, Names(t["from"]));
            Assert.Equal("s", File.ReadAllText(t["from/@skip/s.txt"]));
        }
    }

    [Fact]
    public void Archive_RenamesByPrefixDateAndBytes_RemovesEmpty()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("p1/f.txt", "12345", new DateTime(2021, 10, 8, 9, 0, 0));
            t.Folder("empty");
            t.File("@keep/k.txt", "k");
            using (Window w = new Window("Archive"))
            {
                w.Text("txtArchiveFolder", t.Path).Text("txtArchivePre", "QQ").Press("btnArchive");
            }
            // The new name is prefix + date of the newest file + total bytes (5). The empty folder
            // goes, and "@keep" stays.
            Assert.Equal(new[] { "@keep", "QQ2021-10-08 5" }, Names(t.Path));
            Assert.Equal("12345", File.ReadAllText(t["QQ2021-10-08 5/f.txt"]));
        }
    }

    [Fact]
    public void Traversal_WritesExcelHtmlAndTextListings()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("sub/a.txt", "hello", Day1);
            string name = Path.GetFileName(t.Path);
            // Paged (one item a page, the second page) the file inside sub is the only item, in either traversal.
            TraversalQueue queue = new TraversalQueue { Recursion = true, PageSize = 1, PageNumber = 1 };
            // The tree holds sub (item 0) and sub/a.txt (item 1). Page 1 of size 1 is a.txt in
            // both walk orders.
            queue.Execute(t.Path);
            TraversalRecursion recursion = new TraversalRecursion { Recursion = true, PageSize = 1, PageNumber = 1 };
            recursion.Execute(t.Path);
            foreach (TraversalBase paged in new TraversalBase[] { queue, recursion })
                Assert.Equal(new[] { "a.txt" }, paged.Items.Select(i => i.Name).ToArray());
            using (Window w = new Window("Traversal"))
            {
                w.Text("txtTraversalFolder", t.Path).Check("rdTraversalText").Press("btnTraversal");
                w.Check("rdTraversalHtml").Press("btnTraversal");
                w.Check("rdTraversalExcel").Press("btnTraversal");
            }
            string row = "sub" + Path.DirectorySeparatorChar + "a.txt";
            // Text rows hold the relative path, size, encoding and time, separated by tabs.
            Assert.Contains(row + "\t5\tUTF-8\t2021-10-01 09:00:00", File.ReadAllText(t[name + ".txt"]));
            string html = File.ReadAllText(t[name + ".html"]);
            Assert.Contains("<title>" + name + "</title>", html);
            Assert.Contains("<td>" + row + "</td><td>5</td><td>UTF-8</td>", html);
            string xml = File.ReadAllText(t[name + ".xlsx"]);
            Assert.Contains("<Cell><Data ss:Type=\"String\">" + row + "</Data></Cell><Cell><Data ss:Type=\"Number\">5</Data></Cell>", xml);
            // The ".xlsx" output is spreadsheet XML text, so it must parse as XML.
            System.Xml.Linq.XDocument.Parse(xml);
        }
    }

    [Fact]
    public void Clean_RemovesEmptyFoldersAndEmptyFiles()
    {
        using (TempFolder t = new TempFolder())
        {
            t.Folder("emptydir/alsoempty");
            t.File("zero.bin", "");
            t.File("keep.txt", "k");
            // A file that can't be deleted stops only its own folder.
            string locked = t.File("bad/locked.bin", "");
            // chattr +i makes the file undeletable. The finally block clears the flag so the temp
            // folder can be removed.
            Process.Start("chattr", "+i \"" + locked + "\"").WaitForExit();
            try
            {
                using (Window w = new Window("Clean"))
                {
                    w.Text("txtCleanFolder", t.Path).Check("chClean0File").Press("btnClean");
                    // A working folder that is emptied stays, and the folder around it is left alone.
                    t.Folder("work/empty");
                    t.File("outside.bin", "");
                    w.Text("txtCleanFolder", t["work"]).Press("btnClean");
                }
            }
            finally { Process.Start("chattr", "-i \"" + locked + "\"").WaitForExit(); }
            // bad stays because of the locked file, outside.bin because the second run only covers
            // work, and work because it was the run's own folder.
            Assert.Equal(new[] { "bad", "keep.txt", "outside.bin", "work" }, Names(t.Path));
            Assert.Empty(Names(t["work"]));
            t.Folder("gone/empty");
            // With true, the given folder is removed too once its tree is empty.
            FolderHelper.DeleteSpaceFolder(new DirectoryInfo(t["gone"]), true);
            Assert.False(Directory.Exists(t["gone"]));
        }
    }

    [Fact]
    public void Clean_RemovesListedExtensionsAndDateRange_OptimizesChains()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("junk.TMP", "j");
            t.File("old.txt", "o", new DateTime(2000, 1, 1));
            t.File("new.txt", "n");
            t.File("README", "r");
            t.File("chain/only/deep/k.txt", "k");
            using (Window w = new Window("Clean"))
            {
                // "*.tmp" must match junk.TMP, whatever the case. old.txt falls inside the date
                // range.
                w.Text("txtCleanFolder", t.Path).Text("txtCleanExtensions", "*.tmp, *.bak").Check("chCleanDatetime").Check("chCleanOptimize");
                w.Get<DateTimePicker>("dtCleanBegin").Value = new DateTime(1999, 1, 1);
                w.Get<DateTimePicker>("dtCleanEnd").Value = new DateTime(2001, 1, 1);
                w.Press("btnClean");
            }
            // README has no extension, so the extension list cannot touch it. chain/only/deep
            // collapses to chain.
            Assert.Equal(new[] { "README", "chain", "new.txt" }, Names(t.Path));
            Assert.Equal(new[] { "k.txt" }, Names(t["chain"]));
        }
    }

    [Fact]
    public void Category_CopiesByYearMonthDay_AndDeletes()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("from/a.jpg", "a", new DateTime(2020, 5, 6));
            t.File("from/sub/b.txt", "b", Day1);
            t.Folder("to");
            using (Window w = new Window("Category"))
            {
                w.Text("txtCategoryFromFolder", t["from"]).Text("txtCategoryToFolder", t["to"]).Press("btnCategory");
                // The first press copies by year only. The second copies by year/month/day and
                // deletes the source, sub folder included.
                w.Check("rdCategoryByYearMonthDay").Check("chCategoryDelete").Press("btnCategory");
            }
            // Both passes write into the same year folders, so only two names show.
            Assert.Equal(new[] { "2020", "2021" }, Names(t["to"]));
            Assert.True(File.Exists(t["to/2020/a.jpg"]));
            Assert.True(File.Exists(t["to/2021/2021-10/2021-10-01/b.txt"]));
            Assert.False(Directory.Exists(t["from"]));
        }
    }

    [Fact]
    public void Category_ByExtension_WinsOverTheDateChoice()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("from/a.jpg", "a", Day1);
            t.Folder("to");
            using (Window w = new Window("Category"))
            {
                w.Text("txtCategoryFromFolder", t["from"]).Text("txtCategoryToFolder", t["to"]).Check("rdCategoryByExtention").Press("btnCategory");
            }
            // The folder takes the extension without its dot.
            Assert.Equal(new[] { "jpg" }, Names(t["to"]));
        }
    }

    [Fact]
    public void Transfer_WritesTextInChosenEncoding_WithBackups()
    {
        using (TempFolder t = new TempFolder())
        {
            // GB2312 text, UTF-8 with a BOM, and plain UTF-8 each take a different path to the
            // same result.
            t.File("gb.txt", "中文", null, GB2312);
            t.File("bom.txt", "中文", null, new UTF8Encoding(true));
            t.File("utf.txt", "中文");
            t.File("@skip/gb.txt", "中文", null, GB2312);
            File.WriteAllBytes(t["pic.png"], new byte[] { 0x89, 0x50, 0, 1 });
            using (Window w = new Window("Transfer"))
            {
                w.Text("txtTransferFolder", t.Path).Press("btnTransfer");
            }
            byte[] utf8 = Encoding.UTF8.GetBytes("中文");
            // Output is UTF-8 without a BOM, byte for byte.
            Assert.Equal(utf8, File.ReadAllBytes(t["gb.txt"]));
            Assert.Equal(utf8, File.ReadAllBytes(t["bom.txt"]));
            Assert.Equal(GB2312.GetBytes("中文"), File.ReadAllBytes(t["gb.bak"]));
            // Backups replace the extension with ".bak". A file that is already plain UTF-8, a
            // non-text file and "@" folders are left untouched.
            Assert.Equal(new[] { "@skip", "bom.bak", "bom.txt", "gb.bak", "gb.txt", "pic.png", "utf.txt" }, Names(t.Path));
            Assert.Equal(GB2312.GetBytes("中文"), File.ReadAllBytes(t["@skip/gb.txt"]));
            using (Window w = new Window("Transfer"))
            {
                w.Text("txtTransferFolder", t.Path).Check("chTransferBackup", false);
                w.Get<ComboBox>("cbTransferTo").SelectedItem = "ANSI";
                w.Press("btnTransfer");
            }
            // ANSI means Encoding.Default.
            Assert.Equal("中文", File.ReadAllText(t["gb.txt"], Encoding.Default));
        }
    }

    [Fact]
    public void Copy_CopiesTree_SkipsExistingFiles()
    {
        using (TempFolder t = new TempFolder())
        {
            t.File("from/x.txt", "new");
            t.File("from/sub/deeper/y.txt", "y");
            t.File("to/x.txt", "old");
            using (Window w = new Window("Copy"))
            {
                w.Text("txtCopyFromFolder", t["from"]).Text("txtCopyToFolder", t["to"]).Press("btnCopy");
                w.Text("txtCopyFromFolder", t["from"] + Path.DirectorySeparatorChar).Text("txtCopyToFolder", t.Folder("to2")).Press("btnCopy");
            }
            Assert.Equal("old", File.ReadAllText(t["to/x.txt"]));
            Assert.Equal("y", File.ReadAllText(t["to/sub/deeper/y.txt"]));
            Assert.Equal("y", File.ReadAllText(t["to2/sub/deeper/y.txt"]));
        }
    }

    [Fact]
    public void Settings_SavedEncrypted_LoadedAtNextStart_OlderFileStillLoads()
    {
        string config = Application.StartupPath + "\\8z.config";
        try
        {
            using (TempFolder t = new TempFolder())
            {
                using (Window w = new Window("Setting"))
                {
                    w.SevenZipCore().Text("txtSettingPassword", "my secret").Text("txtSettingFolder", t.Path).Check("chSettingTop").Check("chSettingEncoder").Press("btnSetting");
                }
                // The password must not appear in the config file as written.
                Assert.DoesNotContain("my secret", File.ReadAllText(config));
                using (Window w = new Window("Setting"))
                {
                    Assert.Equal("my secret", w.Get<MaskedTextBox>("txtSettingPassword").Text);
                    Assert.True(w.Get<RadioButton>("rdSetting7z").Checked);
                    Assert.Equal(Window.SevenZip, w.Get<TextBox>("txtSettingZiperFolder").Text);
                    Assert.Equal(t.Path, w.Get<TextBox>("txtSettingFolder").Text);
                    Assert.True(w.Form.TopMost);
                    Assert.True(w.Get<CheckBox>("chSettingEncoder").Checked);
                }
                // A config holding only the engine and the 7z path must still load, with an empty
                // password.
                File.WriteAllText(config, "{\"Kernal\":\"7z\",\"Ziper\":\"" + Window.SevenZip + "\"}");
                using (Window w = new Window("Setting"))
                {
                    Assert.True(w.Get<RadioButton>("rdSetting7z").Checked);
                    Assert.Equal("", w.Get<MaskedTextBox>("txtSettingPassword").Text);
                }
            }
        }
        finally { File.Delete(config); }
    }

    [Fact]
    public void FolderView_ListsOneOrTwoFolders_WithPagesAndEncoding()
    {
        using (TempFolder t = new TempFolder())
        {
            for (int i = 0; i < 150; i++) t.File(string.Format("many/f{0:D3}.txt", i), "x");
            t.File("two/gb.txt", "中文", null, GB2312);
            t.Folder("two/child");
            FolderFetcher ff = new FolderFetcher();
            // 150 files put f000-f099 on page 0, and the link to page index 1 reads "2".
            string one = ff.FolderView(new List<string> { t["many"] }, new List<int> { 0, 0 }, false);
            Assert.Contains(">f099.txt</a>", one);
            Assert.DoesNotContain(">f100.txt</a>", one);
            Assert.Contains("onclick=\"P(1,1)\">2</a>", one);
            // Page 1 of the first pane starts at f100. The second path is a file, so its folder
            // fills pane 2.
            string both = ff.FolderView(new List<string> { t["many"], t["two/gb.txt"] }, new List<int> { 1, 0 }, true);
            Assert.Contains(">f149.txt</a>", both);
            Assert.DoesNotContain(">f000.txt</a>", both);
            Assert.Contains("onclick=\"V(2,'" + FolderHelper.ScriptString(t["two/child"]) + "')\">child</a>", both);
            // "中文" in GB2312 is 4 bytes, and the encoding column appears only when encoding
            // detection is on.
            Assert.Contains(">gb.txt</a></nobr></td><td align=right>4 B</td>", both);
            Assert.Contains("<td>GB2312</td>", both);
        }
    }

    [Fact]
    public void FolderView_ListsTheInsideOfAnArchive_WithSevenZip()
    {
        using (TempFolder t = new TempFolder())
        {
            using (ZipFile z = new ZipFile())
            {
                z.AddEntry("docs/inside.txt", "i");
                z.Save(t["box.zip"]);
            }
            // Archive listings come from 7z, so its path must be set.
            ZipHelper.App7z = Window.SevenZip;
            string html = new FolderFetcher().FolderView(new List<string> { t["box.zip"] }, new List<int> { 0, 0 }, false);
            Assert.Contains("docs/inside.txt", html);
        }
    }
}
