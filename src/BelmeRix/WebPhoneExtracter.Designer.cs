namespace BelmeRix
{
    partial class WebPhoneExtracter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.bp = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bs = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterPhonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showProcessedLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showUnprocessedLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.CEAA0 = new System.Windows.Forms.ToolStripMenuItem();
            this.bu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.moreSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callRecorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsSenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leadExtractorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailExtractorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sqlBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screenRecorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ce = new System.Windows.Forms.ToolStrip();
            this.g4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.CGAA0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.at = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.cr = new System.Windows.Forms.Panel();
            this.labelUnregistered = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.bk = new System.Windows.Forms.LinkLabel();
            this.aj = new System.Windows.Forms.TabControl();
            this.tabPageSearchEngines = new System.Windows.Forms.TabPage();
            this.bc = new System.Windows.Forms.ListView();
            this.al = new System.Windows.Forms.TextBox();
            this.btnAddKeyword = new System.Windows.Forms.Button();
            this.btnDeleteKeyword = new System.Windows.Forms.Button();
            this.btnClearKeywords = new System.Windows.Forms.Button();
            this.listViewKeywords = new System.Windows.Forms.ListView();
            this.tabPageWebsites = new System.Windows.Forms.TabPage();
            this.ay = new System.Windows.Forms.TextBox();
            this.btnAddWebsite = new System.Windows.Forms.Button();
            this.btnRemoveWebsite = new System.Windows.Forms.Button();
            this.btnClearWebsites = new System.Windows.Forms.Button();
            this.listViewWebSites = new System.Windows.Forms.ListView();
            this.btnLoadList = new System.Windows.Forms.Button();
            this.btnSaveList = new System.Windows.Forms.Button();
            this.tabPageFiles = new System.Windows.Forms.TabPage();
            this.bg = new System.Windows.Forms.ListView();
            this.bn = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlFiles = new System.Windows.Forms.RadioButton();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnClearFiles = new System.Windows.Forms.Button();
            this.tabPageDirectorySites = new System.Windows.Forms.TabPage();
            this.cb = new System.Windows.Forms.ListView();
            this.cv = new System.Windows.Forms.Panel();
            this.gb_crawler_option = new System.Windows.Forms.GroupBox();
            this.labelThreads = new System.Windows.Forms.Label();
            this.db = new System.Windows.Forms.ComboBox();
            this.labelDepth = new System.Windows.Forms.Label();
            this.cz = new System.Windows.Forms.ComboBox();
            this.BHAAA = new System.Windows.Forms.RadioButton();
            this.da = new System.Windows.Forms.RadioButton();
            this.cx = new System.Windows.Forms.RadioButton();
            this.cw = new System.Windows.Forms.CheckBox();
            this.ee = new System.Windows.Forms.Panel();
            this.ef = new System.Windows.Forms.Label();
            this.B10AA = new System.Windows.Forms.DataGridView();
            this.dg = new System.Windows.Forms.Panel();
            this.labelQueueCaption = new System.Windows.Forms.Label();
            this.dw = new System.Windows.Forms.Label();
            this.labelDomainsCaption = new System.Windows.Forms.Label();
            this.dv = new System.Windows.Forms.Label();
            this.labelNumbersCaption = new System.Windows.Forms.Label();
            this.B00AA = new System.Windows.Forms.Label();
            this.labelProcessedCaption = new System.Windows.Forms.Label();
            this.C00A0 = new System.Windows.Forms.Label();
            this.au = new System.Windows.Forms.Label();
            this.ap = new System.Windows.Forms.Panel();
            this.pictureBoxCrawling = new System.Windows.Forms.PictureBox();
            this.be = new System.Windows.Forms.Label();
            this.av = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.ar = new System.Windows.Forms.Button();
            this.dx = new System.Windows.Forms.ImageList(this.components);
            this.cc = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.ce.SuspendLayout();
            this.at.SuspendLayout();
            this.cr.SuspendLayout();
            this.aj.SuspendLayout();
            this.tabPageSearchEngines.SuspendLayout();
            this.tabPageWebsites.SuspendLayout();
            this.tabPageFiles.SuspendLayout();
            this.tabPageDirectorySites.SuspendLayout();
            this.cv.SuspendLayout();
            this.gb_crawler_option.SuspendLayout();
            this.ee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.B10AA)).BeginInit();
            this.dg.SuspendLayout();
            this.ap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrawling)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bp,
            this.bs,
            this.bu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // bp
            // 
            this.bp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripMenuSeparator1,
            this.exitToolStripMenuItem});
            this.bp.Name = "bp";
            this.bp.Text = "&File";
            this.bp.MouseEnter += new System.EventHandler(this.FirstMenu_MouseEnter);
            this.bp.MouseLeave += new System.EventHandler(this.FirstMenu_MouseLeave);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Text = "&Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.EmailExtractorNowBtn_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Text = "S&top";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "&Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportPhones_Click);
            // 
            // toolStripMenuSeparator1
            // 
            this.toolStripMenuSeparator1.Name = "toolStripMenuSeparator1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Click);
            // 
            // bs
            // 
            this.bs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.filterPhonesToolStripMenuItem,
            this.clearResultsToolStripMenuItem,
            this.clearHistoryToolStripMenuItem,
            this.toolStripMenuSeparator2,
            this.viewLogToolStripMenuItem,
            this.showProcessedLinksToolStripMenuItem,
            this.showUnprocessedLinksToolStripMenuItem,
            this.toolStripMenuSeparator3,
            this.CEAA0});
            this.bs.Name = "bs";
            this.bs.Text = "&Tools";
            this.bs.MouseEnter += new System.EventHandler(this.SecondMenu_MouseEnter);
            this.bs.MouseLeave += new System.EventHandler(this.SecondMenu_MouseLeave);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.ToolStripButtonSettings_Click);
            // 
            // filterPhonesToolStripMenuItem
            // 
            this.filterPhonesToolStripMenuItem.Name = "filterPhonesToolStripMenuItem";
            this.filterPhonesToolStripMenuItem.Text = "&Filter Phones";
            this.filterPhonesToolStripMenuItem.Click += new System.EventHandler(this.FilterPhones_Click);
            // 
            // clearResultsToolStripMenuItem
            // 
            this.clearResultsToolStripMenuItem.Name = "clearResultsToolStripMenuItem";
            this.clearResultsToolStripMenuItem.Text = "&Clear Results";
            this.clearResultsToolStripMenuItem.Click += new System.EventHandler(this.ClearList_Click);
            // 
            // clearHistoryToolStripMenuItem
            // 
            this.clearHistoryToolStripMenuItem.Name = "clearHistoryToolStripMenuItem";
            this.clearHistoryToolStripMenuItem.Text = "Clear &History";
            this.clearHistoryToolStripMenuItem.Click += new System.EventHandler(this.btnClearHistory_Click);
            // 
            // toolStripMenuSeparator2
            // 
            this.toolStripMenuSeparator2.Name = "toolStripMenuSeparator2";
            // 
            // viewLogToolStripMenuItem
            // 
            this.viewLogToolStripMenuItem.Name = "viewLogToolStripMenuItem";
            this.viewLogToolStripMenuItem.Text = "View &Log";
            this.viewLogToolStripMenuItem.Click += new System.EventHandler(this.btnViewLog_Click);
            // 
            // showProcessedLinksToolStripMenuItem
            // 
            this.showProcessedLinksToolStripMenuItem.Name = "showProcessedLinksToolStripMenuItem";
            this.showProcessedLinksToolStripMenuItem.Text = "Show &Processed Links";
            this.showProcessedLinksToolStripMenuItem.Click += new System.EventHandler(this.ShowProcessedLinks_Click);
            // 
            // showUnprocessedLinksToolStripMenuItem
            // 
            this.showUnprocessedLinksToolStripMenuItem.Name = "showUnprocessedLinksToolStripMenuItem";
            this.showUnprocessedLinksToolStripMenuItem.Text = "Show &Unprocessed Links";
            this.showUnprocessedLinksToolStripMenuItem.Click += new System.EventHandler(this.ShowUnprocessedLinks_Click);
            // 
            // toolStripMenuSeparator3
            // 
            this.toolStripMenuSeparator3.Name = "toolStripMenuSeparator3";
            // 
            // CEAA0
            // 
            this.CEAA0.Checked = true;
            this.CEAA0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CEAA0.Name = "CEAA0";
            this.CEAA0.Text = "Allow Unsafe Header Parsing";
            this.CEAA0.Click += new System.EventHandler(this.btnAllowUnsafeHeader_Click);
            // 
            // bu
            // 
            this.bu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.activateToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripMenuSeparator4,
            this.moreSoftwareToolStripMenuItem});
            this.bu.Name = "bu";
            this.bu.Text = "&Help";
            this.bu.MouseEnter += new System.EventHandler(this.ThirdMenu_MouseEnter);
            this.bu.MouseLeave += new System.EventHandler(this.ThirdMenu_MouseLeave);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.Help_Click);
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Text = "&Activate";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.Activate_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "A&bout";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.About_Click);
            // 
            // toolStripMenuSeparator4
            // 
            this.toolStripMenuSeparator4.Name = "toolStripMenuSeparator4";
            // 
            // moreSoftwareToolStripMenuItem
            // 
            this.moreSoftwareToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callRecorderToolStripMenuItem,
            this.smsSenderToolStripMenuItem,
            this.leadExtractorToolStripMenuItem,
            this.emailExtractorToolStripMenuItem,
            this.sqlBackupToolStripMenuItem,
            this.fileBackupToolStripMenuItem,
            this.screenRecorderToolStripMenuItem});
            this.moreSoftwareToolStripMenuItem.Name = "moreSoftwareToolStripMenuItem";
            this.moreSoftwareToolStripMenuItem.Text = "&More Software";
            // 
            // callRecorderToolStripMenuItem
            // 
            this.callRecorderToolStripMenuItem.Name = "callRecorderToolStripMenuItem";
            this.callRecorderToolStripMenuItem.Text = "Call Recorder";
            this.callRecorderToolStripMenuItem.Click += new System.EventHandler(this.CallRecorderLink_Click);
            // 
            // smsSenderToolStripMenuItem
            // 
            this.smsSenderToolStripMenuItem.Name = "smsSenderToolStripMenuItem";
            this.smsSenderToolStripMenuItem.Text = "Bulk SMS Sender";
            this.smsSenderToolStripMenuItem.Click += new System.EventHandler(this.SmsSenderLink_Click);
            // 
            // leadExtractorToolStripMenuItem
            // 
            this.leadExtractorToolStripMenuItem.Name = "leadExtractorToolStripMenuItem";
            this.leadExtractorToolStripMenuItem.Text = "Lead Extractor";
            this.leadExtractorToolStripMenuItem.Click += new System.EventHandler(this.LeadExtractorLink_Click);
            // 
            // emailExtractorToolStripMenuItem
            // 
            this.emailExtractorToolStripMenuItem.Name = "emailExtractorToolStripMenuItem";
            this.emailExtractorToolStripMenuItem.Text = "Web Email Extractor";
            this.emailExtractorToolStripMenuItem.Click += new System.EventHandler(this.EmailExtractorLink_Click);
            // 
            // sqlBackupToolStripMenuItem
            // 
            this.sqlBackupToolStripMenuItem.Name = "sqlBackupToolStripMenuItem";
            this.sqlBackupToolStripMenuItem.Text = "SQL Backup Manager";
            this.sqlBackupToolStripMenuItem.Click += new System.EventHandler(this.SqlBackupLink_Click);
            // 
            // fileBackupToolStripMenuItem
            // 
            this.fileBackupToolStripMenuItem.Name = "fileBackupToolStripMenuItem";
            this.fileBackupToolStripMenuItem.Text = "File Backup";
            this.fileBackupToolStripMenuItem.Click += new System.EventHandler(this.FileBackupLink_Click);
            // 
            // screenRecorderToolStripMenuItem
            // 
            this.screenRecorderToolStripMenuItem.Name = "screenRecorderToolStripMenuItem";
            this.screenRecorderToolStripMenuItem.Text = "Screen Recorder";
            this.screenRecorderToolStripMenuItem.Click += new System.EventHandler(this.ScreenRecorderLink_Click);
            // 
            // ce
            // 
            this.ce.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.g4,
            this.toolStripSeparator1,
            this.uz,
            this.toolStripSeparator2,
            this.toolStripButtonSettings,
            this.toolStripSeparator3,
            this.toolStripButtonFilter,
            this.toolStripSeparator4,
            this.toolStripButtonExport,
            this.toolStripSeparator5,
            this.toolStripButtonClear,
            this.toolStripSeparator6,
            this.CGAA0,
            this.toolStripSeparator7,
            this.toolStripButtonAbout,
            this.toolStripSeparator8,
            this.toolStripButtonExit});
            this.ce.Location = new System.Drawing.Point(0, 24);
            this.ce.Name = "ce";
            this.ce.Size = new System.Drawing.Size(1100, 25);
            this.ce.TabIndex = 1;
            this.ce.Text = "toolStrip1";
            // 
            // g4
            // 
            this.g4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.g4.Name = "g4";
            this.g4.Text = "Start";
            this.g4.Click += new System.EventHandler(this.EmailExtractorNowBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // uz
            // 
            this.uz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.uz.Enabled = false;
            this.uz.Name = "uz";
            this.uz.Text = "Stop";
            this.uz.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Text = "Settings";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.ToolStripButtonSettings_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButtonFilter
            // 
            this.toolStripButtonFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFilter.Name = "toolStripButtonFilter";
            this.toolStripButtonFilter.Text = "Filter";
            this.toolStripButtonFilter.Click += new System.EventHandler(this.FilterPhones_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Text = "Export";
            this.toolStripButtonExport.Click += new System.EventHandler(this.ExportPhones_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClear.Name = "toolStripButtonClear";
            this.toolStripButtonClear.Text = "Clear";
            this.toolStripButtonClear.Click += new System.EventHandler(this.ClearList_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // CGAA0
            // 
            this.CGAA0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CGAA0.Name = "CGAA0";
            this.CGAA0.Text = "Activate";
            this.CGAA0.Click += new System.EventHandler(this.Activate_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.About_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Text = "Exit";
            this.toolStripButtonExit.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // at
            // 
            this.at.Controls.Add(this.labelTitle);
            this.at.Controls.Add(this.cr);
            this.at.Controls.Add(this.bk);
            this.at.Dock = System.Windows.Forms.DockStyle.Top;
            this.at.Location = new System.Drawing.Point(0, 49);
            this.at.Name = "at";
            this.at.Size = new System.Drawing.Size(1100, 50);
            this.at.TabIndex = 2;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTitle.Location = new System.Drawing.Point(10, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(205, 24);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Web Phone Extractor";
            // 
            // cr
            // 
            this.cr.BackColor = System.Drawing.Color.LightYellow;
            this.cr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cr.Controls.Add(this.labelUnregistered);
            this.cr.Controls.Add(this.btnActivate);
            this.cr.Location = new System.Drawing.Point(290, 8);
            this.cr.Name = "cr";
            this.cr.Size = new System.Drawing.Size(540, 34);
            this.cr.TabIndex = 1;
            // 
            // labelUnregistered
            // 
            this.labelUnregistered.AutoSize = true;
            this.labelUnregistered.ForeColor = System.Drawing.Color.DarkRed;
            this.labelUnregistered.Location = new System.Drawing.Point(8, 10);
            this.labelUnregistered.Name = "labelUnregistered";
            this.labelUnregistered.Size = new System.Drawing.Size(295, 13);
            this.labelUnregistered.TabIndex = 0;
            this.labelUnregistered.Text = "Unregistered version: up to 500 phone numbers per search.";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(430, 4);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(100, 24);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.Activate_Click);
            // 
            // bk
            // 
            this.bk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bk.AutoSize = true;
            this.bk.Location = new System.Drawing.Point(1005, 18);
            this.bk.Name = "bk";
            this.bk.Size = new System.Drawing.Size(74, 13);
            this.bk.TabIndex = 2;
            this.bk.TabStop = true;
            this.bk.Text = "Visit our site";
            this.bk.Click += new System.EventHandler(this.LabelVisitMySite_Click);
            // 
            // aj
            // 
            this.aj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.aj.Controls.Add(this.tabPageSearchEngines);
            this.aj.Controls.Add(this.tabPageWebsites);
            this.aj.Controls.Add(this.tabPageFiles);
            this.aj.Controls.Add(this.tabPageDirectorySites);
            this.aj.Location = new System.Drawing.Point(4, 103);
            this.aj.Name = "aj";
            this.aj.SelectedIndex = 0;
            this.aj.Size = new System.Drawing.Size(372, 410);
            this.aj.TabIndex = 3;
            this.aj.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPageSearchEngines
            // 
            this.tabPageSearchEngines.Controls.Add(this.bc);
            this.tabPageSearchEngines.Controls.Add(this.al);
            this.tabPageSearchEngines.Controls.Add(this.btnAddKeyword);
            this.tabPageSearchEngines.Controls.Add(this.btnDeleteKeyword);
            this.tabPageSearchEngines.Controls.Add(this.btnClearKeywords);
            this.tabPageSearchEngines.Controls.Add(this.listViewKeywords);
            this.tabPageSearchEngines.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchEngines.Name = "tabPageSearchEngines";
            this.tabPageSearchEngines.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSearchEngines.Size = new System.Drawing.Size(364, 384);
            this.tabPageSearchEngines.TabIndex = 0;
            this.tabPageSearchEngines.Text = "Search Engines";
            this.tabPageSearchEngines.UseVisualStyleBackColor = true;
            // 
            // bc
            // 
            this.bc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bc.Location = new System.Drawing.Point(3, 3);
            this.bc.Name = "bc";
            this.bc.Size = new System.Drawing.Size(358, 170);
            this.bc.TabIndex = 0;
            this.bc.UseCompatibleStateImageBehavior = false;
            this.bc.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            this.bc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseClick);
            // 
            // al
            // 
            this.al.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.al.Location = new System.Drawing.Point(3, 179);
            this.al.Multiline = true;
            this.al.Name = "al";
            this.al.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.al.Size = new System.Drawing.Size(272, 75);
            this.al.TabIndex = 1;
            // 
            // btnAddKeyword
            // 
            this.btnAddKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKeyword.Location = new System.Drawing.Point(281, 179);
            this.btnAddKeyword.Name = "btnAddKeyword";
            this.btnAddKeyword.Size = new System.Drawing.Size(80, 23);
            this.btnAddKeyword.TabIndex = 2;
            this.btnAddKeyword.Text = "Add";
            this.btnAddKeyword.Click += new System.EventHandler(this.AddFilterKeywordEntry);
            // 
            // btnDeleteKeyword
            // 
            this.btnDeleteKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteKeyword.Location = new System.Drawing.Point(281, 205);
            this.btnDeleteKeyword.Name = "btnDeleteKeyword";
            this.btnDeleteKeyword.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteKeyword.TabIndex = 3;
            this.btnDeleteKeyword.Text = "Delete";
            this.btnDeleteKeyword.Click += new System.EventHandler(this.LblDeleteURL_Click);
            // 
            // btnClearKeywords
            // 
            this.btnClearKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearKeywords.Location = new System.Drawing.Point(281, 231);
            this.btnClearKeywords.Name = "btnClearKeywords";
            this.btnClearKeywords.Size = new System.Drawing.Size(80, 23);
            this.btnClearKeywords.TabIndex = 4;
            this.btnClearKeywords.Text = "Clear";
            this.btnClearKeywords.Click += new System.EventHandler(this.cmdClearKeywordsList_Click);
            // 
            // listViewKeywords
            // 
            this.listViewKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewKeywords.Location = new System.Drawing.Point(3, 260);
            this.listViewKeywords.Name = "listViewKeywords";
            this.listViewKeywords.Size = new System.Drawing.Size(358, 121);
            this.listViewKeywords.TabIndex = 5;
            this.listViewKeywords.UseCompatibleStateImageBehavior = false;
            this.listViewKeywords.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyUp);
            // 
            // tabPageWebsites
            // 
            this.tabPageWebsites.Controls.Add(this.ay);
            this.tabPageWebsites.Controls.Add(this.btnAddWebsite);
            this.tabPageWebsites.Controls.Add(this.btnRemoveWebsite);
            this.tabPageWebsites.Controls.Add(this.btnClearWebsites);
            this.tabPageWebsites.Controls.Add(this.listViewWebSites);
            this.tabPageWebsites.Controls.Add(this.btnLoadList);
            this.tabPageWebsites.Controls.Add(this.btnSaveList);
            this.tabPageWebsites.Location = new System.Drawing.Point(4, 22);
            this.tabPageWebsites.Name = "tabPageWebsites";
            this.tabPageWebsites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWebsites.Size = new System.Drawing.Size(364, 384);
            this.tabPageWebsites.TabIndex = 1;
            this.tabPageWebsites.Text = "Websites List";
            this.tabPageWebsites.UseVisualStyleBackColor = true;
            // 
            // ay
            // 
            this.ay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ay.Location = new System.Drawing.Point(3, 3);
            this.ay.Multiline = true;
            this.ay.Name = "ay";
            this.ay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ay.Size = new System.Drawing.Size(272, 75);
            this.ay.TabIndex = 0;
            // 
            // btnAddWebsite
            // 
            this.btnAddWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddWebsite.Location = new System.Drawing.Point(281, 3);
            this.btnAddWebsite.Name = "btnAddWebsite";
            this.btnAddWebsite.Size = new System.Drawing.Size(80, 23);
            this.btnAddWebsite.TabIndex = 1;
            this.btnAddWebsite.Text = "Add";
            this.btnAddWebsite.Click += new System.EventHandler(this.AddWebsiteLinks);
            // 
            // btnRemoveWebsite
            // 
            this.btnRemoveWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveWebsite.Location = new System.Drawing.Point(281, 29);
            this.btnRemoveWebsite.Name = "btnRemoveWebsite";
            this.btnRemoveWebsite.Size = new System.Drawing.Size(80, 23);
            this.btnRemoveWebsite.TabIndex = 2;
            this.btnRemoveWebsite.Text = "Remove";
            this.btnRemoveWebsite.Click += new System.EventHandler(this.RemoveSelLinks);
            // 
            // btnClearWebsites
            // 
            this.btnClearWebsites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearWebsites.Location = new System.Drawing.Point(281, 55);
            this.btnClearWebsites.Name = "btnClearWebsites";
            this.btnClearWebsites.Size = new System.Drawing.Size(80, 23);
            this.btnClearWebsites.TabIndex = 3;
            this.btnClearWebsites.Text = "Clear";
            this.btnClearWebsites.Click += new System.EventHandler(this.ClearJosnList);
            // 
            // listViewWebSites
            // 
            this.listViewWebSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewWebSites.Location = new System.Drawing.Point(3, 84);
            this.listViewWebSites.Name = "listViewWebSites";
            this.listViewWebSites.Size = new System.Drawing.Size(358, 268);
            this.listViewWebSites.TabIndex = 4;
            this.listViewWebSites.UseCompatibleStateImageBehavior = false;
            this.listViewWebSites.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyUp);
            // 
            // btnLoadList
            // 
            this.btnLoadList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadList.Location = new System.Drawing.Point(3, 358);
            this.btnLoadList.Name = "btnLoadList";
            this.btnLoadList.Size = new System.Drawing.Size(85, 23);
            this.btnLoadList.TabIndex = 5;
            this.btnLoadList.Text = "Load List";
            this.btnLoadList.Click += new System.EventHandler(this.OpenFileSelector);
            // 
            // btnSaveList
            // 
            this.btnSaveList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveList.Location = new System.Drawing.Point(94, 358);
            this.btnSaveList.Name = "btnSaveList";
            this.btnSaveList.Size = new System.Drawing.Size(85, 23);
            this.btnSaveList.TabIndex = 6;
            this.btnSaveList.Text = "Save List";
            this.btnSaveList.Click += new System.EventHandler(this.SaveJsonList);
            // 
            // tabPageFiles
            // 
            this.tabPageFiles.Controls.Add(this.bg);
            this.tabPageFiles.Controls.Add(this.bn);
            this.tabPageFiles.Controls.Add(this.radioButtonHtmlFiles);
            this.tabPageFiles.Controls.Add(this.btnAddFiles);
            this.tabPageFiles.Controls.Add(this.btnClearFiles);
            this.tabPageFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageFiles.Name = "tabPageFiles";
            this.tabPageFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFiles.Size = new System.Drawing.Size(364, 384);
            this.tabPageFiles.TabIndex = 2;
            this.tabPageFiles.Text = "Files";
            this.tabPageFiles.UseVisualStyleBackColor = true;
            // 
            // bg
            // 
            this.bg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bg.Location = new System.Drawing.Point(3, 3);
            this.bg.Name = "bg";
            this.bg.Size = new System.Drawing.Size(358, 323);
            this.bg.TabIndex = 0;
            this.bg.UseCompatibleStateImageBehavior = false;
            this.bg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyUp);
            // 
            // bn
            // 
            this.bn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bn.AutoSize = true;
            this.bn.Checked = true;
            this.bn.Location = new System.Drawing.Point(6, 332);
            this.bn.Name = "bn";
            this.bn.Size = new System.Drawing.Size(128, 17);
            this.bn.TabIndex = 1;
            this.bn.TabStop = true;
            this.bn.Text = "Text files (.txt/.csv)";
            // 
            // radioButtonHtmlFiles
            // 
            this.radioButtonHtmlFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonHtmlFiles.AutoSize = true;
            this.radioButtonHtmlFiles.Location = new System.Drawing.Point(160, 332);
            this.radioButtonHtmlFiles.Name = "radioButtonHtmlFiles";
            this.radioButtonHtmlFiles.Size = new System.Drawing.Size(142, 17);
            this.radioButtonHtmlFiles.TabIndex = 2;
            this.radioButtonHtmlFiles.Text = "HTML files (.html/.htm)";
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddFiles.Location = new System.Drawing.Point(3, 355);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(85, 23);
            this.btnAddFiles.TabIndex = 3;
            this.btnAddFiles.Text = "Add Files";
            this.btnAddFiles.Click += new System.EventHandler(this.cmd_OpenFolder_Click);
            // 
            // btnClearFiles
            // 
            this.btnClearFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearFiles.Location = new System.Drawing.Point(94, 355);
            this.btnClearFiles.Name = "btnClearFiles";
            this.btnClearFiles.Size = new System.Drawing.Size(85, 23);
            this.btnClearFiles.TabIndex = 4;
            this.btnClearFiles.Text = "Clear";
            this.btnClearFiles.Click += new System.EventHandler(this.cmd_RemoveFile_Click);
            // 
            // tabPageDirectorySites
            // 
            this.tabPageDirectorySites.Controls.Add(this.cb);
            this.tabPageDirectorySites.Location = new System.Drawing.Point(4, 22);
            this.tabPageDirectorySites.Name = "tabPageDirectorySites";
            this.tabPageDirectorySites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDirectorySites.Size = new System.Drawing.Size(364, 384);
            this.tabPageDirectorySites.TabIndex = 3;
            this.tabPageDirectorySites.Text = "Directory Sites";
            this.tabPageDirectorySites.UseVisualStyleBackColor = true;
            // 
            // cb
            // 
            this.cb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb.Location = new System.Drawing.Point(3, 3);
            this.cb.Name = "cb";
            this.cb.Size = new System.Drawing.Size(358, 378);
            this.cb.TabIndex = 0;
            this.cb.UseCompatibleStateImageBehavior = false;
            this.cb.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            // 
            // cv
            // 
            this.cv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cv.Controls.Add(this.gb_crawler_option);
            this.cv.Location = new System.Drawing.Point(4, 517);
            this.cv.Name = "cv";
            this.cv.Size = new System.Drawing.Size(372, 179);
            this.cv.TabIndex = 4;
            // 
            // gb_crawler_option
            // 
            this.gb_crawler_option.Controls.Add(this.labelThreads);
            this.gb_crawler_option.Controls.Add(this.db);
            this.gb_crawler_option.Controls.Add(this.labelDepth);
            this.gb_crawler_option.Controls.Add(this.cz);
            this.gb_crawler_option.Controls.Add(this.BHAAA);
            this.gb_crawler_option.Controls.Add(this.da);
            this.gb_crawler_option.Controls.Add(this.cx);
            this.gb_crawler_option.Controls.Add(this.cw);
            this.gb_crawler_option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_crawler_option.Location = new System.Drawing.Point(0, 0);
            this.gb_crawler_option.Name = "gb_crawler_option";
            this.gb_crawler_option.Size = new System.Drawing.Size(372, 179);
            this.gb_crawler_option.TabIndex = 0;
            this.gb_crawler_option.TabStop = false;
            this.gb_crawler_option.Text = "Crawler Options";
            this.gb_crawler_option.Enter += new System.EventHandler(this.gb_crawler_option_Enter);
            // 
            // labelThreads
            // 
            this.labelThreads.AutoSize = true;
            this.labelThreads.Location = new System.Drawing.Point(10, 27);
            this.labelThreads.Name = "labelThreads";
            this.labelThreads.Size = new System.Drawing.Size(49, 13);
            this.labelThreads.TabIndex = 0;
            this.labelThreads.Text = "Threads:";
            // 
            // db
            // 
            this.db.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.db.Location = new System.Drawing.Point(70, 23);
            this.db.Name = "db";
            this.db.Size = new System.Drawing.Size(70, 21);
            this.db.TabIndex = 1;
            // 
            // labelDepth
            // 
            this.labelDepth.AutoSize = true;
            this.labelDepth.Location = new System.Drawing.Point(170, 27);
            this.labelDepth.Name = "labelDepth";
            this.labelDepth.Size = new System.Drawing.Size(68, 13);
            this.labelDepth.TabIndex = 2;
            this.labelDepth.Text = "Crawl Depth:";
            // 
            // cz
            // 
            this.cz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cz.Location = new System.Drawing.Point(245, 23);
            this.cz.Name = "cz";
            this.cz.Size = new System.Drawing.Size(70, 21);
            this.cz.TabIndex = 3;
            // 
            // BHAAA
            // 
            this.BHAAA.AutoSize = true;
            this.BHAAA.Location = new System.Drawing.Point(10, 62);
            this.BHAAA.Name = "BHAAA";
            this.BHAAA.Size = new System.Drawing.Size(124, 17);
            this.BHAAA.TabIndex = 4;
            this.BHAAA.Text = "Local (same domain)";
            // 
            // da
            // 
            this.da.AutoSize = true;
            this.da.Checked = true;
            this.da.Location = new System.Drawing.Point(150, 62);
            this.da.Name = "da";
            this.da.Size = new System.Drawing.Size(58, 17);
            this.da.TabIndex = 5;
            this.da.TabStop = true;
            this.da.Text = "Normal";
            // 
            // cx
            // 
            this.cx.AutoSize = true;
            this.cx.Location = new System.Drawing.Point(230, 62);
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(48, 17);
            this.cx.TabIndex = 6;
            this.cx.Text = "Light";
            // 
            // cw
            // 
            this.cw.AutoSize = true;
            this.cw.Location = new System.Drawing.Point(10, 100);
            this.cw.Name = "cw";
            this.cw.Size = new System.Drawing.Size(254, 17);
            this.cw.TabIndex = 7;
            this.cw.Text = "Resume the last crawl (keep unprocessed pages)";
            // 
            // ee
            // 
            this.ee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ee.Controls.Add(this.ef);
            this.ee.Controls.Add(this.B10AA);
            this.ee.Location = new System.Drawing.Point(380, 103);
            this.ee.Name = "ee";
            this.ee.Size = new System.Drawing.Size(556, 541);
            this.ee.TabIndex = 5;
            // 
            // ef
            // 
            this.ef.BackColor = System.Drawing.Color.LightYellow;
            this.ef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ef.Location = new System.Drawing.Point(68, 240);
            this.ef.Name = "ef";
            this.ef.Size = new System.Drawing.Size(420, 60);
            this.ef.TabIndex = 0;
            this.ef.Text = "The crawler is stopping connections. This process will take some time to complete. Please Wait...";
            this.ef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ef.Visible = false;
            // 
            // B10AA
            // 
            this.B10AA.BackgroundColor = System.Drawing.Color.White;
            this.B10AA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.B10AA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.B10AA.Location = new System.Drawing.Point(0, 0);
            this.B10AA.Name = "B10AA";
            this.B10AA.Size = new System.Drawing.Size(556, 541);
            this.B10AA.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.B10AA.TabIndex = 1;
            this.B10AA.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMainView_CellContentClick);
            this.B10AA.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMainView_CellDoubleClick);
            this.B10AA.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewResults_RowPostPaint);
            // 
            // dg
            // 
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dg.Controls.Add(this.labelQueueCaption);
            this.dg.Controls.Add(this.dw);
            this.dg.Controls.Add(this.labelDomainsCaption);
            this.dg.Controls.Add(this.dv);
            this.dg.Controls.Add(this.labelNumbersCaption);
            this.dg.Controls.Add(this.B00AA);
            this.dg.Controls.Add(this.labelProcessedCaption);
            this.dg.Controls.Add(this.C00A0);
            this.dg.Controls.Add(this.au);
            this.dg.Location = new System.Drawing.Point(940, 103);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(156, 541);
            this.dg.TabIndex = 6;
            // 
            // labelQueueCaption
            // 
            this.labelQueueCaption.AutoSize = true;
            this.labelQueueCaption.Location = new System.Drawing.Point(8, 12);
            this.labelQueueCaption.Name = "labelQueueCaption";
            this.labelQueueCaption.Size = new System.Drawing.Size(85, 13);
            this.labelQueueCaption.TabIndex = 0;
            this.labelQueueCaption.Text = "Pages in Queue:";
            // 
            // dw
            // 
            this.dw.AutoSize = true;
            this.dw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dw.Location = new System.Drawing.Point(8, 30);
            this.dw.Name = "dw";
            this.dw.Size = new System.Drawing.Size(15, 16);
            this.dw.TabIndex = 1;
            this.dw.Text = "0";
            // 
            // labelDomainsCaption
            // 
            this.labelDomainsCaption.AutoSize = true;
            this.labelDomainsCaption.Location = new System.Drawing.Point(8, 60);
            this.labelDomainsCaption.Name = "labelDomainsCaption";
            this.labelDomainsCaption.Size = new System.Drawing.Size(81, 13);
            this.labelDomainsCaption.TabIndex = 2;
            this.labelDomainsCaption.Text = "Domains Found:";
            // 
            // dv
            // 
            this.dv.AutoSize = true;
            this.dv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dv.Location = new System.Drawing.Point(8, 78);
            this.dv.Name = "dv";
            this.dv.Size = new System.Drawing.Size(15, 16);
            this.dv.TabIndex = 3;
            this.dv.Text = "0";
            // 
            // labelNumbersCaption
            // 
            this.labelNumbersCaption.AutoSize = true;
            this.labelNumbersCaption.Location = new System.Drawing.Point(8, 108);
            this.labelNumbersCaption.Name = "labelNumbersCaption";
            this.labelNumbersCaption.Size = new System.Drawing.Size(86, 13);
            this.labelNumbersCaption.TabIndex = 4;
            this.labelNumbersCaption.Text = "Phone Numbers:";
            // 
            // B00AA
            // 
            this.B00AA.AutoSize = true;
            this.B00AA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B00AA.Location = new System.Drawing.Point(8, 126);
            this.B00AA.Name = "B00AA";
            this.B00AA.Size = new System.Drawing.Size(15, 16);
            this.B00AA.TabIndex = 5;
            this.B00AA.Text = "0";
            // 
            // labelProcessedCaption
            // 
            this.labelProcessedCaption.AutoSize = true;
            this.labelProcessedCaption.Location = new System.Drawing.Point(8, 156);
            this.labelProcessedCaption.Name = "labelProcessedCaption";
            this.labelProcessedCaption.Size = new System.Drawing.Size(92, 13);
            this.labelProcessedCaption.TabIndex = 6;
            this.labelProcessedCaption.Text = "Pages Processed:";
            // 
            // C00A0
            // 
            this.C00A0.AutoSize = true;
            this.C00A0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C00A0.Location = new System.Drawing.Point(8, 174);
            this.C00A0.Name = "C00A0";
            this.C00A0.Size = new System.Drawing.Size(15, 16);
            this.C00A0.TabIndex = 7;
            this.C00A0.Text = "0";
            // 
            // au
            // 
            this.au.AutoSize = true;
            this.au.Location = new System.Drawing.Point(8, 210);
            this.au.Name = "au";
            this.au.Size = new System.Drawing.Size(113, 13);
            this.au.TabIndex = 8;
            this.au.Text = "Time Elapse: 00:00:00";
            // 
            // ap
            // 
            this.ap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap.Controls.Add(this.pictureBoxCrawling);
            this.ap.Controls.Add(this.be);
            this.ap.Controls.Add(this.av);
            this.ap.Controls.Add(this.btnStop);
            this.ap.Controls.Add(this.ar);
            this.ap.Location = new System.Drawing.Point(380, 648);
            this.ap.Name = "ap";
            this.ap.Size = new System.Drawing.Size(716, 48);
            this.ap.TabIndex = 7;
            // 
            // pictureBoxCrawling
            // 
            this.pictureBoxCrawling.Location = new System.Drawing.Point(8, 7);
            this.pictureBoxCrawling.Name = "pictureBoxCrawling";
            this.pictureBoxCrawling.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCrawling.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCrawling.TabIndex = 0;
            this.pictureBoxCrawling.TabStop = false;
            // 
            // be
            // 
            this.be.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.be.ForeColor = System.Drawing.Color.Red;
            this.be.Location = new System.Drawing.Point(46, 7);
            this.be.Name = "be";
            this.be.Size = new System.Drawing.Size(460, 32);
            this.be.TabIndex = 1;
            this.be.Text = "Internet connection is not available";
            this.be.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.be.Visible = false;
            // 
            // av
            // 
            this.av.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.av.AutoEllipsis = true;
            this.av.Location = new System.Drawing.Point(46, 7);
            this.av.Name = "av";
            this.av.Size = new System.Drawing.Size(460, 32);
            this.av.TabIndex = 2;
            this.av.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Location = new System.Drawing.Point(518, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(90, 30);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // ar
            // 
            this.ar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ar.Image = global::BelmeRixAdv.Properties.Resources.pause;
            this.ar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ar.Location = new System.Drawing.Point(614, 8);
            this.ar.Name = "ar";
            this.ar.Size = new System.Drawing.Size(90, 30);
            this.ar.TabIndex = 4;
            this.ar.Text = "    Pause";
            this.ar.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // dx
            // 
            this.dx.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.dx.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // cc
            // 
            this.cc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgTrialChecker_DoWork);
            this.cc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgTrialChecker_RunWorkerCompleted);
            // 
            // WebPhoneExtracter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.ap);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.ee);
            this.Controls.Add(this.cv);
            this.Controls.Add(this.aj);
            this.Controls.Add(this.at);
            this.Controls.Add(this.ce);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "WebPhoneExtracter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Phone Extractor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WebPhoneExtracter_FormClosing);
            this.Load += new System.EventHandler(this.WebPhoneExtracterM_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.WebPhoneExtracterM_Paint);
            this.Resize += new System.EventHandler(this.WebPhoneExtracterM_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ce.ResumeLayout(false);
            this.ce.PerformLayout();
            this.at.ResumeLayout(false);
            this.at.PerformLayout();
            this.cr.ResumeLayout(false);
            this.cr.PerformLayout();
            this.aj.ResumeLayout(false);
            this.tabPageSearchEngines.ResumeLayout(false);
            this.tabPageSearchEngines.PerformLayout();
            this.tabPageWebsites.ResumeLayout(false);
            this.tabPageWebsites.PerformLayout();
            this.tabPageFiles.ResumeLayout(false);
            this.tabPageFiles.PerformLayout();
            this.tabPageDirectorySites.ResumeLayout(false);
            this.cv.ResumeLayout(false);
            this.gb_crawler_option.ResumeLayout(false);
            this.gb_crawler_option.PerformLayout();
            this.ee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.B10AA)).EndInit();
            this.dg.ResumeLayout(false);
            this.dg.PerformLayout();
            this.ap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrawling)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bp;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bs;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterPhonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearResultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showProcessedLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showUnprocessedLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem CEAA0;
        private System.Windows.Forms.ToolStripMenuItem bu;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator4;
        private System.Windows.Forms.ToolStripMenuItem moreSoftwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callRecorderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsSenderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leadExtractorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailExtractorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sqlBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem screenRecorderToolStripMenuItem;
        private System.Windows.Forms.ToolStrip ce;
        private System.Windows.Forms.ToolStripButton g4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton uz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton CGAA0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.Panel at;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel cr;
        private System.Windows.Forms.Label labelUnregistered;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.LinkLabel bk;
        private System.Windows.Forms.TabControl aj;
        private System.Windows.Forms.TabPage tabPageSearchEngines;
        private System.Windows.Forms.ListView bc;
        private System.Windows.Forms.TextBox al;
        private System.Windows.Forms.Button btnAddKeyword;
        private System.Windows.Forms.Button btnDeleteKeyword;
        private System.Windows.Forms.Button btnClearKeywords;
        private System.Windows.Forms.ListView listViewKeywords;
        private System.Windows.Forms.TabPage tabPageWebsites;
        private System.Windows.Forms.TextBox ay;
        private System.Windows.Forms.Button btnAddWebsite;
        private System.Windows.Forms.Button btnRemoveWebsite;
        private System.Windows.Forms.Button btnClearWebsites;
        private System.Windows.Forms.ListView listViewWebSites;
        private System.Windows.Forms.Button btnLoadList;
        private System.Windows.Forms.Button btnSaveList;
        private System.Windows.Forms.TabPage tabPageFiles;
        private System.Windows.Forms.ListView bg;
        private System.Windows.Forms.RadioButton bn;
        private System.Windows.Forms.RadioButton radioButtonHtmlFiles;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnClearFiles;
        private System.Windows.Forms.TabPage tabPageDirectorySites;
        private System.Windows.Forms.ListView cb;
        private System.Windows.Forms.Panel cv;
        private System.Windows.Forms.GroupBox gb_crawler_option;
        private System.Windows.Forms.Label labelThreads;
        private System.Windows.Forms.ComboBox db;
        private System.Windows.Forms.Label labelDepth;
        private System.Windows.Forms.ComboBox cz;
        private System.Windows.Forms.RadioButton BHAAA;
        private System.Windows.Forms.RadioButton da;
        private System.Windows.Forms.RadioButton cx;
        private System.Windows.Forms.CheckBox cw;
        private System.Windows.Forms.Panel ee;
        private System.Windows.Forms.Label ef;
        private System.Windows.Forms.DataGridView B10AA;
        private System.Windows.Forms.Panel dg;
        private System.Windows.Forms.Label labelQueueCaption;
        private System.Windows.Forms.Label dw;
        private System.Windows.Forms.Label labelDomainsCaption;
        private System.Windows.Forms.Label dv;
        private System.Windows.Forms.Label labelNumbersCaption;
        private System.Windows.Forms.Label B00AA;
        private System.Windows.Forms.Label labelProcessedCaption;
        private System.Windows.Forms.Label C00A0;
        private System.Windows.Forms.Label au;
        private System.Windows.Forms.Panel ap;
        private System.Windows.Forms.PictureBox pictureBoxCrawling;
        private System.Windows.Forms.Label be;
        private System.Windows.Forms.Label av;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button ar;
        private System.Windows.Forms.ImageList dx;
        private System.ComponentModel.BackgroundWorker cc;
    }
}
