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
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterPhonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showProcessedLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showUnprocessedLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.allowUnsafeHeaderParsingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonActivate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelUnregistered = new System.Windows.Forms.Panel();
            this.labelUnregistered = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.linkLabelVisitSite = new System.Windows.Forms.LinkLabel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageSearchEngines = new System.Windows.Forms.TabPage();
            this.listViewSearchEngines = new System.Windows.Forms.ListView();
            this.textBoxKeywords = new System.Windows.Forms.TextBox();
            this.btnAddKeyword = new System.Windows.Forms.Button();
            this.btnDeleteKeyword = new System.Windows.Forms.Button();
            this.btnClearKeywords = new System.Windows.Forms.Button();
            this.listViewKeywords = new System.Windows.Forms.ListView();
            this.tabPageWebsites = new System.Windows.Forms.TabPage();
            this.textBoxWebsites = new System.Windows.Forms.TextBox();
            this.btnAddWebsite = new System.Windows.Forms.Button();
            this.btnRemoveWebsite = new System.Windows.Forms.Button();
            this.btnClearWebsites = new System.Windows.Forms.Button();
            this.listViewWebSites = new System.Windows.Forms.ListView();
            this.btnLoadList = new System.Windows.Forms.Button();
            this.btnSaveList = new System.Windows.Forms.Button();
            this.tabPageFiles = new System.Windows.Forms.TabPage();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.radioButtonTextFiles = new System.Windows.Forms.RadioButton();
            this.radioButtonHtmlFiles = new System.Windows.Forms.RadioButton();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnClearFiles = new System.Windows.Forms.Button();
            this.tabPageDirectorySites = new System.Windows.Forms.TabPage();
            this.listViewDirectorySites = new System.Windows.Forms.ListView();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.gb_crawler_option = new System.Windows.Forms.GroupBox();
            this.labelThreads = new System.Windows.Forms.Label();
            this.comboBoxThreads = new System.Windows.Forms.ComboBox();
            this.labelDepth = new System.Windows.Forms.Label();
            this.comboBoxDepth = new System.Windows.Forms.ComboBox();
            this.radioButtonLocal = new System.Windows.Forms.RadioButton();
            this.radioButtonNormal = new System.Windows.Forms.RadioButton();
            this.radioButtonLight = new System.Windows.Forms.RadioButton();
            this.checkBoxResume = new System.Windows.Forms.CheckBox();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelPleaseWait = new System.Windows.Forms.Label();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.panelStats = new System.Windows.Forms.Panel();
            this.labelQueueCaption = new System.Windows.Forms.Label();
            this.labelQueueCount = new System.Windows.Forms.Label();
            this.labelDomainsCaption = new System.Windows.Forms.Label();
            this.labelDomainsCount = new System.Windows.Forms.Label();
            this.labelNumbersCaption = new System.Windows.Forms.Label();
            this.labelNumbersCount = new System.Windows.Forms.Label();
            this.labelProcessedCaption = new System.Windows.Forms.Label();
            this.labelProcessedCount = new System.Windows.Forms.Label();
            this.labelElapsed = new System.Windows.Forms.Label();
            this.panelCrawling = new System.Windows.Forms.Panel();
            this.pictureBoxCrawling = new System.Windows.Forms.PictureBox();
            this.labelOffline = new System.Windows.Forms.Label();
            this.labelCurrentUrl = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.imageListSearchEngines = new System.Windows.Forms.ImageList(this.components);
            this.cc = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelUnregistered.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageSearchEngines.SuspendLayout();
            this.tabPageWebsites.SuspendLayout();
            this.tabPageFiles.SuspendLayout();
            this.tabPageDirectorySites.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.gb_crawler_option.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.panelStats.SuspendLayout();
            this.panelCrawling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrawling)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpMenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripMenuSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.MouseEnter += new System.EventHandler(this.FirstMenu_MouseEnter);
            this.fileToolStripMenuItem.MouseLeave += new System.EventHandler(this.FirstMenu_MouseLeave);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Text = "&Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.StartButton_Click);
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
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.filterPhonesToolStripMenuItem,
            this.clearResultsToolStripMenuItem,
            this.clearHistoryToolStripMenuItem,
            this.toolStripMenuSeparator2,
            this.viewLogToolStripMenuItem,
            this.showProcessedLinksToolStripMenuItem,
            this.showUnprocessedLinksToolStripMenuItem,
            this.toolStripMenuSeparator3,
            this.allowUnsafeHeaderParsingToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            this.toolsToolStripMenuItem.MouseEnter += new System.EventHandler(this.SecondMenu_MouseEnter);
            this.toolsToolStripMenuItem.MouseLeave += new System.EventHandler(this.SecondMenu_MouseLeave);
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
            // allowUnsafeHeaderParsingToolStripMenuItem
            // 
            this.allowUnsafeHeaderParsingToolStripMenuItem.Checked = true;
            this.allowUnsafeHeaderParsingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowUnsafeHeaderParsingToolStripMenuItem.Name = "allowUnsafeHeaderParsingToolStripMenuItem";
            this.allowUnsafeHeaderParsingToolStripMenuItem.Text = "Allow Unsafe Header Parsing";
            this.allowUnsafeHeaderParsingToolStripMenuItem.Click += new System.EventHandler(this.btnAllowUnsafeHeader_Click);
            // 
            // helpMenuToolStripMenuItem
            // 
            this.helpMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.activateToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripMenuSeparator4,
            this.moreSoftwareToolStripMenuItem});
            this.helpMenuToolStripMenuItem.Name = "helpMenuToolStripMenuItem";
            this.helpMenuToolStripMenuItem.Text = "&Help";
            this.helpMenuToolStripMenuItem.MouseEnter += new System.EventHandler(this.ThirdMenu_MouseEnter);
            this.helpMenuToolStripMenuItem.MouseLeave += new System.EventHandler(this.ThirdMenu_MouseLeave);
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
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStart,
            this.toolStripSeparator1,
            this.toolStripButtonStop,
            this.toolStripSeparator2,
            this.toolStripButtonSettings,
            this.toolStripSeparator3,
            this.toolStripButtonFilter,
            this.toolStripSeparator4,
            this.toolStripButtonExport,
            this.toolStripSeparator5,
            this.toolStripButtonClear,
            this.toolStripSeparator6,
            this.toolStripButtonActivate,
            this.toolStripSeparator7,
            this.toolStripButtonAbout,
            this.toolStripSeparator8,
            this.toolStripButtonExit});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1100, 25);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonStart
            // 
            this.toolStripButtonStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStart.Name = "toolStripButtonStart";
            this.toolStripButtonStart.Text = "Start";
            this.toolStripButtonStart.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStop.Enabled = false;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Text = "Stop";
            this.toolStripButtonStop.Click += new System.EventHandler(this.StopButton_Click);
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
            // toolStripButtonActivate
            // 
            this.toolStripButtonActivate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonActivate.Name = "toolStripButtonActivate";
            this.toolStripButtonActivate.Text = "Activate";
            this.toolStripButtonActivate.Click += new System.EventHandler(this.Activate_Click);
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
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Controls.Add(this.panelUnregistered);
            this.panelHeader.Controls.Add(this.linkLabelVisitSite);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 49);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1100, 50);
            this.panelHeader.TabIndex = 2;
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
            // panelUnregistered
            // 
            this.panelUnregistered.BackColor = System.Drawing.Color.LightYellow;
            this.panelUnregistered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUnregistered.Controls.Add(this.labelUnregistered);
            this.panelUnregistered.Controls.Add(this.btnActivate);
            this.panelUnregistered.Location = new System.Drawing.Point(290, 8);
            this.panelUnregistered.Name = "panelUnregistered";
            this.panelUnregistered.Size = new System.Drawing.Size(540, 34);
            this.panelUnregistered.TabIndex = 1;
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
            // linkLabelVisitSite
            // 
            this.linkLabelVisitSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelVisitSite.AutoSize = true;
            this.linkLabelVisitSite.Location = new System.Drawing.Point(1005, 18);
            this.linkLabelVisitSite.Name = "linkLabelVisitSite";
            this.linkLabelVisitSite.Size = new System.Drawing.Size(74, 13);
            this.linkLabelVisitSite.TabIndex = 2;
            this.linkLabelVisitSite.TabStop = true;
            this.linkLabelVisitSite.Text = "Visit our site";
            this.linkLabelVisitSite.Click += new System.EventHandler(this.LabelVisitMySite_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlMain.Controls.Add(this.tabPageSearchEngines);
            this.tabControlMain.Controls.Add(this.tabPageWebsites);
            this.tabControlMain.Controls.Add(this.tabPageFiles);
            this.tabControlMain.Controls.Add(this.tabPageDirectorySites);
            this.tabControlMain.Location = new System.Drawing.Point(4, 103);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(372, 410);
            this.tabControlMain.TabIndex = 3;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            // 
            // tabPageSearchEngines
            // 
            this.tabPageSearchEngines.Controls.Add(this.listViewSearchEngines);
            this.tabPageSearchEngines.Controls.Add(this.textBoxKeywords);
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
            // listViewSearchEngines
            // 
            this.listViewSearchEngines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSearchEngines.Location = new System.Drawing.Point(3, 3);
            this.listViewSearchEngines.Name = "listViewSearchEngines";
            this.listViewSearchEngines.Size = new System.Drawing.Size(358, 170);
            this.listViewSearchEngines.TabIndex = 0;
            this.listViewSearchEngines.UseCompatibleStateImageBehavior = false;
            this.listViewSearchEngines.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            this.listViewSearchEngines.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseClick);
            // 
            // textBoxKeywords
            // 
            this.textBoxKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKeywords.Location = new System.Drawing.Point(3, 179);
            this.textBoxKeywords.Multiline = true;
            this.textBoxKeywords.Name = "textBoxKeywords";
            this.textBoxKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxKeywords.Size = new System.Drawing.Size(272, 75);
            this.textBoxKeywords.TabIndex = 1;
            // 
            // btnAddKeyword
            // 
            this.btnAddKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKeyword.Location = new System.Drawing.Point(281, 179);
            this.btnAddKeyword.Name = "btnAddKeyword";
            this.btnAddKeyword.Size = new System.Drawing.Size(80, 23);
            this.btnAddKeyword.TabIndex = 2;
            this.btnAddKeyword.Text = "Add";
            this.btnAddKeyword.Click += new System.EventHandler(this.AddKeywords);
            // 
            // btnDeleteKeyword
            // 
            this.btnDeleteKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteKeyword.Location = new System.Drawing.Point(281, 205);
            this.btnDeleteKeyword.Name = "btnDeleteKeyword";
            this.btnDeleteKeyword.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteKeyword.TabIndex = 3;
            this.btnDeleteKeyword.Text = "Delete";
            this.btnDeleteKeyword.Click += new System.EventHandler(this.DeleteKeywords_Click);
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
            this.tabPageWebsites.Controls.Add(this.textBoxWebsites);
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
            // textBoxWebsites
            // 
            this.textBoxWebsites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWebsites.Location = new System.Drawing.Point(3, 3);
            this.textBoxWebsites.Multiline = true;
            this.textBoxWebsites.Name = "textBoxWebsites";
            this.textBoxWebsites.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWebsites.Size = new System.Drawing.Size(272, 75);
            this.textBoxWebsites.TabIndex = 0;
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
            this.btnClearWebsites.Click += new System.EventHandler(this.ClearWebsitesList);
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
            this.btnLoadList.Click += new System.EventHandler(this.LoadWebsitesList);
            // 
            // btnSaveList
            // 
            this.btnSaveList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveList.Location = new System.Drawing.Point(94, 358);
            this.btnSaveList.Name = "btnSaveList";
            this.btnSaveList.Size = new System.Drawing.Size(85, 23);
            this.btnSaveList.TabIndex = 6;
            this.btnSaveList.Text = "Save List";
            this.btnSaveList.Click += new System.EventHandler(this.SaveWebsitesList);
            // 
            // tabPageFiles
            // 
            this.tabPageFiles.Controls.Add(this.listViewFiles);
            this.tabPageFiles.Controls.Add(this.radioButtonTextFiles);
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
            // listViewFiles
            // 
            this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFiles.Location = new System.Drawing.Point(3, 3);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(358, 323);
            this.listViewFiles.TabIndex = 0;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyUp);
            // 
            // radioButtonTextFiles
            // 
            this.radioButtonTextFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonTextFiles.AutoSize = true;
            this.radioButtonTextFiles.Checked = true;
            this.radioButtonTextFiles.Location = new System.Drawing.Point(6, 332);
            this.radioButtonTextFiles.Name = "radioButtonTextFiles";
            this.radioButtonTextFiles.Size = new System.Drawing.Size(128, 17);
            this.radioButtonTextFiles.TabIndex = 1;
            this.radioButtonTextFiles.TabStop = true;
            this.radioButtonTextFiles.Text = "Text files (.txt/.csv)";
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
            this.btnAddFiles.Click += new System.EventHandler(this.AddFiles_Click);
            // 
            // btnClearFiles
            // 
            this.btnClearFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearFiles.Location = new System.Drawing.Point(94, 355);
            this.btnClearFiles.Name = "btnClearFiles";
            this.btnClearFiles.Size = new System.Drawing.Size(85, 23);
            this.btnClearFiles.TabIndex = 4;
            this.btnClearFiles.Text = "Clear";
            this.btnClearFiles.Click += new System.EventHandler(this.ClearFiles_Click);
            // 
            // tabPageDirectorySites
            // 
            this.tabPageDirectorySites.Controls.Add(this.listViewDirectorySites);
            this.tabPageDirectorySites.Location = new System.Drawing.Point(4, 22);
            this.tabPageDirectorySites.Name = "tabPageDirectorySites";
            this.tabPageDirectorySites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDirectorySites.Size = new System.Drawing.Size(364, 384);
            this.tabPageDirectorySites.TabIndex = 3;
            this.tabPageDirectorySites.Text = "Directory Sites";
            this.tabPageDirectorySites.UseVisualStyleBackColor = true;
            // 
            // listViewDirectorySites
            // 
            this.listViewDirectorySites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDirectorySites.Location = new System.Drawing.Point(3, 3);
            this.listViewDirectorySites.Name = "listViewDirectorySites";
            this.listViewDirectorySites.Size = new System.Drawing.Size(358, 378);
            this.listViewDirectorySites.TabIndex = 0;
            this.listViewDirectorySites.UseCompatibleStateImageBehavior = false;
            this.listViewDirectorySites.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
            // 
            // panelOptions
            // 
            this.panelOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOptions.Controls.Add(this.gb_crawler_option);
            this.panelOptions.Location = new System.Drawing.Point(4, 517);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(372, 179);
            this.panelOptions.TabIndex = 4;
            // 
            // gb_crawler_option
            // 
            this.gb_crawler_option.Controls.Add(this.labelThreads);
            this.gb_crawler_option.Controls.Add(this.comboBoxThreads);
            this.gb_crawler_option.Controls.Add(this.labelDepth);
            this.gb_crawler_option.Controls.Add(this.comboBoxDepth);
            this.gb_crawler_option.Controls.Add(this.radioButtonLocal);
            this.gb_crawler_option.Controls.Add(this.radioButtonNormal);
            this.gb_crawler_option.Controls.Add(this.radioButtonLight);
            this.gb_crawler_option.Controls.Add(this.checkBoxResume);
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
            // comboBoxThreads
            // 
            this.comboBoxThreads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThreads.Location = new System.Drawing.Point(70, 23);
            this.comboBoxThreads.Name = "comboBoxThreads";
            this.comboBoxThreads.Size = new System.Drawing.Size(70, 21);
            this.comboBoxThreads.TabIndex = 1;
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
            // comboBoxDepth
            // 
            this.comboBoxDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepth.Location = new System.Drawing.Point(245, 23);
            this.comboBoxDepth.Name = "comboBoxDepth";
            this.comboBoxDepth.Size = new System.Drawing.Size(70, 21);
            this.comboBoxDepth.TabIndex = 3;
            // 
            // radioButtonLocal
            // 
            this.radioButtonLocal.AutoSize = true;
            this.radioButtonLocal.Location = new System.Drawing.Point(10, 62);
            this.radioButtonLocal.Name = "radioButtonLocal";
            this.radioButtonLocal.Size = new System.Drawing.Size(124, 17);
            this.radioButtonLocal.TabIndex = 4;
            this.radioButtonLocal.Text = "Local (same domain)";
            // 
            // radioButtonNormal
            // 
            this.radioButtonNormal.AutoSize = true;
            this.radioButtonNormal.Checked = true;
            this.radioButtonNormal.Location = new System.Drawing.Point(150, 62);
            this.radioButtonNormal.Name = "radioButtonNormal";
            this.radioButtonNormal.Size = new System.Drawing.Size(58, 17);
            this.radioButtonNormal.TabIndex = 5;
            this.radioButtonNormal.TabStop = true;
            this.radioButtonNormal.Text = "Normal";
            // 
            // radioButtonLight
            // 
            this.radioButtonLight.AutoSize = true;
            this.radioButtonLight.Location = new System.Drawing.Point(230, 62);
            this.radioButtonLight.Name = "radioButtonLight";
            this.radioButtonLight.Size = new System.Drawing.Size(48, 17);
            this.radioButtonLight.TabIndex = 6;
            this.radioButtonLight.Text = "Light";
            // 
            // checkBoxResume
            // 
            this.checkBoxResume.AutoSize = true;
            this.checkBoxResume.Location = new System.Drawing.Point(10, 100);
            this.checkBoxResume.Name = "checkBoxResume";
            this.checkBoxResume.Size = new System.Drawing.Size(254, 17);
            this.checkBoxResume.TabIndex = 7;
            this.checkBoxResume.Text = "Resume the last crawl (keep unprocessed pages)";
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.labelPleaseWait);
            this.panelGrid.Controls.Add(this.dataGridViewResults);
            this.panelGrid.Location = new System.Drawing.Point(380, 103);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(556, 541);
            this.panelGrid.TabIndex = 5;
            // 
            // labelPleaseWait
            // 
            this.labelPleaseWait.BackColor = System.Drawing.Color.LightYellow;
            this.labelPleaseWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPleaseWait.Location = new System.Drawing.Point(68, 240);
            this.labelPleaseWait.Name = "labelPleaseWait";
            this.labelPleaseWait.Size = new System.Drawing.Size(420, 60);
            this.labelPleaseWait.TabIndex = 0;
            this.labelPleaseWait.Text = "The crawler is stopping connections. This process will take some time to complete. Please Wait...";
            this.labelPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPleaseWait.Visible = false;
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewResults.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.Size = new System.Drawing.Size(556, 541);
            this.dataGridViewResults.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridViewResults.TabIndex = 1;
            this.dataGridViewResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMainView_CellContentClick);
            this.dataGridViewResults.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMainView_CellDoubleClick);
            this.dataGridViewResults.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewResults_RowPostPaint);
            // 
            // panelStats
            // 
            this.panelStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStats.Controls.Add(this.labelQueueCaption);
            this.panelStats.Controls.Add(this.labelQueueCount);
            this.panelStats.Controls.Add(this.labelDomainsCaption);
            this.panelStats.Controls.Add(this.labelDomainsCount);
            this.panelStats.Controls.Add(this.labelNumbersCaption);
            this.panelStats.Controls.Add(this.labelNumbersCount);
            this.panelStats.Controls.Add(this.labelProcessedCaption);
            this.panelStats.Controls.Add(this.labelProcessedCount);
            this.panelStats.Controls.Add(this.labelElapsed);
            this.panelStats.Location = new System.Drawing.Point(940, 103);
            this.panelStats.Name = "panelStats";
            this.panelStats.Size = new System.Drawing.Size(156, 541);
            this.panelStats.TabIndex = 6;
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
            // labelQueueCount
            // 
            this.labelQueueCount.AutoSize = true;
            this.labelQueueCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueueCount.Location = new System.Drawing.Point(8, 30);
            this.labelQueueCount.Name = "labelQueueCount";
            this.labelQueueCount.Size = new System.Drawing.Size(15, 16);
            this.labelQueueCount.TabIndex = 1;
            this.labelQueueCount.Text = "0";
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
            // labelDomainsCount
            // 
            this.labelDomainsCount.AutoSize = true;
            this.labelDomainsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDomainsCount.Location = new System.Drawing.Point(8, 78);
            this.labelDomainsCount.Name = "labelDomainsCount";
            this.labelDomainsCount.Size = new System.Drawing.Size(15, 16);
            this.labelDomainsCount.TabIndex = 3;
            this.labelDomainsCount.Text = "0";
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
            // labelNumbersCount
            // 
            this.labelNumbersCount.AutoSize = true;
            this.labelNumbersCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumbersCount.Location = new System.Drawing.Point(8, 126);
            this.labelNumbersCount.Name = "labelNumbersCount";
            this.labelNumbersCount.Size = new System.Drawing.Size(15, 16);
            this.labelNumbersCount.TabIndex = 5;
            this.labelNumbersCount.Text = "0";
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
            // labelProcessedCount
            // 
            this.labelProcessedCount.AutoSize = true;
            this.labelProcessedCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessedCount.Location = new System.Drawing.Point(8, 174);
            this.labelProcessedCount.Name = "labelProcessedCount";
            this.labelProcessedCount.Size = new System.Drawing.Size(15, 16);
            this.labelProcessedCount.TabIndex = 7;
            this.labelProcessedCount.Text = "0";
            // 
            // labelElapsed
            // 
            this.labelElapsed.AutoSize = true;
            this.labelElapsed.Location = new System.Drawing.Point(8, 210);
            this.labelElapsed.Name = "labelElapsed";
            this.labelElapsed.Size = new System.Drawing.Size(113, 13);
            this.labelElapsed.TabIndex = 8;
            this.labelElapsed.Text = "Time Elapse: 00:00:00";
            // 
            // panelCrawling
            // 
            this.panelCrawling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCrawling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCrawling.Controls.Add(this.pictureBoxCrawling);
            this.panelCrawling.Controls.Add(this.labelOffline);
            this.panelCrawling.Controls.Add(this.labelCurrentUrl);
            this.panelCrawling.Controls.Add(this.btnStop);
            this.panelCrawling.Controls.Add(this.btnPause);
            this.panelCrawling.Location = new System.Drawing.Point(380, 648);
            this.panelCrawling.Name = "panelCrawling";
            this.panelCrawling.Size = new System.Drawing.Size(716, 48);
            this.panelCrawling.TabIndex = 7;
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
            // labelOffline
            // 
            this.labelOffline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOffline.ForeColor = System.Drawing.Color.Red;
            this.labelOffline.Location = new System.Drawing.Point(46, 7);
            this.labelOffline.Name = "labelOffline";
            this.labelOffline.Size = new System.Drawing.Size(460, 32);
            this.labelOffline.TabIndex = 1;
            this.labelOffline.Text = "Internet connection is not available";
            this.labelOffline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOffline.Visible = false;
            // 
            // labelCurrentUrl
            // 
            this.labelCurrentUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentUrl.AutoEllipsis = true;
            this.labelCurrentUrl.Location = new System.Drawing.Point(46, 7);
            this.labelCurrentUrl.Name = "labelCurrentUrl";
            this.labelCurrentUrl.Size = new System.Drawing.Size(460, 32);
            this.labelCurrentUrl.TabIndex = 2;
            this.labelCurrentUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.Image = global::BelmeRixAdv.Properties.Resources.pause;
            this.btnPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPause.Location = new System.Drawing.Point(614, 8);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(90, 30);
            this.btnPause.TabIndex = 4;
            this.btnPause.Text = "    Pause";
            this.btnPause.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // imageListSearchEngines
            // 
            this.imageListSearchEngines.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListSearchEngines.ImageSize = new System.Drawing.Size(16, 16);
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
            this.Controls.Add(this.panelCrawling);
            this.Controls.Add(this.panelStats);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.toolStripMain);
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
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelUnregistered.ResumeLayout(false);
            this.panelUnregistered.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageSearchEngines.ResumeLayout(false);
            this.tabPageSearchEngines.PerformLayout();
            this.tabPageWebsites.ResumeLayout(false);
            this.tabPageWebsites.PerformLayout();
            this.tabPageFiles.ResumeLayout(false);
            this.tabPageFiles.PerformLayout();
            this.tabPageDirectorySites.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.gb_crawler_option.ResumeLayout(false);
            this.gb_crawler_option.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.panelStats.ResumeLayout(false);
            this.panelStats.PerformLayout();
            this.panelCrawling.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCrawling)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterPhonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearResultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showProcessedLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showUnprocessedLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem allowUnsafeHeaderParsingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuToolStripMenuItem;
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
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonActivate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelUnregistered;
        private System.Windows.Forms.Label labelUnregistered;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.LinkLabel linkLabelVisitSite;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageSearchEngines;
        private System.Windows.Forms.ListView listViewSearchEngines;
        private System.Windows.Forms.TextBox textBoxKeywords;
        private System.Windows.Forms.Button btnAddKeyword;
        private System.Windows.Forms.Button btnDeleteKeyword;
        private System.Windows.Forms.Button btnClearKeywords;
        private System.Windows.Forms.ListView listViewKeywords;
        private System.Windows.Forms.TabPage tabPageWebsites;
        private System.Windows.Forms.TextBox textBoxWebsites;
        private System.Windows.Forms.Button btnAddWebsite;
        private System.Windows.Forms.Button btnRemoveWebsite;
        private System.Windows.Forms.Button btnClearWebsites;
        private System.Windows.Forms.ListView listViewWebSites;
        private System.Windows.Forms.Button btnLoadList;
        private System.Windows.Forms.Button btnSaveList;
        private System.Windows.Forms.TabPage tabPageFiles;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.RadioButton radioButtonTextFiles;
        private System.Windows.Forms.RadioButton radioButtonHtmlFiles;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnClearFiles;
        private System.Windows.Forms.TabPage tabPageDirectorySites;
        private System.Windows.Forms.ListView listViewDirectorySites;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.GroupBox gb_crawler_option;
        private System.Windows.Forms.Label labelThreads;
        private System.Windows.Forms.ComboBox comboBoxThreads;
        private System.Windows.Forms.Label labelDepth;
        private System.Windows.Forms.ComboBox comboBoxDepth;
        private System.Windows.Forms.RadioButton radioButtonLocal;
        private System.Windows.Forms.RadioButton radioButtonNormal;
        private System.Windows.Forms.RadioButton radioButtonLight;
        private System.Windows.Forms.CheckBox checkBoxResume;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Label labelPleaseWait;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.Panel panelStats;
        private System.Windows.Forms.Label labelQueueCaption;
        private System.Windows.Forms.Label labelQueueCount;
        private System.Windows.Forms.Label labelDomainsCaption;
        private System.Windows.Forms.Label labelDomainsCount;
        private System.Windows.Forms.Label labelNumbersCaption;
        private System.Windows.Forms.Label labelNumbersCount;
        private System.Windows.Forms.Label labelProcessedCaption;
        private System.Windows.Forms.Label labelProcessedCount;
        private System.Windows.Forms.Label labelElapsed;
        private System.Windows.Forms.Panel panelCrawling;
        private System.Windows.Forms.PictureBox pictureBoxCrawling;
        private System.Windows.Forms.Label labelOffline;
        private System.Windows.Forms.Label labelCurrentUrl;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.ImageList imageListSearchEngines;
        private System.ComponentModel.BackgroundWorker cc;
    }
}
