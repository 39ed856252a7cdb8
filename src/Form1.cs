/*
 * Runs the main window's batch folder tools: a folder summary page, text file re-encoding, a
 * traversal report, batch unpacking and per-subfolder packing, along with startup, layout and
 * embedded browser setup. Each of the five tool click handlers first checks its text-box paths
 * with message boxes. It then calls ProgressStart, points a helper's progress delegate at
 * ProgressFunc and does the work. Any exception message is shown in that tab's browser, and
 * ProgressClear runs in finally. Form1_Load prepares every tab, loads thumbnail and saved
 * settings, and starts a 100 ms timer that polls hidden fields in the current tab's page to fill
 * labels and folder boxes. Those controls are located by names built from tab_name through
 * ControlOf.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
namespace FolderMagic
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class Form1 : Form
    {
        #region 目录分析
        /// <summary>
        /// 执行按钮
        /// </summary>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            //检查工作目录
            if (txtSummaryFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            if (!Directory.Exists(txtSummaryFolder.Text))
            {
                MessageBox.Show("工作目录（" + txtSummaryFolder.Text + "）不存在！");
                return;
            }
            // Once both checks pass, the page is assembled in the order head, FolderHelper.Summary
            // body, end, and handed to wbSummary in one assignment. A failure part-way therefore
            // never shows a half page, only the error text from the catch.
            // FolderHelper.delegateProgress is a static field, so it is pointed at this form's
            // ProgressFunc again on every run.
            try
            {
                //开启等待条显示
                this.ProgressStart();
                //分配器
                StringBuilder result = new StringBuilder();
                //添加头部
                result.Append(HtmlHelper.HTMLHead());
                //进度条
                FolderHelper.delegateProgress = this.ProgressFunc;
                //分析
                result.Append(FolderHelper.Summary(txtSummaryFolder.Text));
                //完成
                result.Append(HtmlHelper.HTMLEnd());
                //输出
                wbSummary.DocumentText = result.ToString();
                // Tag becomes "1" only after a page was rendered; the catch path leaves Tag as it
                // was.
                wbSummary.Tag = "1";
            }
            catch (Exception ex)
            {
                // The error goes out as bare text, without the HtmlHelper head and end that the
                // other tabs wrap around their error messages.
                wbSummary.DocumentText = "目录分析错误：" + ex.Message;
            }
            finally
            {
                //关闭等待条
                this.ProgressClear();
            }
        }
        #endregion
        #region 文件转码

        /// <summary>
        /// Prepares the transcoding tab once at load: the progress bar starts hidden, the target
        /// encoding defaults to the first combo item, and the browser is hooked to the same
        /// WebbrowserDocumentCompleted handler as the other tabs' browsers in this class.
        /// </summary>
        private void TransferLoad()
        {
            btnTransfer.Cursor = Cursors.Hand;
            brsTransfer.Cursor = Cursors.Hand;
            pbTransfer.Visible = false;
            pbTransfer.Style = ProgressBarStyle.Continuous;
            this.cbTransferTo.SelectedIndex = 0;
            chTransferBackup.Cursor = Cursors.Hand;
            // The counter label starts at "0" and hidden; timer1_Tick later writes page prompts
            // into the nb label of the current tab.
            this.nbTransfer.Text = "0";
            this.nbTransfer.Visible = false;
            this.wbTransfer.Dock = DockStyle.Fill;
            wbTransfer.IsWebBrowserContextMenuEnabled = false;
            wbTransfer.ScriptErrorsSuppressed = true;
            wbTransfer.DocumentCompleted += WebbrowserDocumentCompleted;
        }

        /// <summary>
        /// Stretches the folder box to fill the tab width minus the browse button and a right
        /// margin w1, then puts the button w2 pixels to its right on the same row. With w0 = 800,
        /// Left = 12, button width 75, w1 = 12 and w2 = 3, the box becomes 701 wide and the button
        /// sits at 716.
        /// </summary>
        private void TransferResize(int w0, int w1, int w2)
        {
            this.txtTransferFolder.Width = w0 - this.txtTransferFolder.Left - this.brsTransfer.Width - w1;
            this.brsTransfer.Left = this.txtTransferFolder.Left + this.txtTransferFolder.Width + w2;
            this.brsTransfer.Top = this.txtTransferFolder.Top;
        }

        /// <summary>
        /// 浏览按钮
        /// </summary>
        private void brsTransfer_Click(object sender, EventArgs e)
        {
            // The box changes only when the dialog ends with OK. The dialog instance is the same
            // one the other tabs' browse buttons use.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtTransferFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 执行按钮
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // An empty path stops at the first message and a path that is not an existing folder
            // at the second. Neither starts the progress display.
            if (txtTransferFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            if (!Directory.Exists(txtTransferFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtTransferFolder.Text);
                return;
            }
            try
            {
                //开启等待条显示
                this.ProgressStart();
                //获得所有文件
                TraversalQueue traversal = new TraversalQueue();
                // With Recursion on, the queue also lists files in nested folders. The progress
                // delegate is attached before Execute, so the scan itself reports progress.
                traversal.Recursion = true;
                traversal.delegateProgress = this.ProgressFunc;
                traversal.Execute(txtTransferFolder.Text);
                //扩展名
                List<string> extensions = new List<string>();
                // An empty extension box leaves the list empty, which later lets every extension
                // through.
                if (txtTransferExtension.Text.Length > 0)
                {
                    // Example: "*.TXT;*.cs" is lowered to "*.txt;*.cs", then "*." becomes "." and
                    // splitting on ';' gives ".txt" and ".cs". These match FileInfo.Extension,
                    // which is also lowered before comparing; empty pieces from stray semicolons
                    // are dropped.
                    extensions = ConvertHelper<string>.ArrayToList(txtTransferExtension.Text.ToLower().Replace("*.", ".").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                }
                //编码
                string encoding = cbTransferTo.SelectedItem.ToString();
                // Encoding.Default stays in place for any combo text not matched below. "UTF-8"
                // builds UTF8Encoding(false), which writes no byte-order mark, while "UTF-8 + BOM"
                // builds one that does.
                Encoding encode = Encoding.Default;
                if (encoding == "UTF-8") encode = new UTF8Encoding(false);
                if (encoding == "UTF-8 + BOM") encode = new UTF8Encoding(true);
                if (encoding == "UNICODE") encode = Encoding.Unicode;
                if (encoding == "GB2312") encode = Encoding.GetEncoding("GB2312");
                if (encoding == "ANSI") encode = Encoding.Default;
                //处理
                foreach (InfoLite item in traversal.Items)
                {
                    // Files are skipped in this order: entries that are not files, names starting
                    // with "@", files whose parent folder starts with "@", extensions FileHelper
                    // treats as binary, and content FileHelper.IsTextFile rejects. Then come
                    // extensions outside the user's list, and finally files whose detected
                    // encoding name already equals the combo text, compared case-insensitively.
                    if (!item.IsFile) continue;
                    FileInfo file = item.FileInfo;
                    if (file.Name.StartsWith("@")) continue;
                    // Only the immediate parent folder's name is tested, so a file two levels
                    // below an "@" folder is still converted.
                    if (file.Directory.Name.StartsWith("@")) continue;
                    if (FileHelper.IsaBinaryFile(file.Extension)) continue;
                    if (!FileHelper.IsTextFile(file.FullName)) continue;
                    if (extensions.Count > 0 && !extensions.Exists(ext => file.Extension.ToLower() == ext)) continue;
                    if (FileHelper.GetFileEncodingName(file).ToLower() == encoding.ToLower()) continue;
                    //可能产生的错误
                    Encoding from = FileHelper.GetFileEncoding(file);
                    //读取
                    string content = File.ReadAllText(file.FullName, from);
                    //备份
                    if (chTransferBackup.Checked)
                    {
                        // The backup name swaps the extension for .bak, e.g. notes.txt becomes
                        // notes.bak, then passes through FileHelper.FileEscape. The original is
                        // moved, not copied, so the write below creates a new file at the old path
                        // from the text already read into memory.
                        string backup = Path.ChangeExtension(file.FullName, ".bak");
                        backup = FileHelper.FileEscape(backup);
                        File.Move(file.FullName, backup);
                    }
                    //打开写入
                    File.WriteAllText(file.FullName, content, encode);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop. Files rewritten before it keep their new encoding,
                // and only the message is shown.
                wbTransfer.DocumentText = HtmlHelper.HTMLHead() + "文件转码错误：" + ex.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                //关闭等待条
                this.ProgressClear();
            }
        }

        #endregion
        #region 目录遍历
        /// <summary>
        /// 加载文件
        /// </summary>
        private void TraversalLoad()
        {
            // Prepares the traversal tab once at load, in the same pattern as the other tabs: hand
            // cursors, the hidden progress bar and counter, and a filling browser with no context
            // menu or script error dialogs.
            this.btnTraversal.Cursor = Cursors.Hand;
            this.brsTraversal.Cursor = Cursors.Hand;
            this.pbTraversal.Visible = false;
            this.pbTraversal.Style = ProgressBarStyle.Continuous;
            this.rdTraversalExcel.Cursor = Cursors.Hand;
            this.rdTraversalHtml.Cursor = Cursors.Hand;
            this.rdTraversalText.Cursor = Cursors.Hand;
            this.nbTraversal.Text = "0";
            this.nbTraversal.Visible = false;
            this.wbTraversal.Dock = DockStyle.Fill;
            wbTraversal.IsWebBrowserContextMenuEnabled = false;
            wbTraversal.ScriptErrorsSuppressed = true;
            wbTraversal.DocumentCompleted += WebbrowserDocumentCompleted;
        }

        /// <summary>
        /// 调整大小
        /// </summary>
        private void TraversalResize(int w0, int w1, int w2)
        {
            // Same layout rule as TransferResize: the box fills the width left after the button
            // and margin w1, and the button follows it at a gap of w2.
            this.txtTraversalFolder.Width = w0 - this.txtTraversalFolder.Left - this.brsTraversal.Width - w1;
            this.brsTraversal.Left = this.txtTraversalFolder.Left + this.txtTraversalFolder.Width + w2;
            this.brsTraversal.Top = this.txtTraversalFolder.Top;
        }

        /// <summary>
        /// 浏览按钮
        /// </summary>
        private void brsTraversal_Click(object sender, EventArgs e)
        {
            // Only an OK result copies the chosen path into the traversal folder box.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtTraversalFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 执行按钮
        /// </summary>
        private void btnTraversal_Click(object sender, EventArgs e)
        {
            // The folder must be non-empty text naming an existing directory before any work or
            // progress display starts.
            if (txtTraversalFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            if (!Directory.Exists(txtTraversalFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtTraversalFolder.Text);
                return;
            }
            try
            {
                //开启等待条显示
                this.ProgressStart();
                //类型
                string type = ".xlsx";
                // ".xlsx" is also the result when no radio button is checked. Because the tests
                // run in sequence, a later checked button overrides an earlier one.
                if (rdTraversalExcel.Checked) type = ".xlsx";
                if (rdTraversalHtml.Checked) type = ".html";
                if (rdTraversalText.Checked) type = ".txt";
                //实例
                FolderFetcher ff = new FolderFetcher();
                // FolderFetcher gets its own instance delegate here, unlike the static delegates
                // FolderHelper and ZipHelper use.
                ff.delegateProgress = this.ProgressFunc;
                //遍历
                string result = ff.Traversal(txtTraversalFolder.Text, type);
                //文件名
                DirectoryInfo folder = new DirectoryInfo(txtTraversalFolder.Text);
                //html统一输出，需要标题
                if (type == ".html") result = result.Replace(">8z<", ">" + folder.Name + "<");

                // The report is saved inside the traversed folder under that folder's name plus
                // the type. For example, folder C:\Work\Docs gives C:\Work\Docs\Docs.html, written
                // as UTF-8 with a byte-order mark. For .html, each ">8z<" in the text was first
                // replaced by the folder name.
                string filename = folder.Name + type;
                //输出到工作目录
                File.WriteAllText(Path.Combine(txtTraversalFolder.Text, filename), result, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // The error replaces the browser page, wrapped in the shared HTML head and end; no
                // report file is written if the exception came before the write.
                wbTraversal.DocumentText = HtmlHelper.HTMLHead() + "目录遍历错误：" + ex.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                //关闭等待条
                this.ProgressClear();
            }
        }
        #endregion
        #region 文件解压

        /// <summary>
        /// 加载文件
        /// </summary>
        private void UnzipLoad()
        {
            // Prepares the unpacking tab once at load: option boxes and encoding radio buttons get
            // hand cursors, and the browser follows the shared setup.
            this.btnUnzip.Cursor = Cursors.Hand;
            this.brsUnzip.Cursor = Cursors.Hand;
            this.pbUnzip.Visible = false;
            this.pbUnzip.Style = ProgressBarStyle.Continuous;
            this.chUnzipChild.Cursor = Cursors.Hand;
            this.chUnzipPassword.Cursor = Cursors.Hand;
            this.chUnzipOptimize.Cursor = Cursors.Hand;
            this.chUnzipDelete.Cursor = Cursors.Hand;
            this.rdUnzipUTF8.Cursor = Cursors.Hand;
            this.rdUnzipGB2312.Cursor = Cursors.Hand;
            this.rdUnzipANSI.Cursor = Cursors.Hand;
            this.nbUnzip.Text = "0";
            this.nbUnzip.Visible = false;
            this.wbUnzip.Dock = DockStyle.Fill;
            wbUnzip.IsWebBrowserContextMenuEnabled = false;
            wbUnzip.ScriptErrorsSuppressed = true;
            wbUnzip.DocumentCompleted += WebbrowserDocumentCompleted;
        }

        /// <summary>
        /// 调整大小
        /// </summary>
        private void UnzipResize(int w0, int w1, int w2)
        {
            // Same layout rule as the other tabs' resize methods, applied to the unpacking folder
            // box and its browse button.
            this.txtUnzipFolder.Width = w0 - this.txtUnzipFolder.Left - this.brsUnzip.Width - w1;
            this.brsUnzip.Left = this.txtUnzipFolder.Left + this.txtUnzipFolder.Width + w2;
            this.brsUnzip.Top = this.txtUnzipFolder.Top;
        }

        /// <summary>
        /// 浏览按钮
        /// </summary>
        private void brsUnzip_Click(object sender, EventArgs e)
        {
            // Only an OK result copies the chosen path into the unpacking folder box.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtUnzipFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 选中事件
        /// </summary>
        private void chUnzipDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box asks for confirmation, and any answer but Yes unticks it. That
            // untick raises this handler again with Checked false, so no second prompt appears.
            if (chUnzipDelete.Checked)
            {
                if (MessageBox.Show("您确认解压后可以删除原来的压缩文件吗？", "", MessageBoxButtons.YesNo) != DialogResult.Yes) chUnzipDelete.Checked = false;
            }
        }

        /// <summary>
        /// 执行按钮
        /// </summary>
        private void btnUnzip_Click(object sender, EventArgs e)
        {
            //工作目录
            if (txtUnzipFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            if (!Directory.Exists(txtUnzipFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtUnzipFolder.Text);
                return;
            }
            //密码判断
            if (chUnzipPassword.Checked && txtSettingPassword.Text.Length < 1)
            {
                // A password is required only when the password box is ticked. The password itself
                // comes from the settings tab's text box.
                MessageBox.Show("未定义加密密码，请进入[系统设置]！");
                return;
            }
            //是否需要7z
            DirectoryInfo folder = new DirectoryInfo(txtUnzipFolder.Text);
            // Only the top-level files of the work folder are inspected. Any archive there other
            // than .zip stops the run before progress starts, unless the 7z core is selected in
            // settings.
            foreach (FileInfo file in folder.GetFiles())
            {
                if (FileHelper.IsaZipFile(file.Extension) && file.Extension.ToLower() != ".zip" && !rdSetting7z.Checked)
                {
                    MessageBox.Show("目录中含有非.zip的压缩文件，需要7z.exe的支持。\n请去[系统设置]配置核心为7z。", "功能需求");
                    return;
                }                
            }
            //执行
            try
            {
                //开启等待条显示
                this.ProgressStart();
                //回调
                ZipHelper.delegateProgress = this.ProgressFunc;
                //密码
                string password = (chUnzipPassword.Checked && txtSettingPassword.Text.Length > 0) ? txtSettingPassword.Text : "";
                //编码
                string encoding = "UTF-8";
                // The name defaults to "UTF-8"; ANSI uses the WebName of the system default
                // encoding. Only the DotNetZip branch receives this value.
                if (rdUnzipGB2312.Checked) encoding = "GB2312";
                if (rdUnzipANSI.Checked) encoding = Encoding.Default.WebName;
                //7z核心模式
                if (rdSetting7z.Checked)
                {
                    // The two core branches are separate ifs. If neither settings radio button is
                    // checked, nothing is unpacked and the handler simply finishes.
                    ZipHelper.UnzipFolder(txtUnzipFolder.Text, password, chUnzipOptimize.Checked, chUnzipChild.Checked, chUnzipDelete.Checked);
                }
                //dotnetzip核心模式
                if (rdSettingDotnetzip.Checked)
                {
                    // The work folder is passed as both source and destination, so archives unpack
                    // inside the folder that holds them. The three flags follow in the order
                    // optimise, child, delete.
                    ZipHelper.Decompress(txtUnzipFolder.Text, txtUnzipFolder.Text, password, encoding, chUnzipOptimize.Checked, chUnzipChild.Checked, chUnzipDelete.Checked);
                }
            }
            catch (Exception ex)
            {
                // The error replaces the browser page, wrapped in the shared HTML head and end.
                wbUnzip.DocumentText = HtmlHelper.HTMLHead() + "批量解压错误：" + ex.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                //关闭等待条
                this.ProgressClear();
            }
        }

        #endregion
        /// <summary>
        /// 设置 Embedded webbrowser 控件默认使用的 IE 版本。
        /// 无此设置则默认使用 IE7。
        /// </summary>
        /// <param name="ieVersion">
        /// IE 版本号。如 8 表示 IE8。
        /// 如果机器上安装了和此版本号对应的 IE，则使用此 IE 版本，否则使用已安装的最高版本，
        /// 如 7 7，此时支持 IE8，则使用 IE7.
        /// </param>
        public static void SetWebBrowserFeatures(int ieVersion)
        {
            // don't change the registry if running in-proc inside Visual Studio
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
                return;

            // The value name is the executable's file name without its folder, which is how
            // FeatureControl entries identify a process. Both values are written under
            // HKEY_CURRENT_USER, so they apply to the current user only.
            var appName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
            var featureControlRegKey = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\" +
                   "FeatureControl\\";

            uint IE_Value;
            // For 11 this yields 11000; GetEmulationMode below gives the mapping for other inputs.
            IE_Value = GetEmulationMode(ieVersion);

            Registry.SetValue(featureControlRegKey + "FEATURE_BROWSER_EMULATION",
                appName, IE_Value, RegistryValueKind.DWord);

            // enable the features which are "On" for the full Internet Explorer browser
            Registry.SetValue(featureControlRegKey + "FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION",
                appName, 1, RegistryValueKind.DWord);
        }

        /// <summary>
        /// 获取IE版本
        /// </summary>
        public static int GetBrowserVersion()
        {
            // svcVersion is read first and Version only when it is absent. The text before the
            // first dot is parsed, so "11.0.9600.1" gives 11. If parsing fails, ieVersion stays 0
            // and the check below throws, as it does for any major version under 7.
            int ieVersion = 0;
            using (RegistryKey ieKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer",
                RegistryKeyPermissionCheck.ReadSubTree,
                System.Security.AccessControl.RegistryRights.QueryValues))
            {
                object value = ieKey.GetValue("svcVersion");
                if (null == value)
                {
                    value = ieKey.GetValue("Version");
                    if (null == value)
                        throw new ApplicationException("Microsoft Internet Explorer is required!");
                }

                int.TryParse(value.ToString().Split('.')[0], out ieVersion);
            }

            if (ieVersion < 7)
                throw new ApplicationException("不支持的浏览器版本!");

            return ieVersion;
        }

        /// <summary>
        /// 指定INTERNET EXPLORER的版本模式
        /// </summary>
        public static uint GetEmulationMode(int browserVersion)
        {
            // Inputs 7 to 11 map to the version times 1000, e.g. 9 gives 9000. Anything else, such
            // as 6 or 12, keeps this 11000 default.
            uint mode = 11000; // Internet Explorer 11. Webpages are displayed in IE11 Standards mode, 
                               // regardless of the !DOCTYPE directive.

            switch (browserVersion)
            {
                case 7:
                    mode = 7000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE7 
                                 // Standards mode.
                    break;
                case 8:
                    mode = 8000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE8 mode. 
                    break;
                case 9:
                    mode = 9000; // Internet Explorer 9. Webpages containing standards-based !DOCTYPE directives are 
                                 // displayed in IE9 mode.                    
                    break;
                case 10:
                    mode = 10000; // Internet Explorer 10. Webpages containing standards-based !DOCTYPE directives are 
                                  // displayed in IE10 mode.
                    break;
                case 11:
                    mode = 11000; // Internet Explorer 11. Webpages containing standards-based !DOCTYPE directives are 
                                  // displayed in IE11 mode.
                    break;
            }
            return mode;
        }

        #region 目录打包

        /// <summary>
        /// 加载文件
        /// </summary>
        private void ZipLoad()
        {
            // Prepares the packing tab once at load; the browser follows the same setup as the
            // other tabs.
            this.btnZip.Cursor = Cursors.Hand;
            this.brsZip.Cursor = Cursors.Hand;
            this.pbZip.Visible = false;
            this.pbZip.Style = ProgressBarStyle.Continuous;
            this.chZipDelete.Cursor = Cursors.Hand;
            this.chZipPassword.Cursor = Cursors.Hand;
            this.rdZipByFoldername.Cursor = Cursors.Hand;
            // The label shows the current date as a sample archive name. It is fixed when the form
            // loads and does not update later.
            this.rdZipByLastWritetime.Text = "按最后日期，如：" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".zip";
            this.rdZipByLastWritetime.Cursor = Cursors.Hand;
            this.chZipOptimize.Cursor = Cursors.Hand;
            this.chZipRestore.Cursor = Cursors.Hand;
            this.nbZip.Text = "0";
            this.nbZip.Visible = false;
            this.wbZip.Dock = DockStyle.Fill;
            wbZip.IsWebBrowserContextMenuEnabled = false;
            wbZip.ScriptErrorsSuppressed = true;
            wbZip.DocumentCompleted += WebbrowserDocumentCompleted;
        }

        /// <summary>
        /// 调整大小
        /// </summary>
        private void ZipResize(int w0, int w1, int w2)
        {
            this.txtZipFolder.Width = w0 - this.txtZipFolder.Left - this.brsZip.Width - w1;
            this.brsZip.Left = this.txtZipFolder.Left + this.txtZipFolder.Width + w2;
            this.brsZip.Top = this.txtZipFolder.Top;
        }

        /// <summary>
        /// 浏览按钮
        /// </summary>
        private void brsZip_Click(object sender, EventArgs e)
        {
            // Only an OK result copies the chosen path into the packing folder box.
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtZipFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 执行按钮
        /// </summary>
        private void btnZip_Click(object sender, EventArgs e)
        {
            //7z.exe
            if (rdSetting7z.Checked && !File.Exists(txtSettingZiperFolder.Text))
            {
                // Checks run in this order: the 7z executable (only when the 7z core is chosen,
                // and txtSettingZiperFolder must name an existing file), the work folder, the
                // optional fast folder, then the password. The first failure returns before
                // anything is touched.
                MessageBox.Show("未定义 7z.exe 文件！");
                return;
            }
            //工作目录
            if (txtZipFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            if (!Directory.Exists(txtZipFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtZipFolder.Text);
                return;
            }
            // The fast folder is optional. When it is empty, DotNetZip archives are written
            // straight into the work folder.
            if (txtSettingFolder.Text.Length > 0 && !Directory.Exists(txtSettingFolder.Text))
            {
                MessageBox.Show("错误的高速目录：" + txtSettingFolder.Text);
                return;
            }
            //密码判断
            if (chZipPassword.Checked && txtSettingPassword.Text.Length < 1)
            {
                MessageBox.Show("密码未定义，请进入[系统设置]！");
                return;
            }
            //执行
            try
            {
                //开启等待条显示
                this.ProgressStart();
                //目录名
                DirectoryInfo folder = new DirectoryInfo(txtZipFolder.Text);
                // Only direct subfolders are packed, one archive each. The array is kept so that
                // the delete step later walks the same folders.
                DirectoryInfo[] dirs = folder.GetDirectories();
                //回调
                ZipHelper.delegateProgress = this.ProgressFunc;
                //外部映射
                Dictionary<string, string> maps = new Dictionary<string, string>();
                //遍历当前目录
                foreach (DirectoryInfo dir in dirs)
                {
                    //忽略@前缀
                    if (dir.Name.StartsWith("@")) continue;
                    //压缩对象
                    string target = dir.FullName;
                    //优化
                    if (chZipOptimize.Checked)
                    {
                        // With optimise on, the folder that FolderHelper.Digging returns for dir
                        // is packed instead of dir. Both the traversal and the archive use that
                        // target.
                        target = FolderHelper.Digging(dir).FullName;
                    }
                    //获取文件
                    TraversalQueue traversal = new TraversalQueue();
                    traversal.Recursion = true;
                    // The traversal supplies FileCount, used to skip folders with no files, and
                    // LastWriteTime, used to name and date the archive. ProgressFunc is called
                    // directly once per folder because this queue has no delegate attached.
                    traversal.Execute(target);
                    ProgressFunc(dir.FullName);
                    //非空目录
                    if (traversal.FileCount >= 1)
                    {
                        //密码
                        string password = (chZipPassword.Checked && txtSettingPassword.Text.Length > 0) ? txtSettingPassword.Text : "";
                        //7z压缩核心
                        if (rdSetting7z.Checked)
                        {
                            //压缩包
                            string mapfile;
                            // ZipDirectory reports through mapfile the archive name it produced,
                            // and maps records the folder-based name for the renaming pass after
                            // the loop. A repeated mapfile makes Dictionary.Add throw, which ends
                            // the whole run through the catch below.
                            ZipHelper.ZipDirectory(folder.FullName, txtSettingFolder.Text, target, ZipHelper.DefaultExtension, traversal.LastWriteTime, password, chZipDelete.Checked, out mapfile);
                            maps.Add(mapfile, dir.Name + ZipHelper.DefaultExtension);
                        }
                        //dotnetzip压缩核心
                        if (rdSettingDotnetzip.Checked)
                        {
                            //压缩包
                            string pack = (rdZipByFoldername.Checked ? dir.Name : traversal.LastWriteTime.ToString("yyyy-MM-dd")) + ZipHelper.DefaultExtension;
                            // The archive is named after the folder or after the content's last
                            // write date, plus DefaultExtension, e.g. folder Photos gives Photos
                            // plus that extension. The work-folder path goes through
                            // FileHelper.FileEscape, but when a fast folder is set, the archive is
                            // first written there under the plain name.
                            string fullname = FileHelper.FileEscape(Path.Combine(folder.FullName, pack));
                            if (txtSettingFolder.Text.Length > 0) fullname = Path.Combine(txtSettingFolder.Text, pack);
                            //压缩
                            ZipHelper.Compress(target, fullname, password, "utf-8", null);
                            //高速目录做中转
                            if (txtSettingFolder.Text.Length > 0)
                            {
                                // After compressing in the fast folder, the archive moves into the
                                // work folder under an escaped name. Either way, fullname ends up
                                // pointing at the archive's final place.
                                string escaped = FileHelper.FileEscape(Path.Combine(folder.FullName, pack));
                                File.Move(fullname, escaped);
                                fullname = escaped;
                            }
                            //最后日期
                            FileInfo fi = new FileInfo(fullname);
                            // The archive's timestamp is set to the newest time among its content,
                            // so it carries the content's date rather than the time it was packed.
                            fi.LastWriteTime = traversal.LastWriteTime;
                        }
                    }
                }
                //做最后日期需要重新扫描生成的压缩包
                if (rdSetting7z.Checked)
                {
                    // The rescan lists every archive with DefaultExtension in the work folder.
                    // Only files whose name is a key in maps are renamed; all others are left as
                    // they are.
                    List<FileInfo> mzips = ConvertHelper<FileInfo>.ArrayToList(folder.GetFiles("*" + ZipHelper.DefaultExtension));
                    // Comparing yyyy-MM-dd text orders archives by date, earliest first, because
                    // that format sorts as text in date order. List.Sort is not stable, so
                    // archives from the same day have no fixed order.
                    mzips.Sort((a, b) => string.Compare(a.LastWriteTime.ToString("yyyy-MM-dd"), b.LastWriteTime.ToString("yyyy-MM-dd")));
                    for (int i = 0; i < mzips.Count; i++)
                    {
                        //按最后日期命名回原
                        if (rdZipByLastWritetime.Checked && maps.ContainsKey(mzips[i].Name))
                        {
                            // The new name is the archive's own last write date plus the
                            // extension, passed through FileEscape. The move is skipped when the
                            // escaped name already equals the current full name.
                            string fullname = Path.Combine(mzips[i].DirectoryName, mzips[i].LastWriteTime.ToString("yyyy-MM-dd") + ZipHelper.DefaultExtension);
                            fullname = FileHelper.FileEscape(fullname);
                            if (mzips[i].FullName != fullname) File.Move(mzips[i].FullName, fullname);
                        }
                        //按文件夹命名回原
                        if (rdZipByFoldername.Checked && maps.ContainsKey(mzips[i].Name) && maps[mzips[i].Name] != null)
                        {
                            // The folder name recorded for this archive is restored, escaped
                            // through FileEscape, and the archive is moved under that name in the
                            // work folder.
                            string fullname = FileHelper.FileEscape(Path.Combine(folder.FullName, maps[mzips[i].Name]));
                            File.Move(mzips[i].FullName, fullname);
                        }
                    }
                }
                //删除压缩对象
                if (chZipDelete.Checked)
                {
                    // Deletion runs only after every folder has been packed and renamed, so an
                    // exception earlier leaves all source folders in place. Each folder is removed
                    // with everything inside it.
                    foreach (DirectoryInfo dir in dirs)
                    {
                        //忽略@前缀
                        if (dir.Name.StartsWith("@")) continue;
                        //删除
                        dir.Delete(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error replaces the browser page; archives made before the exception remain
                // on disk.
                wbZip.DocumentText = HtmlHelper.HTMLHead() + "批量压缩错误：" + ex.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                //关闭等待条
                this.ProgressClear();
            }
        }
        #endregion
        #region 变量与构造

        /// <summary>
        /// 当前功能层
        /// </summary>
        private TabPage tab { get; set; }

        /// <summary>
        /// 当前功能层的名称 tab_name
        /// </summary>
        private string tab_name { get; set; } = "";

        /// <summary>
        /// 当前目录的目录栈
        /// </summary>
        private Stack<DirectoryInfo> folder_stack = new Stack<DirectoryInfo>();

        /// <summary>
        /// 生成器
        /// </summary>
        private StringBuilder html = new StringBuilder();

        /// <summary>
        /// 高亮后的文件名
        /// </summary>
        private string last = "";

        /// <summary>
        /// 请在 Summary 中初始化！
        /// </summary>
        private DateTime start_time = DateTime.Now;
        /// <summary>
        /// Like start_time, it starts at the time the form object is created.
        /// </summary>
        private DateTime finish_time = DateTime.Now;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // The argument 11 becomes the registry value 11000 through GetEmulationMode. At design
            // time SetWebBrowserFeatures returns without writing anything.
            SetWebBrowserFeatures(11);
        }

        #endregion
        #region 窗体与功能控制

        /// <summary>
        /// 初始化
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //DEBUG
            this.button1.Visible = false;
            // The title shows the product version and the current year and month.
            this.Text = "8z, A MAGICAL FOLDER TOOLBOX, NORTHWIND TOOLS CO. (" + Application.ProductVersion + ") " + DateTime.Now.ToString("yyyy-MM");
            //窗口大小与位置
            this.Width = (int)(Screen.PrimaryScreen.Bounds.Width * 0.618d);
            // On a 1920 by 1080 primary screen, the window becomes 1186 wide (0.618 of the width,
            // truncated) and 864 high. The two lines below then centre it at left 367, top 108.
            this.Height = (int)(Screen.PrimaryScreen.Bounds.Height * 0.8d);
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            //放置
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;            
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            //默认选项
            this.tabControl1.SelectedIndex = 0;
            // tab must be set before anything calls ControlOf, which searches inside it for
            // non-browser names. It starts on the summary page, matching SelectedIndex 0.
            this.tab = this.tabSummary;
            //加载
            this.SummaryLoad();
            // Each tab's Load method runs once, here. The ones shown in this class also subscribe
            // their browser to WebbrowserDocumentCompleted, so repeated calls would attach the
            // handler again.
            this.ZipLoad();
            this.UnzipLoad();
            this.CompareLoad();
            this.MergeLoad();
            this.ArchiveLoad();
            this.TraversalLoad();
            this.CategoryLoad();
            this.TransferLoad();
            this.CopyLoad();
            this.CleanLoad();
            this.SettingLoad();
            //加载配置文件
            ThumbnailHelper.Load(Path.Combine(Application.StartupPath, "8z.thumbs"));
            // The thumbnail data is read from 8z.thumbs beside the executable before the saved
            // configuration is loaded. Form1_FormClosing writes it back.
            this.LoadConfig();
            //显示
            this.InformationShowing();
            //主帮助
            this.Help();
            //关闭等待条
            this.ProgressClear();
            //计时器
            this.timer1.Interval = 100;
            // The timer starts last, after every tab is set up. It drives timer1_Tick ten times a
            // second.
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 窗体关闭时
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes back the thumbnail data that Form1_Load read at startup.
            ThumbnailHelper.Save();
        }

        /// <summary>
        /// 窗体尺寸调整
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            //最小化的情况下会设置为零
            //因此赋值dock
            if (this.Height > 300 && this.Width > 600)
            {
                // Layout runs only while the form is taller than 300 and wider than 600, so very
                // small windows are skipped as well as minimised ones.
                this.FormResize();
            }
        }

        /// <summary>
        /// 各组件协同调整
        /// </summary>
        private void FormResize()
        {
            // Every tab receives the same three numbers: the tab control's width, the summary
            // folder box's left edge reused as the right margin, and a 3-pixel gap before the
            // browse button.
            int w0 = this.tabControl1.Width;
            int w1 = this.txtSummaryFolder.Left;
            int w2 = 3;
            this.SummaryResize(w0, w1, w2);
            this.ZipResize(w0, w1, w2);
            this.UnzipResize(w0, w1, w2);
            this.CompareResize(w0, w1, w2);
            this.MergeResize(w0, w1, w2);
            this.ArchiveResize(w0, w1, w2);
            this.CategoryResize(w0, w1, w2);
            this.TraversalResize(w0, w1, w2);
            this.TransferResize(w0, w1, w2);
            this.CopyResize(w0, w1, w2);
            this.CleanResize(w0, w1, w2);
            this.SettingResize(w0, w1, w2);
        }

        /// <summary>
        /// 动态显示控件
        /// </summary>
        private void InformationShowing()
        {
            // Only the selected tab's browser stays visible; the others are hidden on every tab
            // change.
            this.wbSummary.Visible = this.tabControl1.SelectedTab == this.tabSummary;
            this.wbZip.Visible = this.tabControl1.SelectedTab == this.tabZip;
            this.wbUnzip.Visible = this.tabControl1.SelectedTab == this.tabUnzip;
            this.wbCompare.Visible = this.tabControl1.SelectedTab == this.tabCompare;
            this.wbMerge.Visible = this.tabControl1.SelectedTab == this.tabMerge;
            this.wbArchive.Visible = this.tabControl1.SelectedTab == this.tabArchive;
            this.wbCategory.Visible = this.tabControl1.SelectedTab == this.tabCategory;
            this.wbTraversal.Visible = this.tabControl1.SelectedTab == this.tabTraversal;
            this.wbTransfer.Visible = this.tabControl1.SelectedTab == this.tabTransfer;
            this.wbCopy.Visible = this.tabControl1.SelectedTab == this.tabCopy;
            this.wbClean.Visible = this.tabControl1.SelectedTab == this.tabClean;
            this.wbSetting.Visible = this.tabControl1.SelectedTab == this.tabSetting;
        }

        /// <summary>
        /// 页面调整大小
        /// </summary>
        private void tabControl1_Resize(object sender, EventArgs e)
        {
            // Resizing the tab control runs the same layout as a form resize, but without the size
            // threshold.
            this.FormResize();
        }

        /// <summary>
        /// 选项卡切换
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //显示
            this.InformationShowing();
            //帮助
            this.Help();
        }

        /// <summary>
        /// Polls the current tab's browser on every tick, passing values from the page to the form.
        /// Hidden elements p1 and p2 carry prompt text for the nb labels, and v1 and v2 carry a
        /// path for the folder boxes. With tab_name empty nothing happens. Control names are built
        /// as a prefix plus tab_name, e.g. "wb" plus "Zip" for the packing browser.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //无模块
            if (this.tab_name.Length < 1) return;
            //获取对象
            WebBrowser wb = (WebBrowser)this.ControlOf("wb" + tab_name);
            //未初始化
            if (wb.Document == null) return;
            //双路接口法
            for (int i = 1; i <= 2; i++)
            {
                //从非MAGIC文件页面取变量
                if (wb.Document.GetElementById("p" + i) != null)
                {
                    // A non-empty prompt is copied to the label only when it differs from the
                    // label's text. The element is then cleared even when it was empty, so each
                    // value is handled once.
                    string prompt = wb.Document.GetElementById("p" + i).GetAttribute("value");
                    //从文件夹对象给予文本框变量
                    if (prompt.Length > 0)
                    {
                        //特殊处理，会导致content过长
                        if (tab.Controls.ContainsKey("nb" + this.tab_name + "From"))
                        {
                            // Tabs that have an nb From label use both channels, 1 for From and 2
                            // for To. Other tabs use only channel 1, for their single nb label,
                            // and ignore p2 apart from clearing it.
                            if (i == 1)
                            {
                                Label nb = (Label)this.ControlOf("nb" + this.tab_name + "From");
                                if (prompt != nb.Text) nb.Text = prompt;
                            }
                            if (i == 2)
                            {
                                Label nb = (Label)this.ControlOf("nb" + this.tab_name + "To");
                                if (prompt != nb.Text) nb.Text = prompt;
                            }
                        }
                        else if (i == 1)
                        {
                            Label nb = (Label)this.ControlOf("nb" + this.tab_name);
                            if (prompt != nb.Text) nb.Text = prompt;
                        }
                    }
                    //刷新
                    wb.Document.GetElementById("p" + i).SetAttribute("value", "");
                }
                //刷头部空白区的目录跳转状态 
                if (wb.Document.GetElementById("v" + i) != null)
                {
                    // The value is cleared right after reading, before it is validated, so text
                    // that fails the checks below is consumed as well.
                    string content = wb.Document.GetElementById("v" + i).GetAttribute("value");
                    //仅当已正确赋值目录状态时方认定有效，否则刷新的空值会导致界面刷新，最终以下拉返回顶部结束
                    //D:\\
                    wb.Document.GetElementById("v" + i).SetAttribute("value", "");
                    // Only text with a drive colon at index 1 counts, e.g. "D:\Docs". Shorter text
                    // or other forms are dropped without action.
                    if (content.Length >= 2 && content.Substring(1, 1) == ":")
                    {
                        //预览无7z，则弹框提示
                        if (FileHelper.IsaZipFile(new FileInfo(content).Extension) && !rdSetting7z.Checked)
                        {
                            MessageBox.Show("如果需要预览压缩文件的目录与文件结构，[系统设置]必须正确配置为7z模式。", "功能需求");
                        }
                        //是否文件夹
                        if (FolderChecker(content, out string folder))
                        {
                            if (File.Exists(content)) content = folder;
                            //特殊处理，会导致content过长
                            if (tab.Controls.ContainsKey("txt" + this.tab_name + "FromFolder"))
                            {
                                // Two-folder tabs fill From from channel 1 and To from channel 2.
                                // Single-folder tabs, in the line below, take only channel 1.
                                if (i == 1) ((TextBox)this.ControlOf("txt" + this.tab_name + "FromFolder")).Text = content;
                                if (i == 2) ((TextBox)this.ControlOf("txt" + this.tab_name + "ToFolder")).Text = content;
                            }
                            else if (i == 1) ((TextBox)this.ControlOf("txt" + this.tab_name + "Folder")).Text = content;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 特殊处理：文件的空白区
        /// 提取目录状态
        /// 不用的情况很多，很难全部移除
        /// </summary>
        /// <param name="path"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        private bool FolderChecker(string path,out string folder)
        {
            // Returns true for an existing folder, with folder given a trailing backslash (D:\Docs
            // becomes D:\Docs\), or for an existing file, with folder set to its parent directory.
            // Otherwise it returns false and leaves folder equal to path. Text shorter than two
            // characters, or without a colon at index 1, is rejected before any disk check.
            folder = path;
            if (path.Length < 2) return false;
            if (path.Substring(1, 1) != ":") return false;
            if (Directory.Exists(folder))
            {
                //必须带右划线
                if (!folder.EndsWith(@"\")) folder = folder + @"\";
                return true;
            }
            if (File.Exists(folder))
            {
                folder = new FileInfo(folder).DirectoryName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取指定名称的控件
        /// </summary>
        private object ControlOf(string name)
        {
            // Names starting with "wb" are looked up anywhere under panel2, all other names only
            // inside the current tab. Find also searches nested children and the first match is
            // returned, so the named control must exist; otherwise indexing the empty result
            // throws.
            if (name.StartsWith("wb"))
            {
                return this.panel2.Controls.Find(name, true)[0];
            }
            return this.tab.Controls.Find(name, true)[0];
        }
        #endregion
    }
}
