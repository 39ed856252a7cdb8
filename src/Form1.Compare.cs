/*
 * Prepares the Compare tab: two folder rows with browse buttons, a duplicate checkbox, hidden
 * counters and a result browser.
 */
using System;
using System.Windows.Forms;

namespace FolderMagic
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Uses the same browser settings and shared DocumentCompleted handler as the other tabs.
        /// </summary>
        private void CompareLoad()
        {
            this.btnCompare.Cursor = Cursors.Hand;
            this.brsCompareFrom.Cursor = Cursors.Hand;
            this.brsCompareTo.Cursor = Cursors.Hand;
            this.pbCompare.Visible = false;
            this.pbCompare.Style = ProgressBarStyle.Continuous;
            chCompareDuplicate.Cursor = Cursors.Hand;

            nbCompareFrom.Text = "0";
            nbCompareFrom.Visible = false;
            nbCompareTo.Text = "0";
            nbCompareTo.Visible = false;
            wbCompare.Dock = DockStyle.Fill;
            wbCompare.IsWebBrowserContextMenuEnabled = false;
            wbCompare.ScriptErrorsSuppressed = true;
            wbCompare.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void CompareResize(int w0, int w1, int w2)
        {
            // Applies the shared width rule to the From row and the To row.
            txtCompareFromFolder.Width = w0 - txtCompareFromFolder.Left - brsCompareFrom.Width - w1;
            brsCompareFrom.Left = txtCompareFromFolder.Left + txtCompareFromFolder.Width + w2;
            brsCompareFrom.Top = txtCompareFromFolder.Top;

            txtCompareToFolder.Width = w0 - txtCompareToFolder.Left - brsCompareTo.Width - w1;
            brsCompareTo.Left = txtCompareToFolder.Left + txtCompareToFolder.Width + w2;
            brsCompareTo.Top = txtCompareToFolder.Top;
        }

        /// <summary>
        /// Fills the From box; the Second handler below fills the To box. Cancel leaves the text
        /// unchanged.
        /// </summary>
        private void brsCompareFirst_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtCompareFromFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        private void brsCompareSecond_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtCompareToFolder.Text = folderBrowserDialog1.SelectedPath;
        }
    }
}
