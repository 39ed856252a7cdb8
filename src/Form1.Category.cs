/*
 * Sorts files from a source folder into subfolders of a target folder through
 * FolderHelper.Category, grouped either by extension or by a date format. CategoryLoad sets up the
 * tab and CategoryResize lays out both path rows. btnCategory_Click checks both paths and picks
 * the format from the radio buttons. It then runs the sort with ProgressFunc as FolderHelper's
 * progress delegate and shows FolderHelper's static history as HTML. When the delete box is
 * ticked, the whole source folder is removed afterwards.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace FolderMagic
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Each date radio shows today's date in its own format, as a preview of the folder names
        /// it produces.
        /// </summary>
        private void CategoryLoad()
        {
            this.btnCategory.Cursor = Cursors.Hand;
            this.brsCategoryFrom.Cursor = Cursors.Hand;
            this.brsCategoryTo.Cursor = Cursors.Hand;
            this.pbCategory.Visible = false;
            this.pbCategory.Style = ProgressBarStyle.Continuous;
            rdCategoryByDatetime.Cursor = Cursors.Hand;
            rdCategoryByExtention.Cursor = Cursors.Hand;
            rdCategoryByYear.Cursor = Cursors.Hand;
            rdCategoryByYearMonth.Cursor = Cursors.Hand;
            rdCategoryByYearMonthDay.Cursor = Cursors.Hand;
            rdCategoryByYear.Cursor = Cursors.Hand; rdCategoryByYear.Text = DateTime.Now.ToString("yyyy");
            rdCategoryByYearMonth.Cursor = Cursors.Hand; rdCategoryByYearMonth.Text = DateTime.Now.ToString("yyyy-MM");
            rdCategoryByYearMonthDay.Cursor = Cursors.Hand; rdCategoryByYearMonthDay.Text = DateTime.Now.ToString("yyyy-MM-dd");
            chCategoryDelete.Cursor = Cursors.Hand;

            nbCategoryFrom.Text = "0";
            nbCategoryFrom.Visible = false;
            nbCategoryTo.Text = "0";
            nbCategoryTo.Visible = false;
            wbCategory.Dock = DockStyle.Fill;
            wbCategory.IsWebBrowserContextMenuEnabled = false;
            wbCategory.ScriptErrorsSuppressed = true;
            wbCategory.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebbrowserDocumentCompleted);
        }

        private void CategoryResize(int w0, int w1, int w2)
        {
            // Applies the same width rule as the other tabs, once to the source row and once to
            // the target row.
            txtCategoryFromFolder.Width = w0 - txtCategoryFromFolder.Left - brsCategoryFrom.Width - w1;
            brsCategoryFrom.Left = txtCategoryFromFolder.Left + txtCategoryFromFolder.Width + w2;
            brsCategoryFrom.Top = txtCategoryFromFolder.Top;

            txtCategoryToFolder.Width = w0 - txtCategoryToFolder.Left - brsCategoryTo.Width - w1;
            brsCategoryTo.Left = txtCategoryToFolder.Left + txtCategoryToFolder.Width + w2;
            brsCategoryTo.Top = txtCategoryToFolder.Top;
        }


        private void brsCategoryFrom_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtCategoryFromFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        private void brsCategoryTo_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtCategoryToFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        private void rdCategoryByDatetime_CheckedChanged(object sender, EventArgs e)
        {
            // The year, month and day choices in panel3 can be used only while sorting by date is
            // selected.
            panel3.Enabled = rdCategoryByDatetime.Checked;
        }

        private void btnCategory_Click(object sender, EventArgs e)
        {

            // Both folders must exist before anything is moved.
            if (txtCategoryFromFolder.Text.Length < 1)
            {
                MessageBox.Show("原始目录未定义！");
                return;
            }
            else if (!Directory.Exists(txtCategoryFromFolder.Text))
            {
                MessageBox.Show("错误的原始目录：" + txtCategoryFromFolder.Text);
                return;
            }

            if (txtCategoryToFolder.Text.Length < 1)
            {
                MessageBox.Show("目标目录未定义！");
                return;
            }
            else if (!Directory.Exists(txtCategoryToFolder.Text))
            {
                MessageBox.Show("错误的目标目录：" + txtCategoryToFolder.Text);
                return;
            }

            try
            {
                ProgressStart();

                // Starts as "extention" and is overwritten by whichever of the four checked radios
                // applies. If date mode is on but no date radio is checked, extension sorting is
                // used. rbCategoryByType is not read here.
                string subfolder_format = "extention";
                if (rdCategoryByYear.Checked) subfolder_format = "yyyy";
                if (rdCategoryByYearMonth.Checked) subfolder_format = "yyyy-MM";
                if (rdCategoryByYearMonthDay.Checked) subfolder_format = "yyyy-MM-dd";
                if (rdCategoryByExtention.Checked) subfolder_format = "extention";
                StringBuilder history = new StringBuilder();
                history.AppendLine(HtmlHelper.HTMLHead());

                // FolderHelper's history and counter are static and shared. They are reset before
                // the run and again after the log is copied out, so nothing carries over to the
                // next use.
                FolderHelper.history.Clear(); FolderHelper.history_count = 0;
                FolderHelper.delegateProgress = new delegateFunc(ProgressFunc);
                FolderHelper.Category(txtCategoryFromFolder.Text, txtCategoryToFolder.Text, subfolder_format);
                history.AppendLine(FolderHelper.history.ToString());
                FolderHelper.history.Clear(); FolderHelper.history_count = 0;
                // Reached only if Category returned without throwing; deletes the whole source
                // tree recursively.
                if (chCategoryDelete.Checked)
                {
                    history.AppendLine("DELETE FOLDER：" + txtCategoryFromFolder.Text + "<br>");
                    System.IO.Directory.Delete(txtCategoryFromFolder.Text, true);
                }
                history.AppendLine("<br>CATEGORY FINISH!<br>");
                history.AppendLine(HtmlHelper.HTMLEnd());
                wbCategory.DocumentText = history.ToString();
            }
            catch (Exception eE)
            {
                // On failure the partial history is dropped and only the error text is shown.
                this.wbCategory.DocumentText = HtmlHelper.HTMLHead() + "文档分拣错误：" + eE.Message + "<br>" + HtmlHelper.HTMLEnd();
            }
            finally
            {
                ProgressClear();
            }
        }
    }
}
