namespace FolderMagic
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.txtZipFolder = new System.Windows.Forms.TextBox();
            this.btnZip = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.chSettingTop = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chZipDelete = new System.Windows.Forms.CheckBox();
            this.wbSummary = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnCompare = new System.Windows.Forms.Button();
            this.txtMergeToFolder = new System.Windows.Forms.TextBox();
            this.btnArchive = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSummary = new System.Windows.Forms.TabPage();
            this.nbSummary = new System.Windows.Forms.Label();
            this.pbSummary = new System.Windows.Forms.ProgressBar();
            this.chSummaryChild = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.brsSummary = new System.Windows.Forms.Button();
            this.btnSummary = new System.Windows.Forms.Button();
            this.txtSummaryFolder = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabZip = new System.Windows.Forms.TabPage();
            this.nbZip = new System.Windows.Forms.Label();
            this.chZipRestore = new System.Windows.Forms.CheckBox();
            this.chZipOptimize = new System.Windows.Forms.CheckBox();
            this.rdZipByLastWritetime = new System.Windows.Forms.RadioButton();
            this.rdZipByFoldername = new System.Windows.Forms.RadioButton();
            this.pbZip = new System.Windows.Forms.ProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.brsZip = new System.Windows.Forms.Button();
            this.chZipPassword = new System.Windows.Forms.CheckBox();
            this.tabUnzip = new System.Windows.Forms.TabPage();
            this.nbUnzip = new System.Windows.Forms.Label();
            this.rdUnzipANSI = new System.Windows.Forms.RadioButton();
            this.rdUnzipGB2312 = new System.Windows.Forms.RadioButton();
            this.rdUnzipUTF8 = new System.Windows.Forms.RadioButton();
            this.chUnzipDelete = new System.Windows.Forms.CheckBox();
            this.pbUnzip = new System.Windows.Forms.ProgressBar();
            this.chUnzipChild = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chUnzipOptimize = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chUnzipPassword = new System.Windows.Forms.CheckBox();
            this.brsUnzip = new System.Windows.Forms.Button();
            this.btnUnzip = new System.Windows.Forms.Button();
            this.txtUnzipFolder = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabCompare = new System.Windows.Forms.TabPage();
            this.nbCompareTo = new System.Windows.Forms.Label();
            this.nbCompareFrom = new System.Windows.Forms.Label();
            this.chCompareDuplicate = new System.Windows.Forms.CheckBox();
            this.pbCompare = new System.Windows.Forms.ProgressBar();
            this.label20 = new System.Windows.Forms.Label();
            this.brsCompareTo = new System.Windows.Forms.Button();
            this.brsCompareFrom = new System.Windows.Forms.Button();
            this.txtCompareToFolder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompareFromFolder = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabMerge = new System.Windows.Forms.TabPage();
            this.nbMergeTo = new System.Windows.Forms.Label();
            this.nbMergeFrom = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pbMerge = new System.Windows.Forms.ProgressBar();
            this.chMergeChild = new System.Windows.Forms.CheckBox();
            this.chMergeDelete = new System.Windows.Forms.CheckBox();
            this.brsMergeTo = new System.Windows.Forms.Button();
            this.brsMergeFrom = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMergeFromFolder = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabArchive = new System.Windows.Forms.TabPage();
            this.nbArchive = new System.Windows.Forms.Label();
            this.chArchiveOptimize = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtArchivePre = new System.Windows.Forms.TextBox();
            this.pbArchive = new System.Windows.Forms.ProgressBar();
            this.chArchiveLength = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.brsArchive = new System.Windows.Forms.Button();
            this.txtArchiveFolder = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabTraversal = new System.Windows.Forms.TabPage();
            this.nbTraversal = new System.Windows.Forms.Label();
            this.rdTraversalText = new System.Windows.Forms.RadioButton();
            this.rdTraversalHtml = new System.Windows.Forms.RadioButton();
            this.rdTraversalExcel = new System.Windows.Forms.RadioButton();
            this.pbTraversal = new System.Windows.Forms.ProgressBar();
            this.label30 = new System.Windows.Forms.Label();
            this.brsTraversal = new System.Windows.Forms.Button();
            this.btnTraversal = new System.Windows.Forms.Button();
            this.txtTraversalFolder = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tabClean = new System.Windows.Forms.TabPage();
            this.nbClean = new System.Windows.Forms.Label();
            this.chCleanOptimize = new System.Windows.Forms.CheckBox();
            this.chCleanDatetime = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.dtCleanEnd = new System.Windows.Forms.DateTimePicker();
            this.dtCleanBegin = new System.Windows.Forms.DateTimePicker();
            this.txtCleanExtensions = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.chClean0File = new System.Windows.Forms.CheckBox();
            this.chCleanSpacefolder = new System.Windows.Forms.CheckBox();
            this.pbClean = new System.Windows.Forms.ProgressBar();
            this.label39 = new System.Windows.Forms.Label();
            this.brsClean = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.txtCleanFolder = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tabCategory = new System.Windows.Forms.TabPage();
            this.nbCategoryTo = new System.Windows.Forms.Label();
            this.nbCategoryFrom = new System.Windows.Forms.Label();
            this.pbCategory = new System.Windows.Forms.ProgressBar();
            this.chCategoryDelete = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdCategoryByYearMonthDay = new System.Windows.Forms.RadioButton();
            this.rdCategoryByYearMonth = new System.Windows.Forms.RadioButton();
            this.rdCategoryByYear = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.rbCategoryByType = new System.Windows.Forms.RadioButton();
            this.rdCategoryByExtention = new System.Windows.Forms.RadioButton();
            this.rdCategoryByDatetime = new System.Windows.Forms.RadioButton();
            this.brsCategoryTo = new System.Windows.Forms.Button();
            this.brsCategoryFrom = new System.Windows.Forms.Button();
            this.btnCategory = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCategoryToFolder = new System.Windows.Forms.TextBox();
            this.txtCategoryFromFolder = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabTransfer = new System.Windows.Forms.TabPage();
            this.nbTransfer = new System.Windows.Forms.Label();
            this.chTransferBackup = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cbTransferTo = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTransferExtension = new System.Windows.Forms.TextBox();
            this.brsTransfer = new System.Windows.Forms.Button();
            this.pbTransfer = new System.Windows.Forms.ProgressBar();
            this.label32 = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.txtTransferFolder = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tabCopy = new System.Windows.Forms.TabPage();
            this.nbCopyTo = new System.Windows.Forms.Label();
            this.nbCopyFrom = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pbCopy = new System.Windows.Forms.ProgressBar();
            this.brsCopyTo = new System.Windows.Forms.Button();
            this.brsCopyFrom = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCopyToFolder = new System.Windows.Forms.TextBox();
            this.txtCopyFromFolder = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.nbSetting = new System.Windows.Forms.Label();
            this.chSettingEncoder = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSettingPassword = new System.Windows.Forms.MaskedTextBox();
            this.pbSetting = new System.Windows.Forms.ProgressBar();
            this.rdSetting7z = new System.Windows.Forms.RadioButton();
            this.rdSettingDotnetzip = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.brsSettingTemp = new System.Windows.Forms.Button();
            this.txtSettingFolder = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSettingTextfileExtentions = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.brsSettingZiper = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSettingZiperFolder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbEcho = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wbClean = new System.Windows.Forms.WebBrowser();
            this.wbCopy = new System.Windows.Forms.WebBrowser();
            this.wbTransfer = new System.Windows.Forms.WebBrowser();
            this.wbTraversal = new System.Windows.Forms.WebBrowser();
            this.wbSetting = new System.Windows.Forms.WebBrowser();
            this.wbCategory = new System.Windows.Forms.WebBrowser();
            this.wbArchive = new System.Windows.Forms.WebBrowser();
            this.wbMerge = new System.Windows.Forms.WebBrowser();
            this.wbCompare = new System.Windows.Forms.WebBrowser();
            this.wbUnzip = new System.Windows.Forms.WebBrowser();
            this.wbZip = new System.Windows.Forms.WebBrowser();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.fileSystemWatcher2 = new System.IO.FileSystemWatcher();
            this.tabControl1.SuspendLayout();
            this.tabSummary.SuspendLayout();
            this.tabZip.SuspendLayout();
            this.tabUnzip.SuspendLayout();
            this.tabCompare.SuspendLayout();
            this.tabMerge.SuspendLayout();
            this.tabArchive.SuspendLayout();
            this.tabTraversal.SuspendLayout();
            this.tabClean.SuspendLayout();
            this.tabCategory.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabTransfer.SuspendLayout();
            this.tabCopy.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工作目录:";
            // 
            // txtZipFolder
            // 
            this.txtZipFolder.Location = new System.Drawing.Point(109, 36);
            this.txtZipFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtZipFolder.Name = "txtZipFolder";
            this.txtZipFolder.Size = new System.Drawing.Size(363, 21);
            this.txtZipFolder.TabIndex = 1;

            this.txtZipFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtZipFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // btnZip
            // 
            this.btnZip.Location = new System.Drawing.Point(109, 156);
            this.btnZip.Margin = new System.Windows.Forms.Padding(2);
            this.btnZip.Name = "btnZip";
            this.btnZip.Size = new System.Drawing.Size(110, 36);
            this.btnZip.TabIndex = 2;
            this.btnZip.Text = "压缩";
            this.btnZip.UseVisualStyleBackColor = true;
            this.btnZip.Click += new System.EventHandler(this.btnZip_Click);
            // 
            // chSettingTop
            // 
            this.chSettingTop.AutoSize = true;
            this.chSettingTop.Location = new System.Drawing.Point(109, 156);
            this.chSettingTop.Margin = new System.Windows.Forms.Padding(2);
            this.chSettingTop.Name = "chSettingTop";
            this.chSettingTop.Size = new System.Drawing.Size(48, 16);
            this.chSettingTop.TabIndex = 3;
            this.chSettingTop.Text = "置顶";
            this.chSettingTop.UseVisualStyleBackColor = true;
            this.chSettingTop.CheckedChanged += new System.EventHandler(this.chSettingTop_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 66);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "压缩文件命名:";
            // 
            // chZipDelete
            // 
            this.chZipDelete.AutoSize = true;
            this.chZipDelete.ForeColor = System.Drawing.Color.OrangeRed;
            this.chZipDelete.Location = new System.Drawing.Point(109, 125);
            this.chZipDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chZipDelete.Name = "chZipDelete";
            this.chZipDelete.Size = new System.Drawing.Size(156, 16);
            this.chZipDelete.TabIndex = 6;
            this.chZipDelete.Text = "压缩后删除相应的子目录";
            this.chZipDelete.UseVisualStyleBackColor = true;
            // 
            // wbSummary
            // 
            this.wbSummary.Location = new System.Drawing.Point(19, 13);
            this.wbSummary.Margin = new System.Windows.Forms.Padding(2);
            this.wbSummary.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbSummary.Name = "wbSummary";
            this.wbSummary.Size = new System.Drawing.Size(65, 43);
            this.wbSummary.TabIndex = 7;

            this.wbSummary.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebbrowserDocumentCompleted);

            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(109, 126);
            this.btnCompare.Margin = new System.Windows.Forms.Padding(2);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(110, 36);
            this.btnCompare.TabIndex = 13;
            this.btnCompare.Text = "对比";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // txtMergeToFolder
            // 
            this.txtMergeToFolder.Location = new System.Drawing.Point(109, 66);
            this.txtMergeToFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtMergeToFolder.Name = "txtMergeToFolder";
            this.txtMergeToFolder.Size = new System.Drawing.Size(251, 21);
            this.txtMergeToFolder.TabIndex = 14;

            this.txtMergeToFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtMergeToFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // btnArchive
            // 
            this.btnArchive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArchive.Location = new System.Drawing.Point(109, 126);
            this.btnArchive.Margin = new System.Windows.Forms.Padding(2);
            this.btnArchive.Name = "btnArchive";
            this.btnArchive.Size = new System.Drawing.Size(110, 36);
            this.btnArchive.TabIndex = 15;
            this.btnArchive.Text = "归档";
            this.btnArchive.UseVisualStyleBackColor = true;
            this.btnArchive.Click += new System.EventHandler(this.btnArchive_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(109, 126);
            this.btnMerge.Margin = new System.Windows.Forms.Padding(2);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(110, 36);
            this.btnMerge.TabIndex = 16;
            this.btnMerge.Text = "备份";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabSummary);
            this.tabControl1.Controls.Add(this.tabZip);
            this.tabControl1.Controls.Add(this.tabUnzip);
            this.tabControl1.Controls.Add(this.tabCompare);
            this.tabControl1.Controls.Add(this.tabMerge);
            this.tabControl1.Controls.Add(this.tabArchive);
            this.tabControl1.Controls.Add(this.tabTraversal);
            this.tabControl1.Controls.Add(this.tabClean);
            this.tabControl1.Controls.Add(this.tabCategory);
            this.tabControl1.Controls.Add(this.tabTransfer);
            this.tabControl1.Controls.Add(this.tabCopy);
            this.tabControl1.Controls.Add(this.tabSetting);
            this.tabControl1.ItemSize = new System.Drawing.Size(108, 35);
            this.tabControl1.Location = new System.Drawing.Point(8, 11);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 335);
            this.tabControl1.TabIndex = 17;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Resize += new System.EventHandler(this.tabControl1_Resize);
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.nbSummary);
            this.tabSummary.Controls.Add(this.pbSummary);
            this.tabSummary.Controls.Add(this.chSummaryChild);
            this.tabSummary.Controls.Add(this.label19);
            this.tabSummary.Controls.Add(this.brsSummary);
            this.tabSummary.Controls.Add(this.btnSummary);
            this.tabSummary.Controls.Add(this.txtSummaryFolder);
            this.tabSummary.Controls.Add(this.label10);
            this.tabSummary.Location = new System.Drawing.Point(4, 77);
            this.tabSummary.Margin = new System.Windows.Forms.Padding(2);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Padding = new System.Windows.Forms.Padding(2);
            this.tabSummary.Size = new System.Drawing.Size(736, 254);
            this.tabSummary.TabIndex = 4;
            this.tabSummary.Text = "目录信息";
            this.tabSummary.UseVisualStyleBackColor = true;
            this.tabSummary.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbSummary
            // 
            this.nbSummary.AutoSize = true;
            this.nbSummary.Location = new System.Drawing.Point(545, 38);
            this.nbSummary.Name = "nbSummary";
            this.nbSummary.Size = new System.Drawing.Size(59, 12);
            this.nbSummary.TabIndex = 30;
            this.nbSummary.Text = "nbSummary";
            this.nbSummary.Visible = false;

            this.nbSummary.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // pbSummary
            // 
            this.pbSummary.Location = new System.Drawing.Point(224, 66);
            this.pbSummary.Name = "pbSummary";
            this.pbSummary.Size = new System.Drawing.Size(380, 36);
            this.pbSummary.TabIndex = 29;
            // 
            // chSummaryChild
            // 
            this.chSummaryChild.AutoSize = true;
            this.chSummaryChild.Checked = true;
            this.chSummaryChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSummaryChild.Location = new System.Drawing.Point(431, 38);
            this.chSummaryChild.Margin = new System.Windows.Forms.Padding(2);
            this.chSummaryChild.Name = "chSummaryChild";
            this.chSummaryChild.Size = new System.Drawing.Size(96, 16);
            this.chSummaryChild.TabIndex = 27;
            this.chSummaryChild.Text = "含下级子目录";
            this.chSummaryChild.UseVisualStyleBackColor = true;
            this.chSummaryChild.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(107, 16);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(401, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "分析工作目录的一些概要信息（子目录数、文件数、字节、文件编码等等）";
            // 
            // brsSummary
            // 
            this.brsSummary.Location = new System.Drawing.Point(363, 33);
            this.brsSummary.Name = "brsSummary";
            this.brsSummary.Size = new System.Drawing.Size(39, 21);
            this.brsSummary.TabIndex = 17;
            this.brsSummary.Text = "...";
            this.brsSummary.UseVisualStyleBackColor = true;
            this.brsSummary.Click += new System.EventHandler(this.brsSummary_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Location = new System.Drawing.Point(109, 66);
            this.btnSummary.Margin = new System.Windows.Forms.Padding(2);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(110, 36);
            this.btnSummary.TabIndex = 12;
            this.btnSummary.Text = "分析";
            this.btnSummary.UseVisualStyleBackColor = true;
            this.btnSummary.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // txtSummaryFolder
            // 
            this.txtSummaryFolder.Location = new System.Drawing.Point(109, 36);
            this.txtSummaryFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtSummaryFolder.Name = "txtSummaryFolder";
            this.txtSummaryFolder.Size = new System.Drawing.Size(251, 21);
            this.txtSummaryFolder.TabIndex = 11;

            this.txtSummaryFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtSummaryFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(46, 38);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "工作目录:";
            // 
            // tabZip
            // 
            this.tabZip.Controls.Add(this.nbZip);
            this.tabZip.Controls.Add(this.chZipRestore);
            this.tabZip.Controls.Add(this.chZipOptimize);
            this.tabZip.Controls.Add(this.rdZipByLastWritetime);
            this.tabZip.Controls.Add(this.rdZipByFoldername);
            this.tabZip.Controls.Add(this.pbZip);
            this.tabZip.Controls.Add(this.label18);
            this.tabZip.Controls.Add(this.label17);
            this.tabZip.Controls.Add(this.brsZip);
            this.tabZip.Controls.Add(this.chZipPassword);
            this.tabZip.Controls.Add(this.txtZipFolder);
            this.tabZip.Controls.Add(this.label1);
            this.tabZip.Controls.Add(this.label2);
            this.tabZip.Controls.Add(this.btnZip);
            this.tabZip.Controls.Add(this.chZipDelete);
            this.tabZip.Location = new System.Drawing.Point(4, 77);
            this.tabZip.Margin = new System.Windows.Forms.Padding(2);
            this.tabZip.Name = "tabZip";
            this.tabZip.Padding = new System.Windows.Forms.Padding(2);
            this.tabZip.Size = new System.Drawing.Size(736, 254);
            this.tabZip.TabIndex = 0;
            this.tabZip.Text = "批量压缩";
            this.tabZip.UseVisualStyleBackColor = true;
            this.tabZip.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbZip
            // 
            this.nbZip.AutoSize = true;
            this.nbZip.Location = new System.Drawing.Point(524, 40);
            this.nbZip.Name = "nbZip";
            this.nbZip.Size = new System.Drawing.Size(35, 12);
            this.nbZip.TabIndex = 35;
            this.nbZip.Text = "nbZip";
            this.nbZip.Visible = false;

            this.nbZip.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chZipRestore
            // 
            this.chZipRestore.AutoSize = true;
            this.chZipRestore.Checked = true;
            this.chZipRestore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZipRestore.Location = new System.Drawing.Point(499, 96);
            this.chZipRestore.Margin = new System.Windows.Forms.Padding(2);
            this.chZipRestore.Name = "chZipRestore";
            this.chZipRestore.Size = new System.Drawing.Size(72, 16);
            this.chZipRestore.TabIndex = 34;
            this.chZipRestore.Text = "完整信息";
            this.chZipRestore.UseVisualStyleBackColor = true;
            this.chZipRestore.Visible = false;
            // 
            // chZipOptimize
            // 
            this.chZipOptimize.AutoSize = true;
            this.chZipOptimize.Checked = true;
            this.chZipOptimize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZipOptimize.Location = new System.Drawing.Point(300, 93);
            this.chZipOptimize.Margin = new System.Windows.Forms.Padding(2);
            this.chZipOptimize.Name = "chZipOptimize";
            this.chZipOptimize.Size = new System.Drawing.Size(72, 16);
            this.chZipOptimize.TabIndex = 33;
            this.chZipOptimize.Text = "目录优化";
            this.chZipOptimize.UseVisualStyleBackColor = true;
            // 
            // rdZipByLastWritetime
            // 
            this.rdZipByLastWritetime.AutoSize = true;
            this.rdZipByLastWritetime.Checked = true;
            this.rdZipByLastWritetime.Location = new System.Drawing.Point(109, 66);
            this.rdZipByLastWritetime.Margin = new System.Windows.Forms.Padding(2);
            this.rdZipByLastWritetime.Name = "rdZipByLastWritetime";
            this.rdZipByLastWritetime.Size = new System.Drawing.Size(203, 16);
            this.rdZipByLastWritetime.TabIndex = 30;
            this.rdZipByLastWritetime.TabStop = true;
            this.rdZipByLastWritetime.Text = "按最后日期，如：2021-10-01.zip";
            this.rdZipByLastWritetime.UseVisualStyleBackColor = true;
            // 
            // rdZipByFoldername
            // 
            this.rdZipByFoldername.AutoSize = true;
            this.rdZipByFoldername.Location = new System.Drawing.Point(347, 64);
            this.rdZipByFoldername.Margin = new System.Windows.Forms.Padding(2);
            this.rdZipByFoldername.Name = "rdZipByFoldername";
            this.rdZipByFoldername.Size = new System.Drawing.Size(83, 16);
            this.rdZipByFoldername.TabIndex = 29;
            this.rdZipByFoldername.Text = "按子目录名";
            this.rdZipByFoldername.UseVisualStyleBackColor = true;
            // 
            // pbZip
            // 
            this.pbZip.Location = new System.Drawing.Point(224, 156);
            this.pbZip.Name = "pbZip";
            this.pbZip.Size = new System.Drawing.Size(380, 36);
            this.pbZip.TabIndex = 28;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(107, 16);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(305, 12);
            this.label18.TabIndex = 27;
            this.label18.Text = "批量压缩工作目录的“子目录”为相应的“压缩文件”。";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.ForeColor = System.Drawing.Color.SteelBlue;
            this.label17.Location = new System.Drawing.Point(222, 97);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "==>设置";
            this.label17.Click += new System.EventHandler(this.label16_Click);
            // 
            // brsZip
            // 
            this.brsZip.Location = new System.Drawing.Point(476, 36);
            this.brsZip.Name = "brsZip";
            this.brsZip.Size = new System.Drawing.Size(39, 21);
            this.brsZip.TabIndex = 18;
            this.brsZip.Text = "...";
            this.brsZip.UseVisualStyleBackColor = true;
            this.brsZip.Click += new System.EventHandler(this.brsZip_Click);
            // 
            // chZipPassword
            // 
            this.chZipPassword.AutoSize = true;
            this.chZipPassword.Location = new System.Drawing.Point(109, 96);
            this.chZipPassword.Margin = new System.Windows.Forms.Padding(2);
            this.chZipPassword.Name = "chZipPassword";
            this.chZipPassword.Size = new System.Drawing.Size(108, 16);
            this.chZipPassword.TabIndex = 13;
            this.chZipPassword.Text = "压缩时添加密码";
            this.chZipPassword.UseVisualStyleBackColor = true;
            // 
            // tabUnzip
            // 
            this.tabUnzip.Controls.Add(this.nbUnzip);
            this.tabUnzip.Controls.Add(this.rdUnzipANSI);
            this.tabUnzip.Controls.Add(this.rdUnzipGB2312);
            this.tabUnzip.Controls.Add(this.rdUnzipUTF8);
            this.tabUnzip.Controls.Add(this.chUnzipDelete);
            this.tabUnzip.Controls.Add(this.pbUnzip);
            this.tabUnzip.Controls.Add(this.chUnzipChild);
            this.tabUnzip.Controls.Add(this.label16);
            this.tabUnzip.Controls.Add(this.chUnzipOptimize);
            this.tabUnzip.Controls.Add(this.label15);
            this.tabUnzip.Controls.Add(this.chUnzipPassword);
            this.tabUnzip.Controls.Add(this.brsUnzip);
            this.tabUnzip.Controls.Add(this.btnUnzip);
            this.tabUnzip.Controls.Add(this.txtUnzipFolder);
            this.tabUnzip.Controls.Add(this.label14);
            this.tabUnzip.Location = new System.Drawing.Point(4, 77);
            this.tabUnzip.Name = "tabUnzip";
            this.tabUnzip.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnzip.Size = new System.Drawing.Size(736, 254);
            this.tabUnzip.TabIndex = 8;
            this.tabUnzip.Text = "批量解压";
            this.tabUnzip.UseVisualStyleBackColor = true;
            this.tabUnzip.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbUnzip
            // 
            this.nbUnzip.AutoSize = true;
            this.nbUnzip.Location = new System.Drawing.Point(420, 40);
            this.nbUnzip.Name = "nbUnzip";
            this.nbUnzip.Size = new System.Drawing.Size(47, 12);
            this.nbUnzip.TabIndex = 34;
            this.nbUnzip.Text = "nbUnzip";
            this.nbUnzip.Visible = false;

            this.nbUnzip.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // rdUnzipANSI
            // 
            this.rdUnzipANSI.AutoSize = true;
            this.rdUnzipANSI.Location = new System.Drawing.Point(406, 66);
            this.rdUnzipANSI.Margin = new System.Windows.Forms.Padding(2);
            this.rdUnzipANSI.Name = "rdUnzipANSI";
            this.rdUnzipANSI.Size = new System.Drawing.Size(47, 16);
            this.rdUnzipANSI.TabIndex = 33;
            this.rdUnzipANSI.Text = "ANSI";
            this.rdUnzipANSI.UseVisualStyleBackColor = true;
            // 
            // rdUnzipGB2312
            // 
            this.rdUnzipGB2312.AutoSize = true;
            this.rdUnzipGB2312.Location = new System.Drawing.Point(346, 66);
            this.rdUnzipGB2312.Margin = new System.Windows.Forms.Padding(2);
            this.rdUnzipGB2312.Name = "rdUnzipGB2312";
            this.rdUnzipGB2312.Size = new System.Drawing.Size(59, 16);
            this.rdUnzipGB2312.TabIndex = 32;
            this.rdUnzipGB2312.Text = "GB2312";
            this.rdUnzipGB2312.UseVisualStyleBackColor = true;
            // 
            // rdUnzipUTF8
            // 
            this.rdUnzipUTF8.AutoSize = true;
            this.rdUnzipUTF8.Checked = true;
            this.rdUnzipUTF8.Location = new System.Drawing.Point(288, 66);
            this.rdUnzipUTF8.Margin = new System.Windows.Forms.Padding(2);
            this.rdUnzipUTF8.Name = "rdUnzipUTF8";
            this.rdUnzipUTF8.Size = new System.Drawing.Size(53, 16);
            this.rdUnzipUTF8.TabIndex = 31;
            this.rdUnzipUTF8.TabStop = true;
            this.rdUnzipUTF8.Text = "UTF-8";
            this.rdUnzipUTF8.UseVisualStyleBackColor = true;
            // 
            // chUnzipDelete
            // 
            this.chUnzipDelete.AutoSize = true;
            this.chUnzipDelete.ForeColor = System.Drawing.Color.OrangeRed;
            this.chUnzipDelete.Location = new System.Drawing.Point(109, 126);
            this.chUnzipDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chUnzipDelete.Name = "chUnzipDelete";
            this.chUnzipDelete.Size = new System.Drawing.Size(144, 16);
            this.chUnzipDelete.TabIndex = 30;
            this.chUnzipDelete.Text = "解压后删除相应的文件";
            this.chUnzipDelete.UseVisualStyleBackColor = true;
            this.chUnzipDelete.CheckedChanged += new System.EventHandler(this.chUnzipDelete_CheckedChanged);
            // 
            // pbUnzip
            // 
            this.pbUnzip.Location = new System.Drawing.Point(224, 156);
            this.pbUnzip.Name = "pbUnzip";
            this.pbUnzip.Size = new System.Drawing.Size(380, 36);
            this.pbUnzip.TabIndex = 29;
            // 
            // chUnzipChild
            // 
            this.chUnzipChild.AutoSize = true;
            this.chUnzipChild.Checked = true;
            this.chUnzipChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chUnzipChild.Location = new System.Drawing.Point(109, 66);
            this.chUnzipChild.Margin = new System.Windows.Forms.Padding(2);
            this.chUnzipChild.Name = "chUnzipChild";
            this.chUnzipChild.Size = new System.Drawing.Size(108, 16);
            this.chUnzipChild.TabIndex = 26;
            this.chUnzipChild.Text = "递归处理子目录";
            this.chUnzipChild.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label16.ForeColor = System.Drawing.Color.SteelBlue;
            this.label16.Location = new System.Drawing.Point(221, 97);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "==>设置";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // chUnzipOptimize
            // 
            this.chUnzipOptimize.AutoSize = true;
            this.chUnzipOptimize.Checked = true;
            this.chUnzipOptimize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chUnzipOptimize.Location = new System.Drawing.Point(288, 96);
            this.chUnzipOptimize.Margin = new System.Windows.Forms.Padding(2);
            this.chUnzipOptimize.Name = "chUnzipOptimize";
            this.chUnzipOptimize.Size = new System.Drawing.Size(72, 16);
            this.chUnzipOptimize.TabIndex = 24;
            this.chUnzipOptimize.Text = "目录优化";
            this.chUnzipOptimize.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(107, 16);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(317, 12);
            this.label15.TabIndex = 23;
            this.label15.Text = "批量解压工作目录的“压缩文件”至相应的“同名子目录”";
            // 
            // chUnzipPassword
            // 
            this.chUnzipPassword.AutoSize = true;
            this.chUnzipPassword.Location = new System.Drawing.Point(109, 96);
            this.chUnzipPassword.Margin = new System.Windows.Forms.Padding(2);
            this.chUnzipPassword.Name = "chUnzipPassword";
            this.chUnzipPassword.Size = new System.Drawing.Size(108, 16);
            this.chUnzipPassword.TabIndex = 22;
            this.chUnzipPassword.Text = "解压时需要密码";
            this.chUnzipPassword.UseVisualStyleBackColor = true;
            // 
            // brsUnzip
            // 
            this.brsUnzip.Location = new System.Drawing.Point(363, 36);
            this.brsUnzip.Name = "brsUnzip";
            this.brsUnzip.Size = new System.Drawing.Size(39, 21);
            this.brsUnzip.TabIndex = 21;
            this.brsUnzip.Text = "...";
            this.brsUnzip.UseVisualStyleBackColor = true;
            this.brsUnzip.Click += new System.EventHandler(this.brsUnzip_Click);
            // 
            // btnUnzip
            // 
            this.btnUnzip.Location = new System.Drawing.Point(109, 156);
            this.btnUnzip.Margin = new System.Windows.Forms.Padding(2);
            this.btnUnzip.Name = "btnUnzip";
            this.btnUnzip.Size = new System.Drawing.Size(110, 36);
            this.btnUnzip.TabIndex = 20;
            this.btnUnzip.Text = "解压";
            this.btnUnzip.UseVisualStyleBackColor = true;
            this.btnUnzip.Click += new System.EventHandler(this.btnUnzip_Click);
            // 
            // txtUnzipFolder
            // 
            this.txtUnzipFolder.Location = new System.Drawing.Point(109, 36);
            this.txtUnzipFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnzipFolder.Name = "txtUnzipFolder";
            this.txtUnzipFolder.Size = new System.Drawing.Size(251, 21);
            this.txtUnzipFolder.TabIndex = 19;

            this.txtUnzipFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtUnzipFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(46, 40);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "工作目录:";
            // 
            // tabCompare
            // 
            this.tabCompare.Controls.Add(this.nbCompareTo);
            this.tabCompare.Controls.Add(this.nbCompareFrom);
            this.tabCompare.Controls.Add(this.chCompareDuplicate);
            this.tabCompare.Controls.Add(this.pbCompare);
            this.tabCompare.Controls.Add(this.label20);
            this.tabCompare.Controls.Add(this.brsCompareTo);
            this.tabCompare.Controls.Add(this.brsCompareFrom);
            this.tabCompare.Controls.Add(this.txtCompareToFolder);
            this.tabCompare.Controls.Add(this.label6);
            this.tabCompare.Controls.Add(this.txtCompareFromFolder);
            this.tabCompare.Controls.Add(this.label5);
            this.tabCompare.Controls.Add(this.btnCompare);
            this.tabCompare.Location = new System.Drawing.Point(4, 77);
            this.tabCompare.Margin = new System.Windows.Forms.Padding(2);
            this.tabCompare.Name = "tabCompare";
            this.tabCompare.Padding = new System.Windows.Forms.Padding(2);
            this.tabCompare.Size = new System.Drawing.Size(736, 254);
            this.tabCompare.TabIndex = 1;
            this.tabCompare.Text = "目录对比";
            this.tabCompare.UseVisualStyleBackColor = true;
            this.tabCompare.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbCompareTo
            // 
            this.nbCompareTo.AutoSize = true;
            this.nbCompareTo.Location = new System.Drawing.Point(425, 69);
            this.nbCompareTo.Name = "nbCompareTo";
            this.nbCompareTo.Size = new System.Drawing.Size(71, 12);
            this.nbCompareTo.TabIndex = 36;
            this.nbCompareTo.Text = "nbCompareTo";
            this.nbCompareTo.Visible = false;

            this.nbCompareTo.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // nbCompareFrom
            // 
            this.nbCompareFrom.AutoSize = true;
            this.nbCompareFrom.Location = new System.Drawing.Point(425, 41);
            this.nbCompareFrom.Name = "nbCompareFrom";
            this.nbCompareFrom.Size = new System.Drawing.Size(83, 12);
            this.nbCompareFrom.TabIndex = 35;
            this.nbCompareFrom.Text = "nbCompareFrom";
            this.nbCompareFrom.Visible = false;

            this.nbCompareFrom.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chCompareDuplicate
            // 
            this.chCompareDuplicate.AutoSize = true;
            this.chCompareDuplicate.Checked = true;
            this.chCompareDuplicate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCompareDuplicate.Location = new System.Drawing.Point(111, 96);
            this.chCompareDuplicate.Margin = new System.Windows.Forms.Padding(2);
            this.chCompareDuplicate.Name = "chCompareDuplicate";
            this.chCompareDuplicate.Size = new System.Drawing.Size(276, 16);
            this.chCompareDuplicate.TabIndex = 31;
            this.chCompareDuplicate.Text = "显示完全相同的文件（文件超多，取消本选项）";
            this.chCompareDuplicate.UseVisualStyleBackColor = true;
            // 
            // pbCompare
            // 
            this.pbCompare.Location = new System.Drawing.Point(224, 126);
            this.pbCompare.Name = "pbCompare";
            this.pbCompare.Size = new System.Drawing.Size(380, 36);
            this.pbCompare.TabIndex = 30;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(109, 16);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(245, 12);
            this.label20.TabIndex = 20;
            this.label20.Text = "比较两个目录的详细差别（文件、字节等等）";
            // 
            // brsCompareTo
            // 
            this.brsCompareTo.Location = new System.Drawing.Point(363, 63);
            this.brsCompareTo.Name = "brsCompareTo";
            this.brsCompareTo.Size = new System.Drawing.Size(39, 21);
            this.brsCompareTo.TabIndex = 19;
            this.brsCompareTo.Text = "...";
            this.brsCompareTo.UseVisualStyleBackColor = true;
            this.brsCompareTo.Click += new System.EventHandler(this.brsCompareSecond_Click);
            // 
            // brsCompareFrom
            // 
            this.brsCompareFrom.Location = new System.Drawing.Point(363, 32);
            this.brsCompareFrom.Name = "brsCompareFrom";
            this.brsCompareFrom.Size = new System.Drawing.Size(39, 21);
            this.brsCompareFrom.TabIndex = 18;
            this.brsCompareFrom.Text = "...";
            this.brsCompareFrom.UseVisualStyleBackColor = true;
            this.brsCompareFrom.Click += new System.EventHandler(this.brsCompareFirst_Click);
            // 
            // txtCompareToFolder
            // 
            this.txtCompareToFolder.Location = new System.Drawing.Point(109, 66);
            this.txtCompareToFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCompareToFolder.Name = "txtCompareToFolder";
            this.txtCompareToFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCompareToFolder.TabIndex = 5;

            this.txtCompareToFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCompareToFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 68);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "第二个目录:";
            // 
            // txtCompareFromFolder
            // 
            this.txtCompareFromFolder.Location = new System.Drawing.Point(109, 36);
            this.txtCompareFromFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCompareFromFolder.Name = "txtCompareFromFolder";
            this.txtCompareFromFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCompareFromFolder.TabIndex = 3;

            this.txtCompareFromFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCompareFromFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 38);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "第一个目录:";
            // 
            // tabMerge
            // 
            this.tabMerge.Controls.Add(this.nbMergeTo);
            this.tabMerge.Controls.Add(this.nbMergeFrom);
            this.tabMerge.Controls.Add(this.label21);
            this.tabMerge.Controls.Add(this.pbMerge);
            this.tabMerge.Controls.Add(this.chMergeChild);
            this.tabMerge.Controls.Add(this.chMergeDelete);
            this.tabMerge.Controls.Add(this.brsMergeTo);
            this.tabMerge.Controls.Add(this.brsMergeFrom);
            this.tabMerge.Controls.Add(this.btnMerge);
            this.tabMerge.Controls.Add(this.label7);
            this.tabMerge.Controls.Add(this.txtMergeToFolder);
            this.tabMerge.Controls.Add(this.txtMergeFromFolder);
            this.tabMerge.Controls.Add(this.label8);
            this.tabMerge.Location = new System.Drawing.Point(4, 77);
            this.tabMerge.Margin = new System.Windows.Forms.Padding(2);
            this.tabMerge.Name = "tabMerge";
            this.tabMerge.Padding = new System.Windows.Forms.Padding(2);
            this.tabMerge.Size = new System.Drawing.Size(736, 254);
            this.tabMerge.TabIndex = 2;
            this.tabMerge.Text = "目录备份";
            this.tabMerge.UseVisualStyleBackColor = true;
            this.tabMerge.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbMergeTo
            // 
            this.nbMergeTo.AutoSize = true;
            this.nbMergeTo.Location = new System.Drawing.Point(418, 69);
            this.nbMergeTo.Name = "nbMergeTo";
            this.nbMergeTo.Size = new System.Drawing.Size(59, 12);
            this.nbMergeTo.TabIndex = 37;
            this.nbMergeTo.Text = "nbMergeTo";
            this.nbMergeTo.Visible = false;

            this.nbMergeTo.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // nbMergeFrom
            // 
            this.nbMergeFrom.AutoSize = true;
            this.nbMergeFrom.Location = new System.Drawing.Point(418, 39);
            this.nbMergeFrom.Name = "nbMergeFrom";
            this.nbMergeFrom.Size = new System.Drawing.Size(71, 12);
            this.nbMergeFrom.TabIndex = 36;
            this.nbMergeFrom.Text = "nbMergeFrom";
            this.nbMergeFrom.Visible = false;

            this.nbMergeFrom.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(107, 16);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(281, 12);
            this.label21.TabIndex = 35;
            this.label21.Text = "从起始目录备份子目录到目标目录，重复者另命名。";
            // 
            // pbMerge
            // 
            this.pbMerge.Location = new System.Drawing.Point(224, 126);
            this.pbMerge.Name = "pbMerge";
            this.pbMerge.Size = new System.Drawing.Size(380, 36);
            this.pbMerge.TabIndex = 34;
            // 
            // chMergeChild
            // 
            this.chMergeChild.AutoSize = true;
            this.chMergeChild.Checked = true;
            this.chMergeChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMergeChild.Enabled = false;
            this.chMergeChild.Location = new System.Drawing.Point(278, 96);
            this.chMergeChild.Margin = new System.Windows.Forms.Padding(2);
            this.chMergeChild.Name = "chMergeChild";
            this.chMergeChild.Size = new System.Drawing.Size(138, 16);
            this.chMergeChild.TabIndex = 31;
            this.chMergeChild.Text = "递归处理子目录（*）";
            this.chMergeChild.UseVisualStyleBackColor = true;
            this.chMergeChild.Visible = false;
            // 
            // chMergeDelete
            // 
            this.chMergeDelete.AutoSize = true;
            this.chMergeDelete.ForeColor = System.Drawing.Color.OrangeRed;
            this.chMergeDelete.Location = new System.Drawing.Point(109, 96);
            this.chMergeDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chMergeDelete.Name = "chMergeDelete";
            this.chMergeDelete.Size = new System.Drawing.Size(156, 16);
            this.chMergeDelete.TabIndex = 27;
            this.chMergeDelete.Text = "删除相应的子目录、文件";
            this.chMergeDelete.UseVisualStyleBackColor = true;
            // 
            // brsMergeTo
            // 
            this.brsMergeTo.Location = new System.Drawing.Point(363, 66);
            this.brsMergeTo.Name = "brsMergeTo";
            this.brsMergeTo.Size = new System.Drawing.Size(39, 21);
            this.brsMergeTo.TabIndex = 19;
            this.brsMergeTo.Text = "...";
            this.brsMergeTo.UseVisualStyleBackColor = true;
            this.brsMergeTo.Click += new System.EventHandler(this.brsMergeTo_Click);
            // 
            // brsMergeFrom
            // 
            this.brsMergeFrom.Location = new System.Drawing.Point(363, 33);
            this.brsMergeFrom.Name = "brsMergeFrom";
            this.brsMergeFrom.Size = new System.Drawing.Size(39, 21);
            this.brsMergeFrom.TabIndex = 18;
            this.brsMergeFrom.Text = "...";
            this.brsMergeFrom.UseVisualStyleBackColor = true;
            this.brsMergeFrom.Click += new System.EventHandler(this.brsMergeFrom_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(46, 70);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "目标目录:";
            // 
            // txtMergeFromFolder
            // 
            this.txtMergeFromFolder.Location = new System.Drawing.Point(109, 36);
            this.txtMergeFromFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtMergeFromFolder.Name = "txtMergeFromFolder";
            this.txtMergeFromFolder.Size = new System.Drawing.Size(251, 21);
            this.txtMergeFromFolder.TabIndex = 7;

            this.txtMergeFromFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtMergeFromFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(46, 38);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "起始目录:";
            // 
            // tabArchive
            // 
            this.tabArchive.Controls.Add(this.nbArchive);
            this.tabArchive.Controls.Add(this.chArchiveOptimize);
            this.tabArchive.Controls.Add(this.label25);
            this.tabArchive.Controls.Add(this.txtArchivePre);
            this.tabArchive.Controls.Add(this.pbArchive);
            this.tabArchive.Controls.Add(this.chArchiveLength);
            this.tabArchive.Controls.Add(this.label23);
            this.tabArchive.Controls.Add(this.brsArchive);
            this.tabArchive.Controls.Add(this.txtArchiveFolder);
            this.tabArchive.Controls.Add(this.btnArchive);
            this.tabArchive.Controls.Add(this.label9);
            this.tabArchive.Location = new System.Drawing.Point(4, 77);
            this.tabArchive.Margin = new System.Windows.Forms.Padding(2);
            this.tabArchive.Name = "tabArchive";
            this.tabArchive.Padding = new System.Windows.Forms.Padding(2);
            this.tabArchive.Size = new System.Drawing.Size(736, 254);
            this.tabArchive.TabIndex = 3;
            this.tabArchive.Text = "目录归档";
            this.tabArchive.UseVisualStyleBackColor = true;
            this.tabArchive.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbArchive
            // 
            this.nbArchive.AutoSize = true;
            this.nbArchive.Location = new System.Drawing.Point(545, 40);
            this.nbArchive.Name = "nbArchive";
            this.nbArchive.Size = new System.Drawing.Size(59, 12);
            this.nbArchive.TabIndex = 37;
            this.nbArchive.Text = "nbArchive";
            this.nbArchive.Visible = false;

            this.nbArchive.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chArchiveOptimize
            // 
            this.chArchiveOptimize.AutoSize = true;
            this.chArchiveOptimize.Location = new System.Drawing.Point(363, 96);
            this.chArchiveOptimize.Margin = new System.Windows.Forms.Padding(2);
            this.chArchiveOptimize.Name = "chArchiveOptimize";
            this.chArchiveOptimize.Size = new System.Drawing.Size(72, 16);
            this.chArchiveOptimize.TabIndex = 36;
            this.chArchiveOptimize.Text = "目录优化";
            this.chArchiveOptimize.UseVisualStyleBackColor = true;
            this.chArchiveOptimize.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(45, 69);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 35;
            this.label25.Text = "目录前缀:";
            // 
            // txtArchivePre
            // 
            this.txtArchivePre.Location = new System.Drawing.Point(109, 66);
            this.txtArchivePre.Name = "txtArchivePre";
            this.txtArchivePre.Size = new System.Drawing.Size(169, 21);
            this.txtArchivePre.TabIndex = 34;
            // 
            // pbArchive
            // 
            this.pbArchive.Location = new System.Drawing.Point(224, 126);
            this.pbArchive.Name = "pbArchive";
            this.pbArchive.Size = new System.Drawing.Size(380, 36);
            this.pbArchive.TabIndex = 33;
            // 
            // chArchiveLength
            // 
            this.chArchiveLength.AutoSize = true;
            this.chArchiveLength.Checked = true;
            this.chArchiveLength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chArchiveLength.Location = new System.Drawing.Point(109, 96);
            this.chArchiveLength.Margin = new System.Windows.Forms.Padding(2);
            this.chArchiveLength.Name = "chArchiveLength";
            this.chArchiveLength.Size = new System.Drawing.Size(132, 16);
            this.chArchiveLength.TabIndex = 32;
            this.chArchiveLength.Text = "目录名含“字节数”";
            this.chArchiveLength.UseVisualStyleBackColor = true;
            this.chArchiveLength.CheckedChanged += new System.EventHandler(this.chArchiveLength_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(107, 16);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(293, 12);
            this.label23.TabIndex = 19;
            this.label23.Text = "子目录被以“目录中所有文件的最后写入日期”重命名";
            // 
            // brsArchive
            // 
            this.brsArchive.Location = new System.Drawing.Point(486, 36);
            this.brsArchive.Name = "brsArchive";
            this.brsArchive.Size = new System.Drawing.Size(39, 21);
            this.brsArchive.TabIndex = 18;
            this.brsArchive.Text = "...";
            this.brsArchive.UseVisualStyleBackColor = true;
            this.brsArchive.Click += new System.EventHandler(this.brsArchive_Click);
            // 
            // txtArchiveFolder
            // 
            this.txtArchiveFolder.Location = new System.Drawing.Point(109, 36);
            this.txtArchiveFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtArchiveFolder.Name = "txtArchiveFolder";
            this.txtArchiveFolder.Size = new System.Drawing.Size(374, 21);
            this.txtArchiveFolder.TabIndex = 9;

            this.txtArchiveFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtArchiveFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(46, 38);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "工作目录:";
            // 
            // tabTraversal
            // 
            this.tabTraversal.Controls.Add(this.nbTraversal);
            this.tabTraversal.Controls.Add(this.rdTraversalText);
            this.tabTraversal.Controls.Add(this.rdTraversalHtml);
            this.tabTraversal.Controls.Add(this.rdTraversalExcel);
            this.tabTraversal.Controls.Add(this.pbTraversal);
            this.tabTraversal.Controls.Add(this.label30);
            this.tabTraversal.Controls.Add(this.brsTraversal);
            this.tabTraversal.Controls.Add(this.btnTraversal);
            this.tabTraversal.Controls.Add(this.txtTraversalFolder);
            this.tabTraversal.Controls.Add(this.label31);
            this.tabTraversal.Location = new System.Drawing.Point(4, 77);
            this.tabTraversal.Name = "tabTraversal";
            this.tabTraversal.Padding = new System.Windows.Forms.Padding(3);
            this.tabTraversal.Size = new System.Drawing.Size(736, 254);
            this.tabTraversal.TabIndex = 9;
            this.tabTraversal.Text = "目录遍历";
            this.tabTraversal.UseVisualStyleBackColor = true;
            this.tabTraversal.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbTraversal
            // 
            this.nbTraversal.AutoSize = true;
            this.nbTraversal.Location = new System.Drawing.Point(422, 40);
            this.nbTraversal.Name = "nbTraversal";
            this.nbTraversal.Size = new System.Drawing.Size(71, 12);
            this.nbTraversal.TabIndex = 39;
            this.nbTraversal.Text = "nbTraversal";
            this.nbTraversal.Visible = false;

            this.nbTraversal.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // rdTraversalText
            // 
            this.rdTraversalText.AutoSize = true;
            this.rdTraversalText.Location = new System.Drawing.Point(254, 66);
            this.rdTraversalText.Margin = new System.Windows.Forms.Padding(2);
            this.rdTraversalText.Name = "rdTraversalText";
            this.rdTraversalText.Size = new System.Drawing.Size(47, 16);
            this.rdTraversalText.TabIndex = 38;
            this.rdTraversalText.Text = "Text";
            this.rdTraversalText.UseVisualStyleBackColor = true;
            // 
            // rdTraversalHtml
            // 
            this.rdTraversalHtml.AutoSize = true;
            this.rdTraversalHtml.Checked = true;
            this.rdTraversalHtml.Location = new System.Drawing.Point(111, 66);
            this.rdTraversalHtml.Margin = new System.Windows.Forms.Padding(2);
            this.rdTraversalHtml.Name = "rdTraversalHtml";
            this.rdTraversalHtml.Size = new System.Drawing.Size(47, 16);
            this.rdTraversalHtml.TabIndex = 37;
            this.rdTraversalHtml.TabStop = true;
            this.rdTraversalHtml.Text = "HTML";
            this.rdTraversalHtml.UseVisualStyleBackColor = true;
            // 
            // rdTraversalExcel
            // 
            this.rdTraversalExcel.AutoSize = true;
            this.rdTraversalExcel.Location = new System.Drawing.Point(180, 66);
            this.rdTraversalExcel.Margin = new System.Windows.Forms.Padding(2);
            this.rdTraversalExcel.Name = "rdTraversalExcel";
            this.rdTraversalExcel.Size = new System.Drawing.Size(53, 16);
            this.rdTraversalExcel.TabIndex = 36;
            this.rdTraversalExcel.Text = "Excel";
            this.rdTraversalExcel.UseVisualStyleBackColor = true;
            // 
            // pbTraversal
            // 
            this.pbTraversal.Location = new System.Drawing.Point(224, 96);
            this.pbTraversal.Name = "pbTraversal";
            this.pbTraversal.Size = new System.Drawing.Size(380, 36);
            this.pbTraversal.TabIndex = 35;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(109, 16);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(257, 12);
            this.label30.TabIndex = 34;
            this.label30.Text = "遍历“工作目录”，生成 Excel 或 文本文件。";
            // 
            // brsTraversal
            // 
            this.brsTraversal.Location = new System.Drawing.Point(365, 36);
            this.brsTraversal.Name = "brsTraversal";
            this.brsTraversal.Size = new System.Drawing.Size(39, 21);
            this.brsTraversal.TabIndex = 33;
            this.brsTraversal.Text = "...";
            this.brsTraversal.UseVisualStyleBackColor = true;
            this.brsTraversal.Click += new System.EventHandler(this.brsTraversal_Click);
            // 
            // btnTraversal
            // 
            this.btnTraversal.Location = new System.Drawing.Point(109, 96);
            this.btnTraversal.Margin = new System.Windows.Forms.Padding(2);
            this.btnTraversal.Name = "btnTraversal";
            this.btnTraversal.Size = new System.Drawing.Size(110, 36);
            this.btnTraversal.TabIndex = 32;
            this.btnTraversal.Text = "遍历";
            this.btnTraversal.UseVisualStyleBackColor = true;
            this.btnTraversal.Click += new System.EventHandler(this.btnTraversal_Click);
            // 
            // txtTraversalFolder
            // 
            this.txtTraversalFolder.Location = new System.Drawing.Point(109, 36);
            this.txtTraversalFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtTraversalFolder.Name = "txtTraversalFolder";
            this.txtTraversalFolder.Size = new System.Drawing.Size(251, 21);
            this.txtTraversalFolder.TabIndex = 31;

            this.txtTraversalFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtTraversalFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(46, 40);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 30;
            this.label31.Text = "工作目录:";
            // 
            // tabClean
            // 
            this.tabClean.Controls.Add(this.nbClean);
            this.tabClean.Controls.Add(this.chCleanOptimize);
            this.tabClean.Controls.Add(this.chCleanDatetime);
            this.tabClean.Controls.Add(this.label44);
            this.tabClean.Controls.Add(this.label43);
            this.tabClean.Controls.Add(this.dtCleanEnd);
            this.tabClean.Controls.Add(this.dtCleanBegin);
            this.tabClean.Controls.Add(this.txtCleanExtensions);
            this.tabClean.Controls.Add(this.label41);
            this.tabClean.Controls.Add(this.chClean0File);
            this.tabClean.Controls.Add(this.chCleanSpacefolder);
            this.tabClean.Controls.Add(this.pbClean);
            this.tabClean.Controls.Add(this.label39);
            this.tabClean.Controls.Add(this.brsClean);
            this.tabClean.Controls.Add(this.btnClean);
            this.tabClean.Controls.Add(this.txtCleanFolder);
            this.tabClean.Controls.Add(this.label40);
            this.tabClean.Location = new System.Drawing.Point(4, 77);
            this.tabClean.Name = "tabClean";
            this.tabClean.Padding = new System.Windows.Forms.Padding(3);
            this.tabClean.Size = new System.Drawing.Size(736, 254);
            this.tabClean.TabIndex = 12;
            this.tabClean.Text = "目录清理";
            this.tabClean.UseVisualStyleBackColor = true;
            this.tabClean.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbClean
            // 
            this.nbClean.AutoSize = true;
            this.nbClean.Location = new System.Drawing.Point(424, 44);
            this.nbClean.Name = "nbClean";
            this.nbClean.Size = new System.Drawing.Size(47, 12);
            this.nbClean.TabIndex = 53;
            this.nbClean.Text = "nbClean";
            this.nbClean.Visible = false;

            this.nbClean.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chCleanOptimize
            // 
            this.chCleanOptimize.AutoSize = true;
            this.chCleanOptimize.Location = new System.Drawing.Point(210, 66);
            this.chCleanOptimize.Margin = new System.Windows.Forms.Padding(2);
            this.chCleanOptimize.Name = "chCleanOptimize";
            this.chCleanOptimize.Size = new System.Drawing.Size(72, 16);
            this.chCleanOptimize.TabIndex = 52;
            this.chCleanOptimize.Text = "目录优化";
            this.chCleanOptimize.UseVisualStyleBackColor = true;
            // 
            // chCleanDatetime
            // 
            this.chCleanDatetime.AutoSize = true;
            this.chCleanDatetime.Location = new System.Drawing.Point(109, 126);
            this.chCleanDatetime.Margin = new System.Windows.Forms.Padding(2);
            this.chCleanDatetime.Name = "chCleanDatetime";
            this.chCleanDatetime.Size = new System.Drawing.Size(48, 16);
            this.chCleanDatetime.TabIndex = 51;
            this.chCleanDatetime.Text = "删除";
            this.chCleanDatetime.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(406, 128);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 50;
            this.label44.Text = "之间的文件";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(276, 128);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 12);
            this.label43.TabIndex = 49;
            this.label43.Text = "-->";
            // 
            // dtCleanEnd
            // 
            this.dtCleanEnd.Location = new System.Drawing.Point(302, 124);
            this.dtCleanEnd.Margin = new System.Windows.Forms.Padding(2);
            this.dtCleanEnd.Name = "dtCleanEnd";
            this.dtCleanEnd.Size = new System.Drawing.Size(102, 21);
            this.dtCleanEnd.TabIndex = 47;
            // 
            // dtCleanBegin
            // 
            this.dtCleanBegin.Location = new System.Drawing.Point(161, 122);
            this.dtCleanBegin.Margin = new System.Windows.Forms.Padding(2);
            this.dtCleanBegin.Name = "dtCleanBegin";
            this.dtCleanBegin.Size = new System.Drawing.Size(102, 21);
            this.dtCleanBegin.TabIndex = 46;
            // 
            // txtCleanExtensions
            // 
            this.txtCleanExtensions.Location = new System.Drawing.Point(109, 96);
            this.txtCleanExtensions.Margin = new System.Windows.Forms.Padding(2);
            this.txtCleanExtensions.Name = "txtCleanExtensions";
            this.txtCleanExtensions.Size = new System.Drawing.Size(373, 21);
            this.txtCleanExtensions.TabIndex = 45;
            this.txtCleanExtensions.Text = "*.tmp,*.bak,*.log";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(46, 98);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 44;
            this.label41.Text = "垃圾文件:";
            // 
            // chClean0File
            // 
            this.chClean0File.AutoSize = true;
            this.chClean0File.Location = new System.Drawing.Point(304, 66);
            this.chClean0File.Margin = new System.Windows.Forms.Padding(2);
            this.chClean0File.Name = "chClean0File";
            this.chClean0File.Size = new System.Drawing.Size(102, 16);
            this.chClean0File.TabIndex = 43;
            this.chClean0File.Text = "删除0字节文件";
            this.chClean0File.UseVisualStyleBackColor = true;
            // 
            // chCleanSpacefolder
            // 
            this.chCleanSpacefolder.AutoSize = true;
            this.chCleanSpacefolder.Checked = true;
            this.chCleanSpacefolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCleanSpacefolder.Location = new System.Drawing.Point(109, 66);
            this.chCleanSpacefolder.Margin = new System.Windows.Forms.Padding(2);
            this.chCleanSpacefolder.Name = "chCleanSpacefolder";
            this.chCleanSpacefolder.Size = new System.Drawing.Size(84, 16);
            this.chCleanSpacefolder.TabIndex = 42;
            this.chCleanSpacefolder.Text = "删除空目录";
            this.chCleanSpacefolder.UseVisualStyleBackColor = true;
            // 
            // pbClean
            // 
            this.pbClean.Location = new System.Drawing.Point(226, 156);
            this.pbClean.Name = "pbClean";
            this.pbClean.Size = new System.Drawing.Size(380, 36);
            this.pbClean.TabIndex = 41;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(106, 17);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 40;
            this.label39.Text = "清理目录";
            // 
            // brsClean
            // 
            this.brsClean.Location = new System.Drawing.Point(365, 35);
            this.brsClean.Name = "brsClean";
            this.brsClean.Size = new System.Drawing.Size(39, 21);
            this.brsClean.TabIndex = 39;
            this.brsClean.Text = "...";
            this.brsClean.UseVisualStyleBackColor = true;
            this.brsClean.Click += new System.EventHandler(this.brsClean_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(109, 156);
            this.btnClean.Margin = new System.Windows.Forms.Padding(2);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(110, 36);
            this.btnClean.TabIndex = 38;
            this.btnClean.Text = "清理";
            this.btnClean.UseVisualStyleBackColor = true;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // txtCleanFolder
            // 
            this.txtCleanFolder.Location = new System.Drawing.Point(109, 36);
            this.txtCleanFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCleanFolder.Name = "txtCleanFolder";
            this.txtCleanFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCleanFolder.TabIndex = 37;

            this.txtCleanFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCleanFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(46, 39);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 36;
            this.label40.Text = "工作目录:";
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.nbCategoryTo);
            this.tabCategory.Controls.Add(this.nbCategoryFrom);
            this.tabCategory.Controls.Add(this.pbCategory);
            this.tabCategory.Controls.Add(this.chCategoryDelete);
            this.tabCategory.Controls.Add(this.panel3);
            this.tabCategory.Controls.Add(this.label24);
            this.tabCategory.Controls.Add(this.rbCategoryByType);
            this.tabCategory.Controls.Add(this.rdCategoryByExtention);
            this.tabCategory.Controls.Add(this.rdCategoryByDatetime);
            this.tabCategory.Controls.Add(this.brsCategoryTo);
            this.tabCategory.Controls.Add(this.brsCategoryFrom);
            this.tabCategory.Controls.Add(this.btnCategory);
            this.tabCategory.Controls.Add(this.label12);
            this.tabCategory.Controls.Add(this.txtCategoryToFolder);
            this.tabCategory.Controls.Add(this.txtCategoryFromFolder);
            this.tabCategory.Controls.Add(this.label13);
            this.tabCategory.Location = new System.Drawing.Point(4, 77);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tabCategory.Size = new System.Drawing.Size(736, 254);
            this.tabCategory.TabIndex = 7;
            this.tabCategory.Text = "文档分拣";
            this.tabCategory.UseVisualStyleBackColor = true;
            this.tabCategory.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbCategoryTo
            // 
            this.nbCategoryTo.AutoSize = true;
            this.nbCategoryTo.Location = new System.Drawing.Point(420, 66);
            this.nbCategoryTo.Name = "nbCategoryTo";
            this.nbCategoryTo.Size = new System.Drawing.Size(77, 12);
            this.nbCategoryTo.TabIndex = 55;
            this.nbCategoryTo.Text = "nbCategoryTo";
            this.nbCategoryTo.Visible = false;

            this.nbCategoryTo.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // nbCategoryFrom
            // 
            this.nbCategoryFrom.AutoSize = true;
            this.nbCategoryFrom.Location = new System.Drawing.Point(420, 42);
            this.nbCategoryFrom.Name = "nbCategoryFrom";
            this.nbCategoryFrom.Size = new System.Drawing.Size(89, 12);
            this.nbCategoryFrom.TabIndex = 54;
            this.nbCategoryFrom.Text = "nbCategoryFrom";
            this.nbCategoryFrom.Visible = false;

            this.nbCategoryFrom.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // pbCategory
            // 
            this.pbCategory.Location = new System.Drawing.Point(224, 186);
            this.pbCategory.Name = "pbCategory";
            this.pbCategory.Size = new System.Drawing.Size(380, 36);
            this.pbCategory.TabIndex = 37;
            // 
            // chCategoryDelete
            // 
            this.chCategoryDelete.AutoSize = true;
            this.chCategoryDelete.ForeColor = System.Drawing.Color.OrangeRed;
            this.chCategoryDelete.Location = new System.Drawing.Point(109, 156);
            this.chCategoryDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chCategoryDelete.Name = "chCategoryDelete";
            this.chCategoryDelete.Size = new System.Drawing.Size(108, 16);
            this.chCategoryDelete.TabIndex = 33;
            this.chCategoryDelete.Text = "删除相应的文件";
            this.chCategoryDelete.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdCategoryByYearMonthDay);
            this.panel3.Controls.Add(this.rdCategoryByYearMonth);
            this.panel3.Controls.Add(this.rdCategoryByYear);
            this.panel3.Location = new System.Drawing.Point(97, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(399, 29);
            this.panel3.TabIndex = 32;
            // 
            // rdCategoryByYearMonthDay
            // 
            this.rdCategoryByYearMonthDay.AutoSize = true;
            this.rdCategoryByYearMonthDay.Location = new System.Drawing.Point(268, 7);
            this.rdCategoryByYearMonthDay.Margin = new System.Windows.Forms.Padding(2);
            this.rdCategoryByYearMonthDay.Name = "rdCategoryByYearMonthDay";
            this.rdCategoryByYearMonthDay.Size = new System.Drawing.Size(59, 16);
            this.rdCategoryByYearMonthDay.TabIndex = 32;
            this.rdCategoryByYearMonthDay.Text = "按后缀";
            this.rdCategoryByYearMonthDay.UseVisualStyleBackColor = true;
            // 
            // rdCategoryByYearMonth
            // 
            this.rdCategoryByYearMonth.AutoSize = true;
            this.rdCategoryByYearMonth.Location = new System.Drawing.Point(142, 7);
            this.rdCategoryByYearMonth.Margin = new System.Windows.Forms.Padding(2);
            this.rdCategoryByYearMonth.Name = "rdCategoryByYearMonth";
            this.rdCategoryByYearMonth.Size = new System.Drawing.Size(59, 16);
            this.rdCategoryByYearMonth.TabIndex = 31;
            this.rdCategoryByYearMonth.Text = "按后缀";
            this.rdCategoryByYearMonth.UseVisualStyleBackColor = true;
            // 
            // rdCategoryByYear
            // 
            this.rdCategoryByYear.AutoSize = true;
            this.rdCategoryByYear.Checked = true;
            this.rdCategoryByYear.Location = new System.Drawing.Point(11, 7);
            this.rdCategoryByYear.Margin = new System.Windows.Forms.Padding(2);
            this.rdCategoryByYear.Name = "rdCategoryByYear";
            this.rdCategoryByYear.Size = new System.Drawing.Size(59, 16);
            this.rdCategoryByYear.TabIndex = 30;
            this.rdCategoryByYear.TabStop = true;
            this.rdCategoryByYear.Text = "按后缀";
            this.rdCategoryByYear.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(110, 16);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(329, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "原始目录内的文件按日期、后缀或类型自动分类到目标目录。";
            // 
            // rbCategoryByType
            // 
            this.rbCategoryByType.AutoSize = true;
            this.rbCategoryByType.Enabled = false;
            this.rbCategoryByType.Location = new System.Drawing.Point(365, 96);
            this.rbCategoryByType.Margin = new System.Windows.Forms.Padding(2);
            this.rbCategoryByType.Name = "rbCategoryByType";
            this.rbCategoryByType.Size = new System.Drawing.Size(119, 16);
            this.rbCategoryByType.TabIndex = 30;
            this.rbCategoryByType.Text = "按类型（企业版）";
            this.rbCategoryByType.UseVisualStyleBackColor = true;
            // 
            // rdCategoryByExtention
            // 
            this.rdCategoryByExtention.AutoSize = true;
            this.rdCategoryByExtention.Location = new System.Drawing.Point(239, 96);
            this.rdCategoryByExtention.Margin = new System.Windows.Forms.Padding(2);
            this.rdCategoryByExtention.Name = "rdCategoryByExtention";
            this.rdCategoryByExtention.Size = new System.Drawing.Size(59, 16);
            this.rdCategoryByExtention.TabIndex = 29;
            this.rdCategoryByExtention.Text = "按后缀";
            this.rdCategoryByExtention.UseVisualStyleBackColor = true;
            this.rdCategoryByExtention.CheckedChanged += new System.EventHandler(this.rdCategoryByDatetime_CheckedChanged);
            // 
            // rdCategoryByDatetime
            // 
            this.rdCategoryByDatetime.AutoSize = true;
            this.rdCategoryByDatetime.Checked = true;
            this.rdCategoryByDatetime.Location = new System.Drawing.Point(109, 96);
            this.rdCategoryByDatetime.Margin = new System.Windows.Forms.Padding(2);
            this.rdCategoryByDatetime.Name = "rdCategoryByDatetime";
            this.rdCategoryByDatetime.Size = new System.Drawing.Size(59, 16);
            this.rdCategoryByDatetime.TabIndex = 28;
            this.rdCategoryByDatetime.TabStop = true;
            this.rdCategoryByDatetime.Text = "按时间";
            this.rdCategoryByDatetime.UseVisualStyleBackColor = true;
            this.rdCategoryByDatetime.CheckedChanged += new System.EventHandler(this.rdCategoryByDatetime_CheckedChanged);
            // 
            // brsCategoryTo
            // 
            this.brsCategoryTo.Location = new System.Drawing.Point(365, 62);
            this.brsCategoryTo.Name = "brsCategoryTo";
            this.brsCategoryTo.Size = new System.Drawing.Size(39, 21);
            this.brsCategoryTo.TabIndex = 26;
            this.brsCategoryTo.Text = "...";
            this.brsCategoryTo.UseVisualStyleBackColor = true;
            this.brsCategoryTo.Click += new System.EventHandler(this.brsCategoryTo_Click);
            // 
            // brsCategoryFrom
            // 
            this.brsCategoryFrom.Location = new System.Drawing.Point(365, 33);
            this.brsCategoryFrom.Name = "brsCategoryFrom";
            this.brsCategoryFrom.Size = new System.Drawing.Size(39, 21);
            this.brsCategoryFrom.TabIndex = 25;
            this.brsCategoryFrom.Text = "...";
            this.brsCategoryFrom.UseVisualStyleBackColor = true;
            this.brsCategoryFrom.Click += new System.EventHandler(this.brsCategoryFrom_Click);
            // 
            // btnCategory
            // 
            this.btnCategory.Location = new System.Drawing.Point(109, 186);
            this.btnCategory.Margin = new System.Windows.Forms.Padding(2);
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.Size = new System.Drawing.Size(110, 36);
            this.btnCategory.TabIndex = 24;
            this.btnCategory.Text = "分类";
            this.btnCategory.UseVisualStyleBackColor = true;
            this.btnCategory.Click += new System.EventHandler(this.btnCategory_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(46, 68);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "目标目录:";
            // 
            // txtCategoryToFolder
            // 
            this.txtCategoryToFolder.Location = new System.Drawing.Point(109, 66);
            this.txtCategoryToFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCategoryToFolder.Name = "txtCategoryToFolder";
            this.txtCategoryToFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCategoryToFolder.TabIndex = 23;

            this.txtCategoryToFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCategoryToFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // txtCategoryFromFolder
            // 
            this.txtCategoryFromFolder.Location = new System.Drawing.Point(109, 36);
            this.txtCategoryFromFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCategoryFromFolder.Name = "txtCategoryFromFolder";
            this.txtCategoryFromFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCategoryFromFolder.TabIndex = 21;

            this.txtCategoryFromFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCategoryFromFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(46, 38);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "原始目录:";
            // 
            // tabTransfer
            // 
            this.tabTransfer.Controls.Add(this.nbTransfer);
            this.tabTransfer.Controls.Add(this.chTransferBackup);
            this.tabTransfer.Controls.Add(this.label36);
            this.tabTransfer.Controls.Add(this.cbTransferTo);
            this.tabTransfer.Controls.Add(this.label35);
            this.tabTransfer.Controls.Add(this.label34);
            this.tabTransfer.Controls.Add(this.txtTransferExtension);
            this.tabTransfer.Controls.Add(this.brsTransfer);
            this.tabTransfer.Controls.Add(this.pbTransfer);
            this.tabTransfer.Controls.Add(this.label32);
            this.tabTransfer.Controls.Add(this.btnTransfer);
            this.tabTransfer.Controls.Add(this.txtTransferFolder);
            this.tabTransfer.Controls.Add(this.label33);
            this.tabTransfer.Location = new System.Drawing.Point(4, 77);
            this.tabTransfer.Name = "tabTransfer";
            this.tabTransfer.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransfer.Size = new System.Drawing.Size(736, 254);
            this.tabTransfer.TabIndex = 10;
            this.tabTransfer.Text = "文档转码";
            this.tabTransfer.UseVisualStyleBackColor = true;
            this.tabTransfer.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbTransfer
            // 
            this.nbTransfer.AutoSize = true;
            this.nbTransfer.Location = new System.Drawing.Point(419, 44);
            this.nbTransfer.Name = "nbTransfer";
            this.nbTransfer.Size = new System.Drawing.Size(65, 12);
            this.nbTransfer.TabIndex = 55;
            this.nbTransfer.Text = "nbTransfer";
            this.nbTransfer.Visible = false;

            this.nbTransfer.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chTransferBackup
            // 
            this.chTransferBackup.AutoSize = true;
            this.chTransferBackup.Checked = true;
            this.chTransferBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTransferBackup.Location = new System.Drawing.Point(234, 100);
            this.chTransferBackup.Margin = new System.Windows.Forms.Padding(2);
            this.chTransferBackup.Name = "chTransferBackup";
            this.chTransferBackup.Size = new System.Drawing.Size(84, 16);
            this.chTransferBackup.TabIndex = 47;
            this.chTransferBackup.Text = "备份(.bak)";
            this.chTransferBackup.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(69, 99);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 12);
            this.label36.TabIndex = 46;
            this.label36.Text = "转为:";
            // 
            // cbTransferTo
            // 
            this.cbTransferTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransferTo.FormattingEnabled = true;
            this.cbTransferTo.Items.AddRange(new object[] {
            "UTF-8",
            "UTF-8 + BOM",
            "GB2312",
            "UNICODE",
            "ANSI"});
            this.cbTransferTo.Location = new System.Drawing.Point(109, 96);
            this.cbTransferTo.Name = "cbTransferTo";
            this.cbTransferTo.Size = new System.Drawing.Size(110, 20);
            this.cbTransferTo.TabIndex = 45;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(328, 69);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(203, 12);
            this.label35.TabIndex = 44;
            this.label35.Text = "可空。也允许多个，分号“;”分割。";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(45, 69);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 12);
            this.label34.TabIndex = 43;
            this.label34.Text = "指定后缀:";
            // 
            // txtTransferExtension
            // 
            this.txtTransferExtension.Location = new System.Drawing.Point(109, 66);
            this.txtTransferExtension.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransferExtension.Name = "txtTransferExtension";
            this.txtTransferExtension.Size = new System.Drawing.Size(215, 21);
            this.txtTransferExtension.TabIndex = 42;
            // 
            // brsTransfer
            // 
            this.brsTransfer.Location = new System.Drawing.Point(363, 35);
            this.brsTransfer.Name = "brsTransfer";
            this.brsTransfer.Size = new System.Drawing.Size(39, 21);
            this.brsTransfer.TabIndex = 41;
            this.brsTransfer.Text = "...";
            this.brsTransfer.UseVisualStyleBackColor = true;
            this.brsTransfer.Click += new System.EventHandler(this.brsTransfer_Click);
            // 
            // pbTransfer
            // 
            this.pbTransfer.Location = new System.Drawing.Point(224, 126);
            this.pbTransfer.Name = "pbTransfer";
            this.pbTransfer.Size = new System.Drawing.Size(380, 36);
            this.pbTransfer.TabIndex = 40;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(109, 16);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(197, 12);
            this.label32.TabIndex = 39;
            this.label32.Text = "工作目录指定文件（类型）的转码。";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(109, 126);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(2);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(110, 36);
            this.btnTransfer.TabIndex = 38;
            this.btnTransfer.Text = "转码";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // txtTransferFolder
            // 
            this.txtTransferFolder.Location = new System.Drawing.Point(109, 36);
            this.txtTransferFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransferFolder.Name = "txtTransferFolder";
            this.txtTransferFolder.Size = new System.Drawing.Size(251, 21);
            this.txtTransferFolder.TabIndex = 37;
            this.txtTransferFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtTransferFolder.Enter += new System.EventHandler(this.FolderEnter);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(46, 39);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 12);
            this.label33.TabIndex = 36;
            this.label33.Text = "工作目录:";
            // 
            // tabCopy
            // 
            this.tabCopy.Controls.Add(this.nbCopyTo);
            this.tabCopy.Controls.Add(this.nbCopyFrom);
            this.tabCopy.Controls.Add(this.label22);
            this.tabCopy.Controls.Add(this.pbCopy);
            this.tabCopy.Controls.Add(this.brsCopyTo);
            this.tabCopy.Controls.Add(this.brsCopyFrom);
            this.tabCopy.Controls.Add(this.btnCopy);
            this.tabCopy.Controls.Add(this.label37);
            this.tabCopy.Controls.Add(this.txtCopyToFolder);
            this.tabCopy.Controls.Add(this.txtCopyFromFolder);
            this.tabCopy.Controls.Add(this.label38);
            this.tabCopy.Location = new System.Drawing.Point(4, 77);
            this.tabCopy.Name = "tabCopy";
            this.tabCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tabCopy.Size = new System.Drawing.Size(736, 254);
            this.tabCopy.TabIndex = 11;
            this.tabCopy.Text = "超级拷贝";
            this.tabCopy.UseVisualStyleBackColor = true;
            this.tabCopy.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbCopyTo
            // 
            this.nbCopyTo.AutoSize = true;
            this.nbCopyTo.Location = new System.Drawing.Point(419, 71);
            this.nbCopyTo.Name = "nbCopyTo";
            this.nbCopyTo.Size = new System.Drawing.Size(53, 12);
            this.nbCopyTo.TabIndex = 57;
            this.nbCopyTo.Text = "nbCopyTo";
            this.nbCopyTo.Visible = false;

            this.nbCopyTo.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // nbCopyFrom
            // 
            this.nbCopyFrom.AutoSize = true;
            this.nbCopyFrom.Location = new System.Drawing.Point(419, 45);
            this.nbCopyFrom.Name = "nbCopyFrom";
            this.nbCopyFrom.Size = new System.Drawing.Size(65, 12);
            this.nbCopyFrom.TabIndex = 56;
            this.nbCopyFrom.Text = "nbCopyFrom";
            this.nbCopyFrom.Visible = false;

            this.nbCopyFrom.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(109, 16);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(149, 12);
            this.label22.TabIndex = 44;
            this.label22.Text = "特别用于超多文件的复制。";
            // 
            // pbCopy
            // 
            this.pbCopy.Location = new System.Drawing.Point(224, 96);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(380, 36);
            this.pbCopy.TabIndex = 43;
            // 
            // brsCopyTo
            // 
            this.brsCopyTo.Location = new System.Drawing.Point(365, 67);
            this.brsCopyTo.Name = "brsCopyTo";
            this.brsCopyTo.Size = new System.Drawing.Size(39, 21);
            this.brsCopyTo.TabIndex = 42;
            this.brsCopyTo.Text = "...";
            this.brsCopyTo.UseVisualStyleBackColor = true;
            this.brsCopyTo.Click += new System.EventHandler(this.brsCopyTo_Click);
            // 
            // brsCopyFrom
            // 
            this.brsCopyFrom.Location = new System.Drawing.Point(365, 36);
            this.brsCopyFrom.Name = "brsCopyFrom";
            this.brsCopyFrom.Size = new System.Drawing.Size(39, 21);
            this.brsCopyFrom.TabIndex = 41;
            this.brsCopyFrom.Text = "...";
            this.brsCopyFrom.UseVisualStyleBackColor = true;
            this.brsCopyFrom.Click += new System.EventHandler(this.brsCopyFrom_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(109, 96);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(110, 36);
            this.btnCopy.TabIndex = 40;
            this.btnCopy.Text = "拷贝";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(46, 71);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 12);
            this.label37.TabIndex = 38;
            this.label37.Text = "目标目录:";
            // 
            // txtCopyToFolder
            // 
            this.txtCopyToFolder.Location = new System.Drawing.Point(109, 66);
            this.txtCopyToFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCopyToFolder.Name = "txtCopyToFolder";
            this.txtCopyToFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCopyToFolder.TabIndex = 39;

            this.txtCopyToFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCopyToFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // txtCopyFromFolder
            // 
            this.txtCopyFromFolder.Location = new System.Drawing.Point(109, 36);
            this.txtCopyFromFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtCopyFromFolder.Name = "txtCopyFromFolder";
            this.txtCopyFromFolder.Size = new System.Drawing.Size(251, 21);
            this.txtCopyFromFolder.TabIndex = 37;

            this.txtCopyFromFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtCopyFromFolder.Enter += new System.EventHandler(this.FolderEnter);

            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(46, 39);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 12);
            this.label38.TabIndex = 36;
            this.label38.Text = "原始目录:";
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.nbSetting);
            this.tabSetting.Controls.Add(this.chSettingEncoder);
            this.tabSetting.Controls.Add(this.button1);
            this.tabSetting.Controls.Add(this.label29);
            this.tabSetting.Controls.Add(this.txtSettingPassword);
            this.tabSetting.Controls.Add(this.pbSetting);
            this.tabSetting.Controls.Add(this.rdSetting7z);
            this.tabSetting.Controls.Add(this.rdSettingDotnetzip);
            this.tabSetting.Controls.Add(this.label26);
            this.tabSetting.Controls.Add(this.brsSettingTemp);
            this.tabSetting.Controls.Add(this.txtSettingFolder);
            this.tabSetting.Controls.Add(this.label28);
            this.tabSetting.Controls.Add(this.txtSettingTextfileExtentions);
            this.tabSetting.Controls.Add(this.label27);
            this.tabSetting.Controls.Add(this.brsSettingZiper);
            this.tabSetting.Controls.Add(this.btnSetting);
            this.tabSetting.Controls.Add(this.label3);
            this.tabSetting.Controls.Add(this.txtSettingZiperFolder);
            this.tabSetting.Controls.Add(this.label4);
            this.tabSetting.Controls.Add(this.chSettingTop);
            this.tabSetting.Location = new System.Drawing.Point(4, 77);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(736, 254);
            this.tabSetting.TabIndex = 5;
            this.tabSetting.Text = "系统设置";
            this.tabSetting.UseVisualStyleBackColor = true;
            this.tabSetting.DoubleClick += new System.EventHandler(this.tabDoubleClick);
            // 
            // nbSetting
            // 
            this.nbSetting.AutoSize = true;
            this.nbSetting.Location = new System.Drawing.Point(499, 70);
            this.nbSetting.Name = "nbSetting";
            this.nbSetting.Size = new System.Drawing.Size(59, 12);
            this.nbSetting.TabIndex = 58;
            this.nbSetting.Text = "nbSetting";
            this.nbSetting.Visible = false;

            this.nbSetting.TextChanged += new System.EventHandler(this.FolderTextChanged);

            // 
            // chSettingEncoder
            // 
            this.chSettingEncoder.AutoSize = true;
            this.chSettingEncoder.Location = new System.Drawing.Point(161, 156);
            this.chSettingEncoder.Margin = new System.Windows.Forms.Padding(2);
            this.chSettingEncoder.Name = "chSettingEncoder";
            this.chSettingEncoder.Size = new System.Drawing.Size(156, 16);
            this.chSettingEncoder.TabIndex = 41;
            this.chSettingEncoder.Text = "浏览目录时显示文件编码";
            this.chSettingEncoder.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(24, 186);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 36);
            this.button1.TabIndex = 40;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.PanWest;
            this.label29.Location = new System.Drawing.Point(289, 104);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 39;
            this.label29.Text = "(*)";

            this.label29.MouseLeave += new System.EventHandler(this.label29_MouseLeave);
            this.label29.MouseHover += new System.EventHandler(this.label29_MouseHover);

            // 
            // txtSettingPassword
            // 
            this.txtSettingPassword.Location = new System.Drawing.Point(109, 96);
            this.txtSettingPassword.Name = "txtSettingPassword";
            this.txtSettingPassword.PasswordChar = '*';
            this.txtSettingPassword.Size = new System.Drawing.Size(175, 21);
            this.txtSettingPassword.TabIndex = 38;
            // 
            // pbSetting
            // 
            this.pbSetting.Location = new System.Drawing.Point(225, 186);
            this.pbSetting.Name = "pbSetting";
            this.pbSetting.Size = new System.Drawing.Size(380, 36);
            this.pbSetting.TabIndex = 36;
            // 
            // rdSetting7z
            // 
            this.rdSetting7z.AutoSize = true;
            this.rdSetting7z.Location = new System.Drawing.Point(206, 12);
            this.rdSetting7z.Name = "rdSetting7z";
            this.rdSetting7z.Size = new System.Drawing.Size(59, 16);
            this.rdSetting7z.TabIndex = 35;
            this.rdSetting7z.Text = "7z.exe";
            this.rdSetting7z.UseVisualStyleBackColor = true;
            this.rdSetting7z.CheckedChanged += new System.EventHandler(this.rdSettingDotnetzip_CheckedChanged);
            // 
            // rdSettingDotnetzip
            // 
            this.rdSettingDotnetzip.AutoSize = true;
            this.rdSettingDotnetzip.Checked = true;
            this.rdSettingDotnetzip.Location = new System.Drawing.Point(112, 12);
            this.rdSettingDotnetzip.Name = "rdSettingDotnetzip";
            this.rdSettingDotnetzip.Size = new System.Drawing.Size(77, 16);
            this.rdSettingDotnetzip.TabIndex = 34;
            this.rdSettingDotnetzip.TabStop = true;
            this.rdSettingDotnetzip.Text = "DotNetZip";
            this.rdSettingDotnetzip.UseVisualStyleBackColor = true;
            this.rdSettingDotnetzip.CheckedChanged += new System.EventHandler(this.rdSettingDotnetzip_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(70, 16);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 12);
            this.label26.TabIndex = 33;
            this.label26.Text = "核心:";
            // 
            // brsSettingTemp
            // 
            this.brsSettingTemp.Location = new System.Drawing.Point(454, 66);
            this.brsSettingTemp.Name = "brsSettingTemp";
            this.brsSettingTemp.Size = new System.Drawing.Size(39, 21);
            this.brsSettingTemp.TabIndex = 21;
            this.brsSettingTemp.Text = "...";
            this.brsSettingTemp.UseVisualStyleBackColor = true;
            this.brsSettingTemp.Click += new System.EventHandler(this.brsSettingTemp_Click);
            // 
            // txtSettingFolder
            // 
            this.txtSettingFolder.Location = new System.Drawing.Point(109, 66);
            this.txtSettingFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtSettingFolder.Name = "txtSettingFolder";
            this.txtSettingFolder.Size = new System.Drawing.Size(340, 21);
            this.txtSettingFolder.TabIndex = 20;
            this.txtSettingFolder.TextChanged += new System.EventHandler(this.FolderTextChanged);
            this.txtSettingFolder.Enter += new System.EventHandler(this.FolderEnter);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(52, 69);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 19;
            this.label28.Text = "高速目录:";
            // 
            // txtSettingTextfileExtentions
            // 
            this.txtSettingTextfileExtentions.Enabled = false;
            this.txtSettingTextfileExtentions.Location = new System.Drawing.Point(109, 126);
            this.txtSettingTextfileExtentions.Margin = new System.Windows.Forms.Padding(2);
            this.txtSettingTextfileExtentions.Name = "txtSettingTextfileExtentions";
            this.txtSettingTextfileExtentions.Size = new System.Drawing.Size(604, 21);
            this.txtSettingTextfileExtentions.TabIndex = 18;
            this.txtSettingTextfileExtentions.Text = "*.txt,*.cpp,*.hpp,*.h,*.c,*.cs,*.cc,*.css,*.html,*.m,*.mm,*.js,*.java,*.shtml";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(22, 129);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 12);
            this.label27.TabIndex = 17;
            this.label27.Text = "默认文本文件:";
            // 
            // brsSettingZiper
            // 
            this.brsSettingZiper.Location = new System.Drawing.Point(454, 35);
            this.brsSettingZiper.Name = "brsSettingZiper";
            this.brsSettingZiper.Size = new System.Drawing.Size(39, 21);
            this.brsSettingZiper.TabIndex = 16;
            this.brsSettingZiper.Text = "...";
            this.brsSettingZiper.UseVisualStyleBackColor = true;
            this.brsSettingZiper.Click += new System.EventHandler(this.brsSettingZiper_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(109, 186);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(110, 36);
            this.btnSetting.TabIndex = 15;
            this.btnSetting.Text = "保存";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 99);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "压缩与解压密码:";
            // 
            // txtSettingZiperFolder
            // 
            this.txtSettingZiperFolder.Location = new System.Drawing.Point(109, 36);
            this.txtSettingZiperFolder.Margin = new System.Windows.Forms.Padding(2);
            this.txtSettingZiperFolder.Name = "txtSettingZiperFolder";
            this.txtSettingZiperFolder.Size = new System.Drawing.Size(340, 21);
            this.txtSettingZiperFolder.TabIndex = 12;
            this.txtSettingZiperFolder.Text = "C:\\Program Files\\7-zip\\7z.exe";
            this.txtSettingZiperFolder.TextChanged += new System.EventHandler(this.txtSettingZiperFolder_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 39);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "7z程序:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(46, 38);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "工作目录:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 384);
            this.panel1.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tabControl1);
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(769, 348);
            this.panel5.TabIndex = 19;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel4.Controls.Add(this.lbEcho);
            this.panel4.Location = new System.Drawing.Point(3, 354);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(742, 25);
            this.panel4.TabIndex = 18;
            // 
            // lbEcho
            // 
            this.lbEcho.AutoSize = true;
            this.lbEcho.Location = new System.Drawing.Point(114, 6);
            this.lbEcho.Name = "lbEcho";
            this.lbEcho.Size = new System.Drawing.Size(47, 12);
            this.lbEcho.TabIndex = 0;
            this.lbEcho.Text = "label29";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.wbClean);
            this.panel2.Controls.Add(this.wbCopy);
            this.panel2.Controls.Add(this.wbTransfer);
            this.panel2.Controls.Add(this.wbTraversal);
            this.panel2.Controls.Add(this.wbSetting);
            this.panel2.Controls.Add(this.wbCategory);
            this.panel2.Controls.Add(this.wbArchive);
            this.panel2.Controls.Add(this.wbMerge);
            this.panel2.Controls.Add(this.wbCompare);
            this.panel2.Controls.Add(this.wbUnzip);
            this.panel2.Controls.Add(this.wbZip);
            this.panel2.Controls.Add(this.wbSummary);
            this.panel2.Location = new System.Drawing.Point(12, 402);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(627, 120);
            this.panel2.TabIndex = 2;
            // 
            // wbClean
            // 
            this.wbClean.Location = new System.Drawing.Point(239, 60);
            this.wbClean.Margin = new System.Windows.Forms.Padding(2);
            this.wbClean.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbClean.Name = "wbClean";
            this.wbClean.Size = new System.Drawing.Size(65, 43);
            this.wbClean.TabIndex = 19;
            // 
            // wbCopy
            // 
            this.wbCopy.Location = new System.Drawing.Point(169, 60);
            this.wbCopy.Margin = new System.Windows.Forms.Padding(2);
            this.wbCopy.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbCopy.Name = "wbCopy";
            this.wbCopy.Size = new System.Drawing.Size(65, 43);
            this.wbCopy.TabIndex = 18;
            // 
            // wbTransfer
            // 
            this.wbTransfer.Location = new System.Drawing.Point(94, 60);
            this.wbTransfer.Margin = new System.Windows.Forms.Padding(2);
            this.wbTransfer.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbTransfer.Name = "wbTransfer";
            this.wbTransfer.Size = new System.Drawing.Size(65, 43);
            this.wbTransfer.TabIndex = 17;
            // 
            // wbTraversal
            // 
            this.wbTraversal.Location = new System.Drawing.Point(19, 60);
            this.wbTraversal.Margin = new System.Windows.Forms.Padding(2);
            this.wbTraversal.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbTraversal.Name = "wbTraversal";
            this.wbTraversal.Size = new System.Drawing.Size(65, 43);
            this.wbTraversal.TabIndex = 16;
            // 
            // wbSetting
            // 
            this.wbSetting.Location = new System.Drawing.Point(536, 13);
            this.wbSetting.Margin = new System.Windows.Forms.Padding(2);
            this.wbSetting.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbSetting.Name = "wbSetting";
            this.wbSetting.Size = new System.Drawing.Size(71, 43);
            this.wbSetting.TabIndex = 15;
            // 
            // wbCategory
            // 
            this.wbCategory.Location = new System.Drawing.Point(464, 13);
            this.wbCategory.Margin = new System.Windows.Forms.Padding(2);
            this.wbCategory.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbCategory.Name = "wbCategory";
            this.wbCategory.Size = new System.Drawing.Size(59, 43);
            this.wbCategory.TabIndex = 14;
            // 
            // wbArchive
            // 
            this.wbArchive.Location = new System.Drawing.Point(390, 13);
            this.wbArchive.Margin = new System.Windows.Forms.Padding(2);
            this.wbArchive.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbArchive.Name = "wbArchive";
            this.wbArchive.Size = new System.Drawing.Size(57, 43);
            this.wbArchive.TabIndex = 12;
            // 
            // wbMerge
            // 
            this.wbMerge.Location = new System.Drawing.Point(319, 13);
            this.wbMerge.Margin = new System.Windows.Forms.Padding(2);
            this.wbMerge.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbMerge.Name = "wbMerge";
            this.wbMerge.Size = new System.Drawing.Size(56, 43);
            this.wbMerge.TabIndex = 11;
            // 
            // wbCompare
            // 
            this.wbCompare.Location = new System.Drawing.Point(239, 13);
            this.wbCompare.Margin = new System.Windows.Forms.Padding(2);
            this.wbCompare.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbCompare.Name = "wbCompare";
            this.wbCompare.Size = new System.Drawing.Size(58, 43);
            this.wbCompare.TabIndex = 10;
            // 
            // wbUnzip
            // 
            this.wbUnzip.Location = new System.Drawing.Point(163, 13);
            this.wbUnzip.Margin = new System.Windows.Forms.Padding(2);
            this.wbUnzip.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbUnzip.Name = "wbUnzip";
            this.wbUnzip.Size = new System.Drawing.Size(57, 43);
            this.wbUnzip.TabIndex = 9;
            // 
            // wbZip
            // 
            this.wbZip.Location = new System.Drawing.Point(88, 13);
            this.wbZip.Margin = new System.Windows.Forms.Padding(2);
            this.wbZip.MinimumSize = new System.Drawing.Size(10, 10);
            this.wbZip.Name = "wbZip";
            this.wbZip.Size = new System.Drawing.Size(71, 43);
            this.wbZip.TabIndex = 8;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;

            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher1_Renamed);

            // 
            // fileSystemWatcher2
            // 
            this.fileSystemWatcher2.EnableRaisingEvents = true;
            this.fileSystemWatcher2.SynchronizingObject = this;

            this.fileSystemWatcher2.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher2_Changed);
            this.fileSystemWatcher2.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher2_Changed);
            this.fileSystemWatcher2.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher2_Changed);
            this.fileSystemWatcher2.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher2_Renamed);

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(810, 530);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "8z";

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);

            this.tabControl1.ResumeLayout(false);
            this.tabSummary.ResumeLayout(false);
            this.tabSummary.PerformLayout();
            this.tabZip.ResumeLayout(false);
            this.tabZip.PerformLayout();
            this.tabUnzip.ResumeLayout(false);
            this.tabUnzip.PerformLayout();
            this.tabCompare.ResumeLayout(false);
            this.tabCompare.PerformLayout();
            this.tabMerge.ResumeLayout(false);
            this.tabMerge.PerformLayout();
            this.tabArchive.ResumeLayout(false);
            this.tabArchive.PerformLayout();
            this.tabTraversal.ResumeLayout(false);
            this.tabTraversal.PerformLayout();
            this.tabClean.ResumeLayout(false);
            this.tabClean.PerformLayout();
            this.tabCategory.ResumeLayout(false);
            this.tabCategory.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabTransfer.ResumeLayout(false);
            this.tabTransfer.PerformLayout();
            this.tabCopy.ResumeLayout(false);
            this.tabCopy.PerformLayout();
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
