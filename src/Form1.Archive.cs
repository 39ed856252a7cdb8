/*
 * Renames each top-level subfolder of a chosen work folder to a date-based archive name, and also
 * holds the control fields that all the Form1 partial files share. ArchiveLoad sets up the Archive
 * tab and ArchiveResize lays it out. btnArchive_Click works in two passes. First it deletes
 * folders that FolderHelper.IsaSpace reports and moves every other folder to a random temporary
 * name. Then it sorts the folders newest first and moves each one to the prefix plus the date
 * found by a recursive traversal, optionally followed by the traversal's Length. Folders whose
 * names start with "@" are skipped in both passes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace FolderMagic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Control fields for every tab. Because Form1 is a partial class, each tab's Load, Resize
        /// and click handlers in the other files reach these same instances.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txtZipFolder;
        private Button btnZip;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox chSettingTop;
        private Label label2;
        private CheckBox chZipDelete;
        private WebBrowser wbSummary;
        private OpenFileDialog openFileDialog1;
        private Button btnCompare;
        private TextBox txtMergeToFolder;
        private Button btnArchive;
        private Button btnMerge;
        private Timer timer1;
        private TabControl tabControl1;
        private TabPage tabZip;
        private TabPage tabCompare;
        private TextBox txtCompareToFolder;
        private Label label6;
        private TextBox txtCompareFromFolder;
        private Label label5;
        private TabPage tabMerge;
        private Label label7;
        private TextBox txtMergeFromFolder;
        private Label label8;
        private TabPage tabArchive;
        private TextBox txtArchiveFolder;
        private Label label9;
        private TabPage tabSummary;
        private Button btnSummary;
        private TextBox txtSummaryFolder;
        private Label label10;
        private TabPage tabSetting;
        private TextBox txtSettingZiperFolder;
        private Label label4;
        private CheckBox chZipPassword;
        private Label label3;
        private Button btnSetting;
        private Button brsSettingZiper;
        private Button brsSummary;
        private Button brsZip;
        private Button brsCompareTo;
        private Button brsCompareFrom;
        private Button brsMergeTo;
        private Button brsMergeFrom;
        private Button brsArchive;
        private TabPage tabCategory;
        private Label label11;
        private Button brsCategoryTo;
        private Button brsCategoryFrom;
        private Button btnCategory;
        private Label label12;
        private TextBox txtCategoryToFolder;
        private TextBox txtCategoryFromFolder;
        private Label label13;
        private Panel panel1;
        private Panel panel2;
        private TabPage tabUnzip;
        private Button brsUnzip;
        private Button btnUnzip;
        private TextBox txtUnzipFolder;
        private Label label14;
        private CheckBox chUnzipPassword;
        private Label label16;
        private CheckBox chUnzipOptimize;
        private Label label15;
        private Label label17;
        private CheckBox chUnzipChild;
        private Label label18;
        private Label label19;
        private Label label20;
        private CheckBox chMergeDelete;
        private Label label23;
        private RadioButton rbCategoryByType;
        private RadioButton rdCategoryByExtention;
        private RadioButton rdCategoryByDatetime;
        private Label label24;
        private CheckBox chMergeChild;
        private Panel panel3;
        private RadioButton rdCategoryByYearMonthDay;
        private RadioButton rdCategoryByYearMonth;
        private RadioButton rdCategoryByYear;
        private TextBox txtSettingTextfileExtentions;
        private Label label27;
        private CheckBox chCategoryDelete;
        private ProgressBar pbZip;
        private Button brsSettingTemp;
        private TextBox txtSettingFolder;
        private Label label28;
        private ProgressBar pbUnzip;
        private CheckBox chArchiveLength;
        private ProgressBar pbArchive;
        private ProgressBar pbMerge;
        private ProgressBar pbCategory;
        private CheckBox chSummaryChild;
        private Label label21;
        private ProgressBar pbCompare;
        private RadioButton rdZipByLastWritetime;
        private RadioButton rdZipByFoldername;
        private WebBrowser wbCategory;
        private WebBrowser wbArchive;
        private WebBrowser wbMerge;
        private WebBrowser wbCompare;
        private WebBrowser wbUnzip;
        private WebBrowser wbZip;
        private WebBrowser wbSetting;
        private RadioButton rdSetting7z;
        private RadioButton rdSettingDotnetzip;
        private Label label26;
        private CheckBox chUnzipDelete;
        private CheckBox chZipOptimize;
        private CheckBox chZipRestore;
        private ProgressBar pbSummary;
        private Panel panel4;
        private Label lbEcho;
        private Panel panel5;
        private ProgressBar pbSetting;
        private MaskedTextBox txtSettingPassword;
        private Label label29;
        private Label label25;
        private TextBox txtArchivePre;
        private CheckBox chArchiveOptimize;
        private TabPage tabTraversal;
        private TabPage tabTransfer;
        private RadioButton rdTraversalHtml;
        private RadioButton rdTraversalExcel;
        private ProgressBar pbTraversal;
        private Label label30;
        private Button brsTraversal;
        private Button btnTraversal;
        private TextBox txtTraversalFolder;
        private Label label31;
        private Label label36;
        private ComboBox cbTransferTo;
        private Label label35;
        private Label label34;
        private TextBox txtTransferExtension;
        private Button brsTransfer;
        private ProgressBar pbTransfer;
        private Label label32;
        private Button btnTransfer;
        private TextBox txtTransferFolder;
        private Label label33;
        private WebBrowser wbTransfer;
        private WebBrowser wbTraversal;
        private RadioButton rdTraversalText;
        private CheckBox chTransferBackup;
        private FileSystemWatcher fileSystemWatcher1;
        private FileSystemWatcher fileSystemWatcher2;
        private Button button1;
        private TabPage tabCopy;
        private TabPage tabClean;
        private Label label22;
        private ProgressBar pbCopy;
        private Button brsCopyTo;
        private Button brsCopyFrom;
        private Button btnCopy;
        private Label label37;
        private TextBox txtCopyToFolder;
        private TextBox txtCopyFromFolder;
        private Label label38;
        private ProgressBar pbClean;
        private Label label39;
        private Button brsClean;
        private Button btnClean;
        private TextBox txtCleanFolder;
        private Label label40;
        private WebBrowser wbClean;
        private WebBrowser wbCopy;
        private RadioButton rdUnzipGB2312;
        private RadioButton rdUnzipUTF8;
        private RadioButton rdUnzipANSI;
        private Label label44;
        private Label label43;
        private DateTimePicker dtCleanEnd;
        private DateTimePicker dtCleanBegin;
        private TextBox txtCleanExtensions;
        private Label label41;
        private CheckBox chClean0File;
        private CheckBox chCleanSpacefolder;
        private CheckBox chCleanDatetime;
        private CheckBox chCleanOptimize;
        private CheckBox chCompareDuplicate;
        private CheckBox chSettingEncoder;
        /// <summary>
        /// The Load methods shown here set their nb* labels to "0" and hide them.
        /// </summary>
        private Label nbSummary;
        private Label nbZip;
        private Label nbUnzip;
        private Label nbCompareTo;
        private Label nbCompareFrom;
        private Label nbMergeTo;
        private Label nbMergeFrom;
        private Label nbArchive;
        private Label nbTraversal;
        private Label nbClean;
        private Label nbCategoryTo;
        private Label nbCategoryFrom;
        private Label nbTransfer;
        private Label nbCopyTo;
        private Label nbCopyFrom;
        private Label nbSetting;

        /// <summary>
        /// Prepares the Archive tab: hand cursors on clickable controls, a hidden continuous
        /// progress bar, and a checkbox caption that uses today's date as a sample folder name. The
        /// result browser fills its tab, hides its context menu and script errors, and shares
        /// WebbrowserDocumentCompleted with the other tabs.
        /// </summary>
        private void ArchiveLoad()
        {
            this.btnArchive.Cursor = Cursors.Hand;
            this.brsArchive.Cursor = Cursors.Hand;
            this.pbArchive.Visible = false;
            this.pbArchive.Style = ProgressBarStyle.Continuous;
            chArchiveOptimize.Cursor = Cursors.Hand;

            chArchiveLength.Cursor = Cursors.Hand;
            chArchiveLength.Text = "目录名含有字节数，比如：" + DateTime.Now.ToString("yyyy-MM-dd") + " 32123";

            nbArchive.Text = "0";
            nbArchive.Visible = false;
            wbArchive.Dock = DockStyle.Fill;
            wbArchive.IsWebBrowserContextMenuEnabled = false;
            wbArchive.ScriptErrorsSuppressed = true;
            wbArchive.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }


        private void ArchiveResize(int w0, int w1, int w2)
        {
            // The text box takes whatever width is left after the browse button and margin w1. For
            // example, w0 800, Left 100, button width 30 and w1 20 give a width of 650. With w2 5,
            // the button then sits at Left 100 + 650 + 5 = 755, on the same row.
            txtArchiveFolder.Width = w0 - txtArchiveFolder.Left - brsArchive.Width - w1;
            brsArchive.Left = txtArchiveFolder.Left + txtArchiveFolder.Width + w2;
            brsArchive.Top = txtArchiveFolder.Top;
        }

        private void brsArchive_Click(object sender, EventArgs e)
        {
            // Copies the picked path only when the dialog returns OK, so cancelling keeps the old
            // text. The one folderBrowserDialog1 is reused by every tab.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtArchiveFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        private void chArchiveLength_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the caption from today's date each time, so its example matches the mode:
            // with the size suffix when checked, without it when unchecked.
            chArchiveLength.Text = chArchiveLength.Checked
                ? "目录名含有字节数。如：" + DateTime.Now.ToString("yyyy-MM-dd") + " 4321，利于区分。"
                : "目录名不含有字节数。如：" + DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void btnArchive_Click(object sender, EventArgs e)
        {

            // Empty text and missing folders are rejected before any folder is touched.
            if (txtArchiveFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            else if (!Directory.Exists(txtArchiveFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtArchiveFolder.Text);
                return;
            }

            // An exception stops the remaining renames. Folders already moved keep their new
            // names, and the message goes to the result browser rather than a dialog.
            try
            {
                ProgressStart();

                DirectoryInfo root = new DirectoryInfo(txtArchiveFolder.Text);
                foreach (DirectoryInfo d in root.GetDirectories())
                {
                    // Names starting with "@" mark folders to leave untouched.
                    if (!d.Name.StartsWith("@"))
                    {
                        // A folder reported by IsaSpace is deleted instead of archived, and the
                        // loop moves on.
                        if (FolderHelper.IsaSpace(d))
                        {
                            FolderHelper.DeleteSpaceFolder(d);
                            continue;
                        }
                        //Rename the folders
                        //将二级目录都先改为随机的16位字母目录，用于排序默认为修改日期
                        string tempFolder = Path.Combine(root.FullName, FolderHelper.RandFolder());//运行期间使用的临时目录
                        // Moving every folder off its current name first means that in the second
                        // pass no folder still holds its old name while others are being renamed.
                        tempFolder = FileHelper.DirectoryEscape(tempFolder);
                        Directory.Move(d.FullName, tempFolder);
                        // Reports the old path: the static Directory.Move does not update d.
                        ProgressFunc(d.FullName);
                    }
                }
                //取得相关日期排序修改归档目录  
                List<DirectoryInfo> lstDirectory = ConvertHelper<DirectoryInfo>.ArrayToList(root.GetDirectories());
                // Sorts descending by UTC write time, so the newest folders are renamed first.
                // root.GetDirectories() reads the folder again, so the "@" folders are included
                // here and the loop skips them.
                lstDirectory.Sort((x, y) => y.LastWriteTimeUtc.CompareTo(x.LastWriteTimeUtc));
                //根据排序好的目录进行重命名      
                foreach (DirectoryInfo d in lstDirectory)
                {
                    if (!d.Name.StartsWith("@"))
                    {
                        // With Recursion set, the traversal walks the whole folder and supplies
                        // the LastWriteTime and Length used in the new name.
                        TraversalQueue t = new TraversalQueue();
                        t.Recursion = true;
                        t.Execute(d.FullName);
                        // Example: prefix "A" and a traversal date of 2021-03-05 give
                        // root\A2021-03-05, or root\A2021-03-05 4096 when the size box is ticked
                        // and Length is 4096. The result is then passed through DirectoryEscape.
                        // An empty prefix leaves only the date.
                        string archiveFolder = Path.Combine(root.FullName, txtArchivePre.Text + t.LastWriteTime.ToString("yyyy-MM-dd"));
                        if (chArchiveLength.Checked)
                            archiveFolder = archiveFolder + " " + t.Length;
                        archiveFolder = FileHelper.DirectoryEscape(archiveFolder);

                        // Stamps the folder with the traversal's time before moving it, so the
                        // folder's own write time matches the date in its new name.
                        Directory.SetLastWriteTime(d.FullName, t.LastWriteTime);
                        Directory.Move(d.FullName, archiveFolder);
                        ProgressFunc(d.FullName);
                    }
                }

                // Tag "1" is set only on success. This path writes no DocumentText, unlike the
                // error path.
                this.wbArchive.Tag = "1";                 
            }
            catch (Exception eE)
            {
                this.wbArchive.DocumentText = HtmlHelper.HTMLHead() + "目录归档错误：" + eE.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                // Runs whether or not the archive failed, so the progress display is reset either
                // way.
                ProgressClear();
            }
        }
    }
}
