/*
 * Deletes unwanted items under a chosen folder: folders that FolderHelper.IsaSpace reports,
 * zero-length files, files with listed extensions, and files whose write time falls in a date
 * range. Folders that IsaSingle reports are passed to FolderHelper.Optimize. btnClean_Click reads
 * the options into form fields and runs FolderCleaner recursively from the root. It then re-checks
 * the parents of changed folders, taken from the clean_node stack, so that a parent left in the
 * same state can be handled too. Actions and errors are appended to clean_history and shown as
 * HTML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace FolderMagic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parents of folders that were deleted or optimized, waiting for a non-recursive re-check.
        /// </summary>
        Stack<DirectoryInfo> clean_node = new Stack<DirectoryInfo>();
        StringBuilder clean_history = new StringBuilder();
        /// <summary>
        /// Lower-case, comma-terminated extension list built by btnClean_Click, for example
        /// ".tmp,.log,".
        /// </summary>
        string RemovedExtensions = "";
        /// <summary>
        /// Inclusive write-time range for the date rule, used only when chCleanDatetime is ticked.
        /// </summary>
        DateTime TimespanBegin = new DateTime();
        DateTime TimespanEnd = new DateTime();

        private void CleanLoad()
        {
            this.btnClean.Cursor = Cursors.Hand;
            this.brsClean.Cursor = Cursors.Hand;
            this.pbClean.Visible = false;
            this.pbClean.Style = ProgressBarStyle.Continuous;
            chCleanSpacefolder.Cursor = Cursors.Hand;
            chCleanOptimize.Cursor = Cursors.Hand;
            chClean0File.Cursor = Cursors.Hand;
            this.chCleanDatetime.Cursor = Cursors.Hand;
            // Defaults the range to the last fifty years up to now.
            dtCleanBegin.Value = System.DateTime.Now.AddYears(-50);
            dtCleanEnd.Value = System.DateTime.Now;

            nbClean.Text = "0";
            nbClean.Visible = false;
            wbClean.Dock = DockStyle.Fill;
            wbClean.IsWebBrowserContextMenuEnabled = false;
            wbClean.ScriptErrorsSuppressed = true;
            wbClean.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void CleanResize(int w0, int w1, int w2)
        {
            txtCleanFolder.Width = w0 - txtCleanFolder.Left - brsClean.Width - w1;
            brsClean.Left = txtCleanFolder.Left + txtCleanFolder.Width + w2;
            brsClean.Top = txtCleanFolder.Top;
        }

        private void brsClean_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtCleanFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Cleans one folder and, when recursion is true, each subfolder depth first. An exception
        /// is logged and ends only this call's remaining work, including its subfolders. Sibling
        /// folders carry on, because each child call has its own catch.
        /// </summary>
        private void FolderCleaner(DirectoryInfo folder, bool recursion = true)
        {
            try
            {
                // The folder may already be gone, removed by an earlier step.
                if (!folder.Exists) return;
                ProgressFunc(folder.FullName);

                // The parent is pushed so the later pass re-checks it, since removing this folder
                // may leave the parent in the same state. DirectoryInfo.Delete() without arguments
                // is not recursive.
                if (chCleanSpacefolder.Checked && FolderHelper.IsaSpace(folder))
                {
                    clean_node.Push(folder.Parent);
                    folder.Delete();
                    clean_history.AppendLine(DateTime.Now.ToString("s") + " DELETE SPACE FOLDER " + folder.FullName + "<br>");
                    return;
                }

                if (chCleanOptimize.Checked && FolderHelper.IsaSingle(folder))
                {
                    clean_node.Push(folder.Parent);
                    FolderHelper.Optimize(folder);
                    clean_history.AppendLine(DateTime.Now.ToString("s") + " OPTIMIZE FOLDER " + folder.FullName + "<br>");
                }

                // The rules are tried in order and a file is deleted at most once. A file without
                // an extension never matches the extension rule. Example: "a.LOG" becomes ".log,",
                // which is found in ".tmp,.log,".
                foreach (FileInfo f in folder.GetFiles())
                {
                    if (chClean0File.Checked && f.Length < 1)
                    {
                        f.Delete();
                    }
                    else if (RemovedExtensions.Length > 0 && f.Extension.Length > 0 && RemovedExtensions.Contains(f.Extension.ToLower() + ","))
                    {
                        f.Delete();
                    }
                    else if (chCleanDatetime.Checked && f.LastWriteTime >= TimespanBegin && f.LastWriteTime <= TimespanEnd)
                    {
                        f.Delete();
                    }
                }

                // The re-check pass calls with recursion false, so only that one folder is visited
                // again.
                if (recursion)
                {
                    foreach (DirectoryInfo f in folder.GetDirectories())
                    {
                        FolderCleaner(f, recursion);
                    }
                }
            }
            catch (Exception exception)
            {
                clean_history.AppendLine(DateTime.Now.ToString("s") + " ERROR " + folder.FullName + " " + exception.Message + "<br>");
            }
        }

        private void btnClean_Click(object sender, EventArgs e)
        {

            if (txtCleanFolder.Text.Length < 1)
            {
                MessageBox.Show("工作目录未定义！");
                return;
            }
            else if (!Directory.Exists(txtCleanFolder.Text))
            {
                MessageBox.Show("错误的工作目录：" + txtCleanFolder.Text);
                return;
            }

            try
            {
                ProgressStart();
                // Example: " *.TMP, *.log" becomes "*.tmp,*.log" and then ".tmp,.log,". Empty text
                // stays empty, which turns the extension rule off.
                RemovedExtensions = txtCleanExtensions.Text.Replace(" ", "").Trim().ToLower();
                if (RemovedExtensions.Length > 0) RemovedExtensions = RemovedExtensions.Replace("*.", ".") + ",";
                TimespanBegin = dtCleanBegin.Value;
                TimespanEnd = dtCleanEnd.Value;
                // These fields live on the form, so state from a previous run is cleared first.
                clean_node.Clear();
                clean_history.Clear();
                clean_history.Append(HtmlHelper.HTMLHead());

                DirectoryInfo root = new DirectoryInfo(txtCleanFolder.Text);
                FolderCleaner(root);

                // Re-checks the pushed parents in LIFO order without recursion. Each re-check can
                // push its own parent, so changes climb upward. Paths no longer than the root's
                // are skipped, which keeps the root itself from being re-checked.
                while (clean_node.Count > 0)
                {
                    DirectoryInfo level = clean_node.Pop();
                    if (level.FullName.Length > root.FullName.Length) FolderCleaner(level, false);
                }

                clean_history.Append(HtmlHelper.HTMLEnd());
                wbClean.DocumentText = clean_history.ToString();
                // Tag "1" marks a finished run; the error path sets only DocumentText.
                wbClean.Tag = "1";  
            }
            catch (Exception eE)
            {
                this.wbClean.DocumentText = HtmlHelper.HTMLHead() + "目录清理错误：" + eE.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                ProgressClear();
            }
        }


    }
}
