/*
 * Runs the directory compare, recursive copy and folder merge tabs, and loads and saves the
 * settings, on the main form. Each run handler first checks that both folder text boxes are
 * non-empty and exist. It then wraps the work in ProgressStart/ProgressClear inside try/finally.
 * The output is built as HTML between HtmlHelper.HTMLHead and HTMLEnd and assigned to that tab's
 * WebBrowser. The copy run hands FolderProcess and FileProcess to a TraversalQueue, and the three
 * share the copy counters and copy_history. The settings are kept as JSON in 8z.config beside the
 * executable; SaveConfig and LoadConfig must agree on its fields and encoding.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace FolderMagic
{
    public partial class Form1 : Form
    { 
        //目录对比
        private void btnCompare_Click(object sender, EventArgs e)
        {
            // The empty check comes before Directory.Exists so the user is told whether the folder
            // is missing or wrong. The same four checks guard the copy and merge handlers.
            if (txtCompareFromFolder.Text.Length < 1)
            {
                MessageBox.Show("第一目录未定义！");
                return;
            }
            if (!Directory.Exists(txtCompareFromFolder.Text))
            {
                MessageBox.Show("错误的第一目录：" + txtCompareFromFolder.Text);
                return;
            }

            if (txtCompareToFolder.Text.Length < 1)
            {
                MessageBox.Show("第二目录未定义！");
                return;
            }
            if (!Directory.Exists(txtCompareToFolder.Text))
            {
                MessageBox.Show("错误的第二目录：" + txtCompareToFolder.Text);
                return;
            }

            try
            {
                // ProgressClear runs in the finally block, so the progress display is reset even
                // when Compare throws.
                ProgressStart();

                StringBuilder compare_folder_history = new StringBuilder();
                compare_folder_history.Append(HtmlHelper.HTMLHead());
                // delegateProgress is a static field on FolderHelper, so it must be pointed at
                // this form before Compare runs or the progress updates go to whatever handler was
                // set last.
                FolderHelper.delegateProgress = new delegateFunc(ProgressFunc);
                compare_folder_history.Append(FolderHelper.Compare(txtCompareFromFolder.Text, txtCompareToFolder.Text, chCompareDuplicate.Checked));
                compare_folder_history.Append(HtmlHelper.HTMLEnd());
                wbCompare.DocumentText = compare_folder_history.ToString();
                // Tag is set only when the compare succeeds; the catch branch leaves it as it was.
                wbCompare.Tag = "1";
            }
            catch (Exception err)
            {
                // On failure the whole page is replaced by the error message, so any partial
                // compare output is dropped.
                wbCompare.DocumentText = HtmlHelper.HTMLHead() + "目录对比错误：" + err.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                ProgressClear();
            }

        }

        //超级拷贝
        private void CopyLoad()
        {
            // Prepares the copy tab: hand cursors on the clickable controls, and the progress bar
            // and counters hidden until a run starts.
            btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            brsCopyFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            brsCopyTo.Cursor = System.Windows.Forms.Cursors.Hand;
            pbCopy.Visible = false;
            pbCopy.Style = ProgressBarStyle.Continuous;
            nbCopyFrom.Text = "0";
            nbCopyFrom.Visible = false;
            nbCopyTo.Text = "0";
            nbCopyTo.Visible = false;

            wbCopy.Dock = DockStyle.Fill;
            wbCopy.IsWebBrowserContextMenuEnabled = false;
            wbCopy.ScriptErrorsSuppressed = true;
            // The document-completed handler is shared by every tab's browser set up in this form.
            wbCopy.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void CopyResize(int w0, int w1, int w2)
        {
            // The path box stretches to fill the row and the browse button is placed w2 to its
            // right. For example, w0=800, Left=100, button width 30 and w1=20 give a width of
            // 800-100-30-20=650, so the button sits at 750+w2.
            txtCopyFromFolder.Width = w0 - txtCopyFromFolder.Left - brsCopyFrom.Width - w1;
            brsCopyFrom.Left = txtCopyFromFolder.Left + txtCopyFromFolder.Width + w2;
            brsCopyFrom.Top = txtCopyFromFolder.Top;
            txtCopyToFolder.Width = w0 - txtCopyToFolder.Left - brsCopyTo.Width - w1;
            brsCopyTo.Left = txtCopyToFolder.Left + txtCopyToFolder.Width + w2;
            brsCopyTo.Top = txtCopyToFolder.Top;
        }

        private void brsCopyFrom_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtCopyFromFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void brsCopyTo_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtCopyToFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// These counters are shared by FolderProcess, FileProcess and btnCopy_Click. They are
        /// fields, so they keep their values between runs until btnCopy_Click resets them.
        /// </summary>
        private int copy_folder_count { get; set; }
        private int copy_file_count { get; set; }
        private long copy_file_length { get; set; }
        /// <summary>
        /// This collects the HTML report of one copy run. The callbacks add error lines to it and
        /// the click handler adds the head, the summary and the end.
        /// </summary>
        private StringBuilder copy_history { get; set; } = new StringBuilder();

        /// <summary>
        /// Maps a source folder to the same relative path under rootTo, creates it if needed and
        /// returns that path. On any exception it logs to copy_history and returns "".
        /// </summary>
        private string FolderProcess(DirectoryInfo folder, string rootFrom, string rootTo)
        {
            try
            {
                string file_to = rootTo;
                // A folder no longer than the root string is the root itself, so it maps straight
                // to rootTo. Example: rootFrom "C:\A\" is 5 characters, folder "C:\A" is 4, so the
                // result is rootTo.
                if (folder.FullName.Length > rootFrom.Length)
                {
                    // Trailing separators are trimmed first so the +1 skips exactly one separator.
                    // Example: rootFrom "C:\A\" trims to "C:\A" (length 4), so "C:\A\B\C" becomes
                    // Substring(5) = "B\C".
                    string folder_to_suffix = folder.FullName.Substring(rootFrom.TrimEnd('\\', '/').Length + 1);
                    // A leading backslash would make the suffix rooted, and Path.Combine would
                    // then drop rootTo and return the suffix alone.
                    if (folder_to_suffix.StartsWith("\\"))
                    {
                        folder_to_suffix = folder_to_suffix.Substring(1);
                    }
                    file_to = Path.Combine(rootTo, folder_to_suffix);
                }
                if (!Directory.Exists(file_to)) { Directory.CreateDirectory(file_to); }

                // This counts every folder visited, including the root and folders that already
                // existed at the target.
                copy_folder_count++;
                return file_to;
            }
            catch (Exception err)
            {
                copy_history.AppendLine("Form1Copy.FolderProcess ERROR:" + err.Message + "<br>");
                return "";
            }
        }

        /// <summary>
        /// Works out the target path the same way as FolderProcess, from the file's parent folder.
        /// It copies the file only if nothing with that name is there yet, and returns the target
        /// path, or "" after logging an error.
        /// </summary>
        private string FileProcess(FileInfo file, string rootFrom, string rootTo)
        {
            try
            {
                string file_to = rootTo;
                if (file.Directory.FullName.Length > rootFrom.Length)
                {
                    string folder_to_suffix = file.Directory.FullName.Substring(rootFrom.TrimEnd('\\', '/').Length + 1);
                    if (folder_to_suffix.StartsWith("\\"))
                    {
                        folder_to_suffix = folder_to_suffix.Substring(1);
                    }
                    file_to = Path.Combine(rootTo, folder_to_suffix);
                }
                string from_folder_file_to_file = Path.Combine(file_to, file.Name);
                // An existing target is matched by name only, not by size or date. Such a file is
                // skipped and not counted, which is what lets an interrupted copy be run again and
                // resume.
                if (File.Exists(from_folder_file_to_file))
                {
                    return from_folder_file_to_file;
                }

                // CopyTo is called without overwrite, so it would throw on an existing file; the
                // check above prevents that. The size and count are added only after the copy
                // returns, so a failed copy leaves both totals unchanged.
                file.CopyTo(from_folder_file_to_file);
                copy_file_length += file.Length;

                copy_file_count++;

                return from_folder_file_to_file;
            }
            catch (Exception err)
            {
                // The exception stops here and is not passed on to btnCopy_Click, so one bad file
                // does not end up in that handler's catch.
                copy_history.AppendLine("Form1Copy.FileProcess ERROR:" + err.Message + "<br>");
                return "";
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (txtCopyFromFolder.Text.Length < 1)
            {
                MessageBox.Show("原始目录未定义！");
                return;
            }
            if (!Directory.Exists(txtCopyFromFolder.Text))
            {
                MessageBox.Show("错误的原始目录：" + txtCopyFromFolder.Text);
                return;
            }

            if (txtCopyToFolder.Text.Length < 1)
            {
                MessageBox.Show("目标目录未定义！");
                return;
            }
            if (!Directory.Exists(txtCopyToFolder.Text))
            {
                MessageBox.Show("错误的目标目录：" + txtCopyToFolder.Text);
                return;
            }

            try
            {
                ProgressStart();

                // Resetting here keeps the totals and history of earlier runs out of this run's
                // report.
                copy_folder_count = 0;
                copy_file_count = 0;
                copy_file_length = 0;
                copy_history.Clear();
                copy_history.Append(HtmlHelper.HTMLHead());
                // Recursion is turned on, and the two processor delegates have the (item,
                // rootFrom, rootTo) shape that FolderProcess and FileProcess take.
                TraversalQueue functor = new TraversalQueue()
                {
                    Recursion = true,

                    delegateFileProcess = new delegateFileProcessor(FileProcess),
                    delegateFolderProcess = new delegateFolderProcessor(FolderProcess),
                    delegateProgress = new delegateFunc(ProgressFunc),

                    FolderFrom = txtCopyFromFolder.Text,
                    FolderTo = txtCopyToFolder.Text
                };
                functor.Execute(txtCopyFromFolder.Text);

                // The summary goes after the traversal, so any error lines from the callbacks
                // appear above it in the report.
                copy_history.AppendLine("FINISH!<br>");
                copy_history.AppendLine("<hr noshade size=1>");
                copy_history.AppendLine("FROM " + txtCopyFromFolder.Text + "<br>");
                copy_history.AppendLine("  TO " + txtCopyToFolder.Text + "<br>");
                copy_history.AppendLine("HAVE " + copy_folder_count.ToString() + " FOLDERS COPIED.<br>");
                copy_history.AppendLine("HAVE " + copy_file_count.ToString() + " FILES COPIED.<br>");
                // copy_file_length counts only the files copied in this run; skipped files are not
                // included.
                copy_history.AppendLine("HAVE " + FileHelper.FileSize(copy_file_length) + " BYTES COPIED.<br>");
                copy_history.Append(HtmlHelper.HTMLEnd());
                wbCopy.DocumentText = copy_history.ToString();
            }
            catch (Exception err)
            {
                // If the traversal throws, the collected copy_history is not shown; only the error
                // message is.
                wbCopy.DocumentText = HtmlHelper.HTMLHead() + "超级拷贝错误：" + err.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                ProgressClear();
            }
        }

        //帮助
        private void Help()
        {
            // Help sets panel1 to end just under the selected tab's action button, with room for
            // panel4 plus 46 pixels. Example: button Top 40, Height 30 and panel4 height 80 give
            // 40+30+46+80=196.
            int tabAdjacentHeight = 46;
            int panelHelpHeight = tabAdjacentHeight + panel4.Height;

            tab = tabControl1.SelectedTab;
            // This relies on the naming pattern tabX, btnX and wbX. Replace removes every "tab" in
            // the name, not only a leading one.
            tab_name = tab.Name.Replace("tab", "");
            Button s = (Button)ControlOf("btn" + tab_name);
            panel1.Height = s.Top + s.Height + panelHelpHeight;

            // A tab whose Tag is "1" keeps what its browser already shows, so no help text is
            // written into it. The panel resize above still happens.
            if (tab.Tag != null && tab.Tag.ToString() == "1") { return; }

            StringBuilder sb = new StringBuilder();
            sb.Append(HtmlHelper.HTMLHead());
            sb.AppendLine("<style>body { line-height:35px; } </style>");

            // Each tab is compared by reference in its own if block, so at most one block adds
            // text. A tab not listed here gets a page with only the style line.
            if (tab == tabSummary)
            {
                sb.AppendLine("<h2>8z, A magic folder toolbox.</h2>");
                sb.Append("<font color=blue>");
                sb.Append("星辰软件开发有限公司创意与开发的简单、实用的目录管理工具；");
                sb.Append("批量压缩子目录、批量解压（压缩）文件，多版本的源代码、设计稿或重要文档被严密保护；");
                sb.Append("批量备份目录，最新版本的重要文件得到妥善存储；");
                sb.Append("按日期归档子目录，文献版本一目了然；");
                sb.Append("文件（照片）自动分类，比如按时间（年月日）或类别进行自动分类；");
                sb.Append("分析目录信息（子目录数、文件数及文件编码等等）；");
                sb.Append("精细的目录对比，精准确定版本之间的目录与文件差异（企业版本可提供精细的内容对比）；");
                sb.Append("目录遍历生成Excel，HTML，Text等格式的目录与文件详细信息，随目录发行；");
                sb.Append("目录清理（删除空目录）；");
                sb.Append("超级拷贝使大量文件的复制变成可靠、可视；");
                sb.Append("很实用的批量文件转码。");
                sb.Append("</font><font style='color:#EE0000;'>星辰软件开发有限公司深研文档管理廿年有余，星辰文档管理系统是蓝湖研究院、青松数据中心等权威机构的文档管理提供商。</font><br>");
                sb.AppendLine("<br>");
                sb.AppendLine("（1）工作目录：点击工作目录输入框、或从资源管理器复制并粘贴、或点击[...]浏览；<br>");
                sb.AppendLine("（2）目录分析：分析文件（及目录）类型、数量、占用字节数及百分比；<br>");
                sb.AppendLine("（3）最后时间：8z中经常出现的“最后写入时间”是对目录下所有文件而言，最后的写入时间戳。<br>");
                sb.AppendLine("（4）目录优化：指自动将没有文件且只有一个子目录的上移；8z生成的zip，适合于“解压到...”而不是“本文件夹”；<br>");
                sb.AppendLine("（5）压缩预览：（7z模式）点击zip，无需解压的情况下，预览其目录与文件结构；<br>");
                sb.AppendLine("（6）通用通行：zip文件可以被 7z，winrar，winzip 等压缩类软件处置、解压（密码可用）；<br>");
                sb.AppendLine("（7）分页显示：遇到超多文件的目录，为分页显示。Windows资源管理器点击进入，一般都卡死！<br>");
            }
            if (tab == tabZip)
            {
                sb.AppendLine("<h2>批量压缩</h2>");
                sb.AppendLine("（1）功能简述：工作目录的“子目录”将被分别压缩成独立的zip；@开头的子目录则被略过！<br>");
                sb.AppendLine("（2）文件命名：按子目录内（全部文件）的最后写入日期命名，如：2021-10-01.zip；或子目录名字命名；<br>");
                sb.AppendLine("（3）重名情况：安全第一！自动避开，改为可区分的其他名字，如：2021-10-01~02.zip；<br>");
                sb.AppendLine("（4）目录改名：用“目录归档”批量修改目录为“最后写入日期”；<br>");
                sb.AppendLine("（5）压缩密码：可以选择用[系统设置]里面设置的“密码”加密压缩文件；<br>");
                sb.AppendLine("（6）目录优化：指自动将没有文件且只有一个子目录的上移；8z生成的zip，适合于“解压到...”而不是“本文件夹”；<br>");
                sb.AppendLine("（7）删除目录：在压缩后“删除”子目录，从而保护原始创新。请慎重使用哦！<br>");
            }
            if (tab == tabUnzip)
            {
                sb.AppendLine("<h2>批量解压</h2>");
                sb.AppendLine("（1）功能简述：批量解压用于一次性解压指定目录下的全部zip压缩文件；@开头的文件则被略过！<br>");
                sb.AppendLine("（2）目录命名：压缩文件被解压至指定目录下的同名子目录；<br>");
                sb.AppendLine("（3）重名规避：安全第一！如果有重名，子目录将被改名；<br>");
                sb.AppendLine("（4）解压密码：设置对应（压缩时）解压的密码；<br>");
                sb.AppendLine("（5）递归处理：子目录内的压缩文件可以同等（递归）处理；<br>");
                sb.AppendLine("（6）优化目录：目录结构优化以提升目录、减少目录层次；<br>");
                sb.AppendLine("（7）删除文件：可删除压缩文件；<br>");
                sb.AppendLine("（8）已知问题：DotNetZip模式下，如果出现乱码，请选择合适的字符集UTF-8,GB2312,ANSI；<br>");
                sb.AppendLine("（9）更多格式：[系统设置-核心]如果选用7z模式，可支持.AR, .ARJ, .CAB, .CHM, .CPIO, .CRAMFS, .DMG, .EXT, .FAT, .GPT, .HFS, .IHEX, .ISO, .LZH, .LZMA, .MBR, .MSI, .NSIS, .NTFS, .QCOW2, .RAR, .RPM, .SQUASHFS, .UDF, .UEFI, .VDI, .VHD, .VMDK, .WIM, .XAR, .Z, .7Z, .ZIP,这些压缩文件！<br>");
            }
            if (tab == tabCompare)
            {
                sb.AppendLine("<h2>目录对比</h2>");
                sb.AppendLine("（1）功能简述：详细对比两个目录的子目录、全部文件。<br>");
                sb.AppendLine("（2）对比信息：目录、文件的字节、最后写入时间的改变与对应关系。<br>");
            }
            if (tab == tabMerge)
            {
                sb.AppendLine("<h2>目录备份</h2>");
                sb.AppendLine("（1）功能简述：“起始目录”下的“子目录”移动或复制到“目标目录”下；子目录按规则命名；@开头的子目录则被略过！<br>");
                sb.AppendLine("（2）合并例子：比如：C:/C1/APP01 起始目录为 C:/C1，子目录 APP01，被合并到目标目录 D:/D1；最终成为 D:/D1/APP01/2021-10-10；<br>");
                sb.AppendLine("（3）安全第一：出现重名情况，“子目录”将用 2021-10-10 02 这样的新名字来规避；<br>");
                sb.AppendLine("（4）删除选项：批量删除原来的子目录；<br>");
            }
            if (tab == tabArchive)
            {
                sb.AppendLine("<h2>目录归档</h2>");
                sb.AppendLine("（1）功能简述：工作目录的子目录以该子目录下（全部文件）的“最后写入日期”重命名；@开头的子目录则被略过！<br>");
                sb.AppendLine("（2）最后时间：子目录的最后写入时间 LastWriteTime 也将被重新设置；<br>");
                sb.AppendLine("（3）目录字节：子目录名中的一串数字是字节数，增加对照信息；<br>");
                sb.AppendLine("（4）目录前缀：子目录名字为 前缀+日期，如：QQ2021-10-08；<br>");
                sb.AppendLine("（5）版本控制：整体归档可以方便地管理程序、重要文件的各个版本；<br>");
            }
            if (tab == tabCategory)
            {
                sb.AppendLine("<h2>文档分拣</h2>");
                sb.AppendLine("（1）基本功能：自动将工作目录及其各级子目录的文件按日期或后缀“分拣（复制或移动）”到目标目录下；<br>");
                sb.AppendLine("（2）目标目录：按 日期 或 后缀 生成；<br>");
                sb.AppendLine("（3）删除选项：设置删除原始文件；<br>");
            }
            if (tab == tabTraversal)
            {
                sb.AppendLine("<h2>目录遍历</h2>");
                sb.AppendLine("（1）功能简述：工作目录及其子目录的文件信息生成 Excel 或 HTML 或 Text 文件。<br>");
                sb.AppendLine("（2）文件信息：文件名 或 目录名，字节数，编码（UTF-8等等），最后写入时间。<br>");
                sb.AppendLine("（3）文本文件：文本文件内以制表符号\\t分割。<br>");
            }
            if (tab == tabTransfer)
            {
                sb.AppendLine("<h2>文档转码</h2>");
                sb.AppendLine("（1）功能简述：全部文本文件（自动判定）或指定后缀的文本文件转为指定的编码；@开头的文件与目录则被略过！<br>");
                sb.AppendLine("（2）指定后缀：*.cs;*.cpp 这样。如果为空，则是全部文本文件；<br>");
                sb.AppendLine("（3）编码应用：UTF8+BOM不适于Linux，选择UTF-8 (Without BOM)较为合适。<br>");
            }
            if (tab == tabCopy)
            {
                sb.AppendLine("<h2>超级拷贝</h2>");
                sb.AppendLine("（1）触摸痛点：超多文件复制的痛苦在于长时间的准备，无法预期的中间结果及无法触及的过程；<br>");
                sb.AppendLine("（2）功能简述：超多文件的安全及可视的复制；<br>");
                sb.AppendLine("（3）中断续拷：任何原因中断，再来一次即可（重复文件自动跳过）。<br>");
            }
            if (tab == tabClean)
            {
                sb.AppendLine("<h2>目录清理</h2>");
                sb.AppendLine("（1）功能简述：清理空目录。删除0字节文件。<br>");
                sb.AppendLine("（2）目录优化：只有一个子目录，没有文件的目录，上升一级。<br>");
                sb.AppendLine("（3）垃圾文件：制定后缀的文件，删除！<br>");
                sb.AppendLine("（4）过期文件：删除指定时间段内的文件。<br>");
            }
            if (tab == tabSetting)
            {
                sb.AppendLine("<h2>系统设置</h2>");

                sb.AppendLine("（1）计算核心：8z内嵌了DotNetZip的源代码（较多细节），也支持应用模式的7z.exe（较多选项）；<br>");
                sb.AppendLine("（2）实现安装：如果是7z.exe模式，请事先安装7zip软件；<br>");
                sb.AppendLine("（3）高速目录：设置高速目录（SSD盘），可提高（批量）压缩速度；<br>");
                sb.AppendLine("（4）密码设置：设置加（解）密的密码，用于压缩（或解压）加密的压缩文件；<br>");
                sb.AppendLine("（5）文本文件：预留（高级企业版）PB级别的大小写敏感、单词局部、数字局部的全文检索系统；<br>");
                sb.AppendLine("（6）窗口置顶：方便操作；<br>");
                sb.AppendLine("（7）文件编码：关心文件的编码，则打开这个选项，但系统会变得慢一些；<br>");
                sb.AppendLine("（8）<a href='https://www.xingchen-soft.example/'>商洽 星辰软件开发有限公司 获取非凡软件产品。</a><br>");
                sb.AppendLine("（9）DotNetZip Project site: <a href='https://github.com/haf/DotNetZip.Semverd'>https://github.com/haf/DotNetZip.Semverd</a><br>");
                sb.AppendLine("（A）7zip website: <a href='https://www.7-zip.org/'>https://www.7-zip.org/</a><br>");
            }
            sb.Append(HtmlHelper.HTMLEnd());
            // The browser is found by name, searching all nested controls of panel2. Indexing [0]
            // throws if no control named "wb"+suffix exists.
            WebBrowser w = (WebBrowser)panel2.Controls.Find("wb" + tab.Name.Replace("tab", ""), true)[0];
            w.DocumentText = sb.ToString();
        }

        //目录合并
        private void MergeLoad()
        {
            // Same setup as CopyLoad, plus hand cursors on the two merge check boxes.
            btnMerge.Cursor = System.Windows.Forms.Cursors.Hand;
            brsMergeFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            brsMergeTo.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMerge.Visible = false;
            pbMerge.Style = ProgressBarStyle.Continuous;
            chMergeChild.Cursor = System.Windows.Forms.Cursors.Hand;
            chMergeDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            nbMergeFrom.Text = "0";
            nbMergeFrom.Visible = false;
            nbMergeTo.Text = "0";
            nbMergeTo.Visible = false;

            wbMerge.Dock = DockStyle.Fill;
            wbMerge.IsWebBrowserContextMenuEnabled = false;
            wbMerge.ScriptErrorsSuppressed = true;
            wbMerge.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        /// <summary>
        /// Same layout sum as CopyResize, for the merge source and target rows.
        /// </summary>
        private void MergeResize(int w0, int w1, int w2)
        {
            txtMergeFromFolder.Width = w0 - txtMergeFromFolder.Left - brsMergeFrom.Width - w1;
            brsMergeFrom.Left = txtMergeFromFolder.Left + txtMergeFromFolder.Width + w2;
            brsMergeFrom.Top = txtMergeFromFolder.Top;
            txtMergeToFolder.Width = w0 - txtMergeToFolder.Left - brsMergeTo.Width - w1;
            brsMergeTo.Left = txtMergeToFolder.Left + txtMergeToFolder.Width + w2;
            brsMergeTo.Top = txtMergeToFolder.Top;
        }

        private void brsMergeFrom_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtMergeFromFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void brsMergeTo_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtMergeToFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            if (txtMergeFromFolder.Text.Length < 1)
            {
                MessageBox.Show("合并（起始）目录未定义！");
                return;
            }
            if (!Directory.Exists(txtMergeFromFolder.Text))
            {
                MessageBox.Show("错误的合并（起始）目录：" + txtMergeFromFolder.Text);
                return;
            }

            if (txtMergeToFolder.Text.Length < 1)
            {
                MessageBox.Show("合并（目的）目录未定义！");
                return;
            }
            if (!Directory.Exists(txtMergeToFolder.Text))
            {
                MessageBox.Show("错误的合并（目的）目录：" + txtMergeToFolder.Text);
                return;
            }

            try
            {
                ProgressStart();

                // Set before Merge for the same reason as in the compare handler: FolderHelper
                // holds only one static progress delegate.
                FolderHelper.delegateProgress = new delegateFunc(ProgressFunc);
                string merge_result;
                // Merge returns its HTML report through merge_result, and it also receives the
                // delete option.
                FolderHelper.Merge(txtMergeFromFolder.Text, txtMergeToFolder.Text, chMergeDelete.Checked, out merge_result);
                wbMerge.DocumentText = HtmlHelper.HTMLHead() + merge_result + HtmlHelper.HTMLEnd();
                if (chMergeDelete.Checked)
                {
                    // Guarded by Directory.Exists, so DeleteSpaceFolder is skipped when the source
                    // root is gone after the merge.
                    if (Directory.Exists(txtMergeFromFolder.Text))
                    {
                        FolderHelper.DeleteSpaceFolder(new DirectoryInfo(txtMergeFromFolder.Text));
                    }
                }
                // Like the compare tab, the browser is tagged only after a merge that did not
                // throw.
                wbMerge.Tag = "1";
            }
            catch (Exception err)
            {
                wbMerge.DocumentText = HtmlHelper.HTMLHead() + "目录合并错误：" + err.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                ProgressClear();
            }
        }

        //系统设置
        private void SettingLoad()
        {
            // The 7z path box and its browse button start disabled;
            // rdSettingDotnetzip_CheckedChanged enables them when 7z mode is chosen.
            btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            brsSettingZiper.Cursor = System.Windows.Forms.Cursors.Hand;
            txtSettingZiperFolder.Enabled = false; brsSettingZiper.Enabled = false;
            brsSettingTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            chSettingTop.Cursor = System.Windows.Forms.Cursors.Hand;
            chSettingEncoder.Cursor = System.Windows.Forms.Cursors.Hand;
            rdSettingDotnetzip.Cursor = System.Windows.Forms.Cursors.Hand;
            rdSetting7z.Cursor = System.Windows.Forms.Cursors.Hand;
            pbSetting.Visible = false;
            pbSetting.Style = ProgressBarStyle.Continuous;
            nbSetting.Text = "0";
            nbSetting.Visible = false;

            wbSetting.Dock = DockStyle.Fill;
            wbSetting.IsWebBrowserContextMenuEnabled = false;
            wbSetting.ScriptErrorsSuppressed = true;
            wbSetting.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void SettingResize(int w0, int w1, int w2)
        {
            // Same sum as the other Resize methods for the 7z row. The text extensions box then
            // takes the same width as the temp folder box.
            txtSettingZiperFolder.Width = w0 - txtSettingZiperFolder.Left - brsSettingZiper.Width - w1;
            brsSettingZiper.Left = txtSettingZiperFolder.Left + txtSettingZiperFolder.Width + w2;
            brsSettingZiper.Top = txtSettingZiperFolder.Top;
            txtSettingFolder.Width = w0 - txtSettingZiperFolder.Left - brsSettingTemp.Width - w1;
            brsSettingTemp.Left = txtSettingFolder.Left + txtSettingFolder.Width + w2;
            brsSettingTemp.Top = txtSettingFolder.Top;
            txtSettingTextfileExtentions.Width = txtSettingFolder.Width;
        }

        /// <summary>
        /// The state is read from rdSetting7z, not from the sender. In 7z mode the path controls
        /// are enabled and App7z is updated only if the path names an existing file. An empty path
        /// gives no message.
        /// </summary>
        private void rdSettingDotnetzip_CheckedChanged(object sender, EventArgs e)
        {
            txtSettingZiperFolder.Enabled = rdSetting7z.Checked;
            brsSettingZiper.Enabled = rdSetting7z.Checked;
            if (rdSetting7z.Checked && txtSettingZiperFolder.Text.Length>0)
            {
                if (File.Exists(txtSettingZiperFolder.Text))
                {
                    ZipHelper.App7z = txtSettingZiperFolder.Text;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("7z.exe目录错误，请重新设置。");
                }
            }
        }

        /// <summary>
        /// App7z changes only while the typed text names an existing file, so partial input does
        /// not replace it. An invalid path leaves the previous value in place.
        /// </summary>
        private void txtSettingZiperFolder_TextChanged(object sender, EventArgs e)
        {
            if (File.Exists(txtSettingZiperFolder.Text))
            {
                ZipHelper.App7z = txtSettingZiperFolder.Text;
            }
        }

        private void brsSettingZiper_Click(object sender, EventArgs e)
        {
            // Unlike the text-changed handler, this sets App7z without checking that the file
            // exists.
            openFileDialog1.InitialDirectory = "C:\\Program Files\\";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtSettingZiperFolder.Text = openFileDialog1.FileName;
                ZipHelper.App7z = txtSettingZiperFolder.Text;
            }
        }

        /// <summary>
        /// The label acts as a link that switches to the settings tab.
        /// </summary>
        private void label16_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabSetting;
        }

        private void brsSettingTemp_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtSettingFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Takes effect at once; it is saved to 8z.config only when SaveConfig runs.
        /// </summary>
        private void chSettingTop_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = chSettingTop.Checked;
        }

        /// <summary>
        /// Builds a MyConfiguration from the controls, serializes it with JsonHelper and writes
        /// 8z.config with a UTF-8 BOM. The two check boxes are stored as the strings "TOP" and
        /// "SHOWENCODING", or "" when unchecked. Any error is shown as plain text in the settings
        /// browser.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                UTF8Encoding encoding = new UTF8Encoding(true);
                MyConfiguration object_my_configuration = new MyConfiguration()
                {
                    Kernal = rdSetting7z.Checked ? "7z" : "DotNetZip",
                    Ziper = txtSettingZiperFolder.Text
                };
                // This sets App7z whether or not the file exists, unlike the text-changed handler.
                ZipHelper.App7z = txtSettingZiperFolder.Text;
                // The key and charset arguments must match the ones in LoadConfig. If they differ,
                // decryption of existing config files fails, and the catch there stops the
                // settings that follow from loading.
                object_my_configuration.Password = CryptHelper.AES256Encrypt(txtSettingPassword.Text, "PLACEHOLDER_KEY_32_CHARACTERS_00", "utf-8");
                object_my_configuration.TempFolder = txtSettingFolder.Text;
                object_my_configuration.TextExtension = txtSettingTextfileExtentions.Text;
                object_my_configuration.Top = chSettingTop.Checked ? "TOP" : "";
                object_my_configuration.Encoding = chSettingEncoder.Checked ? "SHOWENCODING" : "";

                string str_Object_My_Configuration = JsonHelper.Serialize(object_my_configuration);
                File.WriteAllText(Application.StartupPath + "\\8z.config", str_Object_My_Configuration, encoding);

            }
            catch (Exception err)
            {
                wbSetting.DocumentText = err.Message;
            }
        }

        /// <summary>
        /// Reads 8z.config if it exists and leaves the controls as they are if not. Each value is
        /// applied only when non-empty, so empty saved values keep the current control state. Ziper
        /// is applied before Kernal, so the path box and App7z are filled before the radio buttons
        /// change. An exception is shown in the settings browser, and the later fields are then
        /// skipped.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                if (File.Exists(Application.StartupPath + "\\8z.config"))
                {
                    UTF8Encoding encoding = new UTF8Encoding(true);
                    MyConfiguration object_my_configuration = JsonHelper.Deserialize<MyConfiguration>(File.ReadAllText(Application.StartupPath + "\\8z.config", encoding));

                    if (object_my_configuration.Ziper.Length > 0)
                    {
                        txtSettingZiperFolder.Text = object_my_configuration.Ziper;
                        ZipHelper.App7z = txtSettingZiperFolder.Text;
                    }

                    // Any Kernal value other than these two leaves both radio buttons unchanged.
                    if (object_my_configuration.Kernal == "DotNetZip") { rdSettingDotnetzip.Checked = true; }
                    else if (object_my_configuration.Kernal == "7z") { rdSetting7z.Checked = true; }

                    if (object_my_configuration.Password.Length > 0) { txtSettingPassword.Text = CryptHelper.AES256Decrypt(object_my_configuration.Password, "PLACEHOLDER_KEY_32_CHARACTERS_00", "utf-8"); }

                    if (object_my_configuration.TempFolder.Length > 0) { txtSettingFolder.Text = object_my_configuration.TempFolder; }

                    if (object_my_configuration.TextExtension.Length > 0) { txtSettingTextfileExtentions.Text = object_my_configuration.TextExtension; }

                    // The marker can only check the box, never uncheck it. A missing "TOP" keeps
                    // whatever state the box already has.
                    if (object_my_configuration.Top.Length > 0 && object_my_configuration.Top == "TOP") { chSettingTop.Checked = true; }

                    if (object_my_configuration.Encoding.Length > 0 && object_my_configuration.Encoding == "SHOWENCODING") { chSettingEncoder.Checked = true; }
                }
            }
            catch (Exception err)
            {
                wbSetting.DocumentText = err.Message;
            }
        }

        /// <summary>
        /// Settings are written only here; changes made in the controls are not saved until this
        /// button is clicked.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            SaveConfig();
        }

        //目录信息
        private void SummaryLoad()
        {
            // Prepares the summary tab the same way as the other Load methods, and hides the
            // subfolder check box.
            btnSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            brsSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            chSummaryChild.Visible = false;
            chSummaryChild.Cursor = System.Windows.Forms.Cursors.Hand;
            pbSummary.Visible = false;
            pbSummary.Style = ProgressBarStyle.Continuous;
            nbSummary.Text = "0";
            nbSummary.Visible = false;

            wbSummary.Dock = DockStyle.Fill;
            wbSummary.Visible = true;
            wbSummary.IsWebBrowserContextMenuEnabled = false;
            wbSummary.ScriptErrorsSuppressed = true;
            wbSummary.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void SummaryResize(int w0, int w1, int w2)
        {
            // Same layout sum as the other Resize methods, for the summary tab's single folder
            // row.
            txtSummaryFolder.Width = w0 - txtSummaryFolder.Left - brsSummary.Width - w1;
            brsSummary.Left = txtSummaryFolder.Left + txtSummaryFolder.Width + w2;
            brsSummary.Top = txtSummaryFolder.Top;
        }

        private void brsSummary_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtSummaryFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    }
}
