using System;
using System.Drawing;
using System.Windows.Forms;

partial class Settings
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tabControl1 = new TabControl();
        this.tabPage6 = new TabPage();
        this.tabPage4 = new TabPage();
        this.tabPage2 = new TabPage();
        this.tabPage3 = new TabPage();
        this.tabPage5 = new TabPage();
        this.tabPage1 = new TabPage();
        this.tabPage7 = new TabPage();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.button3 = new Button();
        this.groupBox10 = new GroupBox();
        this.autoSaveCheckBox = new CheckBox();
        this.saveUnprocessedLinksCheckBox = new CheckBox();
        this.saveFetchedLinksCheckBox = new CheckBox();
        this.autoSaveGridCheckBox = new CheckBox();
        this.loadLastSearchCheckBox = new CheckBox();
        this.clearLogsCheckBox = new CheckBox();
        this.groupBox11 = new GroupBox();
        this.label10 = new Label();
        this.proxyComboBox = new ComboBox();
        this.label9 = new Label();
        this.proxyAddressTextBox = new TextBox();
        this.label11 = new Label();
        this.proxyPortTextBox = new TextBox();
        this.label12 = new Label();
        this.proxyUsernameTextBox = new TextBox();
        this.label13 = new Label();
        this.proxyPasswordTextBox = new TextBox();
        this.groupBox12 = new GroupBox();
        this.label15 = new Label();
        this.maxPagesTextBox = new TextBox();
        this.label16 = new Label();
        this.maxPagesPerEngineTextBox = new TextBox();
        this.label17 = new Label();
        this.maxPerDomainTextBox = new TextBox();
        this.label18 = new Label();
        this.delayTextBox = new TextBox();
        this.label19 = new Label();
        this.userAgentTextBox = new TextBox();
        this.groupBox13 = new GroupBox();
        this.infoLabel = new Label();
        this.groupBox15 = new GroupBox();
        this.checkBox5 = new CheckBox();
        this.checkBox6 = new CheckBox();
        this.checkBox7 = new CheckBox();
        this.checkBox8 = new CheckBox();
        this.checkBox9 = new CheckBox();
        this.checkBox10 = new CheckBox();
        this.checkBox11 = new CheckBox();
        this.checkBox12 = new CheckBox();
        this.checkBox13 = new CheckBox();
        this.checkBox14 = new CheckBox();
        this.depthComboBox = new ComboBox();
        this.comboBox7 = new ComboBox();
        this.label8 = new Label();
        this.label14 = new Label();
        this.label20 = new Label();
        this.groupBox17 = new GroupBox();
        this.textBox10 = new TextBox();
        this.textBox11 = new TextBox();
        this.label25 = new Label();
        this.label26 = new Label();
        this.label27 = new Label();
        this.label28 = new Label();
        this.label29 = new Label();
        this.groupBox4 = new GroupBox();
        this.phoneMustHaveTextBox = new RichTextBox();
        this.label7 = new Label();
        this.matchModeComboBox = new ComboBox();
        this.phraseComboBox = new ComboBox();
        this.button7 = new Button();
        this.groupBox5 = new GroupBox();
        this.omitPhonesTextBox = new RichTextBox();
        this.groupBox8 = new GroupBox();
        this.label2 = new Label();
        this.minLengthComboBox = new ComboBox();
        this.label1 = new Label();
        this.maxLengthComboBox = new ComboBox();
        this.groupBox9 = new GroupBox();
        this.label3 = new Label();
        this.dashesComboBox = new ComboBox();
        this.label4 = new Label();
        this.dotsComboBox = new ComboBox();
        this.label5 = new Label();
        this.spacesComboBox = new ComboBox();
        this.label6 = new Label();
        this.commasComboBox = new ComboBox();
        this.groupBox2 = new GroupBox();
        this.skipUrlTextBox = new RichTextBox();
        this.groupBox3 = new GroupBox();
        this.urlMustHaveTextBox = new RichTextBox();
        this.groupBox6 = new GroupBox();
        this.pageMustHaveTextBox = new RichTextBox();
        this.groupBox7 = new GroupBox();
        this.programmerRegexTextBox = new RichTextBox();
        this.groupBox14 = new GroupBox();
        this.domainRegexTextBox = new RichTextBox();
        this.groupBox16 = new GroupBox();
        this.richTextBox7 = new RichTextBox();
        this.richTextBox9 = new RichTextBox();
        this.label21 = new Label();
        this.label22 = new Label();
        this.label23 = new Label();
        this.label24 = new Label();
        this.groupBox1 = new GroupBox();
        this.tagListView = new ListView();
        this.forwardSearchCheckBox = new CheckBox();
        this.addTagButton = new Button();
        this.removeTagButton = new Button();
        this.button6 = new Button();
        this.linkListView = new ListView();
        this.groupBox18 = new GroupBox();
        this.textBox12 = new TextBox();
        this.button8 = new Button();
        this.groupBox19 = new GroupBox();
        this.button9 = new Button();
        this.textBox13 = new TextBox();
        this.textBox14 = new TextBox();
        this.label30 = new Label();
        this.label31 = new Label();
        this.label32 = new Label();
        this.groupBox20 = new GroupBox();
        this.richTextBox10 = new RichTextBox();
        this.tabControl1.SuspendLayout();
        this.tabPage6.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tabPage5.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage7.SuspendLayout();
        this.groupBox10.SuspendLayout();
        this.groupBox11.SuspendLayout();
        this.groupBox12.SuspendLayout();
        this.groupBox13.SuspendLayout();
        this.groupBox15.SuspendLayout();
        this.groupBox17.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox8.SuspendLayout();
        this.groupBox9.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.groupBox14.SuspendLayout();
        this.groupBox16.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox18.SuspendLayout();
        this.groupBox19.SuspendLayout();
        this.groupBox20.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.tabControl1.Controls.Add(this.tabPage6);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage5);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage7);
        this.tabControl1.Location = new Point(12, 12);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(636, 410);
        this.tabControl1.TabIndex = 0;
        // 
        // tabPage6
        // 
        this.tabPage6.Controls.Add(this.groupBox17);
        this.tabPage6.Controls.Add(this.groupBox15);
        this.tabPage6.Controls.Add(this.groupBox13);
        this.tabPage6.Controls.Add(this.groupBox12);
        this.tabPage6.Controls.Add(this.groupBox11);
        this.tabPage6.Controls.Add(this.groupBox10);
        this.tabPage6.Location = new Point(4, 22);
        this.tabPage6.Name = "tabPage6";
        this.tabPage6.Padding = new Padding(3);
        this.tabPage6.Size = new Size(628, 384);
        this.tabPage6.TabIndex = 0;
        this.tabPage6.Text = "General";
        this.tabPage6.UseVisualStyleBackColor = true;
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.groupBox9);
        this.tabPage4.Controls.Add(this.groupBox8);
        this.tabPage4.Controls.Add(this.groupBox5);
        this.tabPage4.Controls.Add(this.groupBox4);
        this.tabPage4.Location = new Point(4, 22);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Padding = new Padding(3);
        this.tabPage4.Size = new Size(628, 384);
        this.tabPage4.TabIndex = 1;
        this.tabPage4.Text = "Phone Filters";
        this.tabPage4.UseVisualStyleBackColor = true;
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.groupBox3);
        this.tabPage2.Controls.Add(this.groupBox2);
        this.tabPage2.Location = new Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new Padding(3);
        this.tabPage2.Size = new Size(628, 384);
        this.tabPage2.TabIndex = 2;
        this.tabPage2.Text = "URL Filters";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // tabPage3
        // 
        this.tabPage3.Controls.Add(this.groupBox6);
        this.tabPage3.Location = new Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new Padding(3);
        this.tabPage3.Size = new Size(628, 384);
        this.tabPage3.TabIndex = 3;
        this.tabPage3.Text = "Page Filters";
        this.tabPage3.UseVisualStyleBackColor = true;
        // 
        // tabPage5
        // 
        this.tabPage5.Controls.Add(this.groupBox16);
        this.tabPage5.Controls.Add(this.groupBox14);
        this.tabPage5.Controls.Add(this.groupBox7);
        this.tabPage5.Location = new Point(4, 22);
        this.tabPage5.Name = "tabPage5";
        this.tabPage5.Padding = new Padding(3);
        this.tabPage5.Size = new Size(628, 384);
        this.tabPage5.TabIndex = 4;
        this.tabPage5.Text = "RegEx";
        this.tabPage5.UseVisualStyleBackColor = true;
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Location = new Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new Padding(3);
        this.tabPage1.Size = new Size(628, 384);
        this.tabPage1.TabIndex = 5;
        this.tabPage1.Text = "User Name Tags";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // tabPage7
        // 
        this.tabPage7.Controls.Add(this.groupBox20);
        this.tabPage7.Controls.Add(this.groupBox19);
        this.tabPage7.Controls.Add(this.groupBox18);
        this.tabPage7.Controls.Add(this.linkListView);
        this.tabPage7.Location = new Point(4, 22);
        this.tabPage7.Name = "tabPage7";
        this.tabPage7.Padding = new Padding(3);
        this.tabPage7.Size = new Size(628, 384);
        this.tabPage7.TabIndex = 6;
        this.tabPage7.Text = "Links";
        this.tabPage7.UseVisualStyleBackColor = true;
        // 
        // okButton
        // 
        this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(492, 432);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(573, 432);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // button3
        // 
        this.button3.Location = new Point(12, 432);
        this.button3.Name = "button3";
        this.button3.Size = new Size(75, 23);
        this.button3.TabIndex = 3;
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Visible = false;
        // 
        // groupBox10
        // 
        this.groupBox10.Controls.Add(this.clearLogsCheckBox);
        this.groupBox10.Controls.Add(this.loadLastSearchCheckBox);
        this.groupBox10.Controls.Add(this.autoSaveGridCheckBox);
        this.groupBox10.Controls.Add(this.saveFetchedLinksCheckBox);
        this.groupBox10.Controls.Add(this.saveUnprocessedLinksCheckBox);
        this.groupBox10.Controls.Add(this.autoSaveCheckBox);
        this.groupBox10.Location = new Point(6, 6);
        this.groupBox10.Name = "groupBox10";
        this.groupBox10.Size = new Size(300, 176);
        this.groupBox10.TabIndex = 0;
        this.groupBox10.Text = "Auto Save";
        // 
        // autoSaveCheckBox
        // 
        this.autoSaveCheckBox.AutoSize = true;
        this.autoSaveCheckBox.Location = new Point(12, 22);
        this.autoSaveCheckBox.Name = "autoSaveCheckBox";
        this.autoSaveCheckBox.TabIndex = 0;
        this.autoSaveCheckBox.Text = "Auto save";
        this.autoSaveCheckBox.UseVisualStyleBackColor = true;
        // 
        // saveUnprocessedLinksCheckBox
        // 
        this.saveUnprocessedLinksCheckBox.AutoSize = true;
        this.saveUnprocessedLinksCheckBox.Location = new Point(28, 46);
        this.saveUnprocessedLinksCheckBox.Name = "saveUnprocessedLinksCheckBox";
        this.saveUnprocessedLinksCheckBox.TabIndex = 1;
        this.saveUnprocessedLinksCheckBox.Text = "Save unprocessed links";
        this.saveUnprocessedLinksCheckBox.UseVisualStyleBackColor = true;
        // 
        // saveFetchedLinksCheckBox
        // 
        this.saveFetchedLinksCheckBox.AutoSize = true;
        this.saveFetchedLinksCheckBox.Location = new Point(28, 70);
        this.saveFetchedLinksCheckBox.Name = "saveFetchedLinksCheckBox";
        this.saveFetchedLinksCheckBox.TabIndex = 2;
        this.saveFetchedLinksCheckBox.Text = "Save fetched links";
        this.saveFetchedLinksCheckBox.UseVisualStyleBackColor = true;
        // 
        // autoSaveGridCheckBox
        // 
        this.autoSaveGridCheckBox.AutoSize = true;
        this.autoSaveGridCheckBox.Location = new Point(28, 94);
        this.autoSaveGridCheckBox.Name = "autoSaveGridCheckBox";
        this.autoSaveGridCheckBox.TabIndex = 3;
        this.autoSaveGridCheckBox.Text = "Save the results grid";
        this.autoSaveGridCheckBox.UseVisualStyleBackColor = true;
        // 
        // loadLastSearchCheckBox
        // 
        this.loadLastSearchCheckBox.AutoSize = true;
        this.loadLastSearchCheckBox.Location = new Point(28, 118);
        this.loadLastSearchCheckBox.Name = "loadLastSearchCheckBox";
        this.loadLastSearchCheckBox.TabIndex = 4;
        this.loadLastSearchCheckBox.Text = "Load the last search and data at start";
        this.loadLastSearchCheckBox.UseVisualStyleBackColor = true;
        // 
        // clearLogsCheckBox
        // 
        this.clearLogsCheckBox.AutoSize = true;
        this.clearLogsCheckBox.Location = new Point(12, 148);
        this.clearLogsCheckBox.Name = "clearLogsCheckBox";
        this.clearLogsCheckBox.TabIndex = 5;
        this.clearLogsCheckBox.Text = "Clear the log file before each search";
        this.clearLogsCheckBox.UseVisualStyleBackColor = true;
        // 
        // groupBox11
        // 
        this.groupBox11.Controls.Add(this.proxyPasswordTextBox);
        this.groupBox11.Controls.Add(this.label13);
        this.groupBox11.Controls.Add(this.proxyUsernameTextBox);
        this.groupBox11.Controls.Add(this.label12);
        this.groupBox11.Controls.Add(this.proxyPortTextBox);
        this.groupBox11.Controls.Add(this.label11);
        this.groupBox11.Controls.Add(this.proxyAddressTextBox);
        this.groupBox11.Controls.Add(this.label9);
        this.groupBox11.Controls.Add(this.proxyComboBox);
        this.groupBox11.Controls.Add(this.label10);
        this.groupBox11.Location = new Point(314, 6);
        this.groupBox11.Name = "groupBox11";
        this.groupBox11.Size = new Size(306, 176);
        this.groupBox11.TabIndex = 1;
        this.groupBox11.Text = "Proxy";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new Point(12, 25);
        this.label10.Name = "label10";
        this.label10.TabIndex = 0;
        this.label10.Text = "Proxy:";
        // 
        // proxyComboBox
        // 
        this.proxyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.proxyComboBox.FormattingEnabled = true;
        this.proxyComboBox.Location = new Point(110, 22);
        this.proxyComboBox.Name = "proxyComboBox";
        this.proxyComboBox.Size = new Size(180, 21);
        this.proxyComboBox.TabIndex = 1;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new Point(12, 53);
        this.label9.Name = "label9";
        this.label9.TabIndex = 2;
        this.label9.Text = "Address:";
        // 
        // proxyAddressTextBox
        // 
        this.proxyAddressTextBox.Location = new Point(110, 50);
        this.proxyAddressTextBox.Name = "proxyAddressTextBox";
        this.proxyAddressTextBox.Size = new Size(180, 20);
        this.proxyAddressTextBox.TabIndex = 3;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new Point(12, 81);
        this.label11.Name = "label11";
        this.label11.TabIndex = 4;
        this.label11.Text = "Port:";
        // 
        // proxyPortTextBox
        // 
        this.proxyPortTextBox.Location = new Point(110, 78);
        this.proxyPortTextBox.Name = "proxyPortTextBox";
        this.proxyPortTextBox.Size = new Size(80, 20);
        this.proxyPortTextBox.TabIndex = 5;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new Point(12, 109);
        this.label12.Name = "label12";
        this.label12.TabIndex = 6;
        this.label12.Text = "User name:";
        // 
        // proxyUsernameTextBox
        // 
        this.proxyUsernameTextBox.Location = new Point(110, 106);
        this.proxyUsernameTextBox.Name = "proxyUsernameTextBox";
        this.proxyUsernameTextBox.Size = new Size(180, 20);
        this.proxyUsernameTextBox.TabIndex = 7;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new Point(12, 137);
        this.label13.Name = "label13";
        this.label13.TabIndex = 8;
        this.label13.Text = "Password:";
        // 
        // proxyPasswordTextBox
        // 
        this.proxyPasswordTextBox.Location = new Point(110, 134);
        this.proxyPasswordTextBox.Name = "proxyPasswordTextBox";
        this.proxyPasswordTextBox.PasswordChar = '*';
        this.proxyPasswordTextBox.Size = new Size(180, 20);
        this.proxyPasswordTextBox.TabIndex = 9;
        // 
        // groupBox12
        // 
        this.groupBox12.Controls.Add(this.userAgentTextBox);
        this.groupBox12.Controls.Add(this.label19);
        this.groupBox12.Controls.Add(this.delayTextBox);
        this.groupBox12.Controls.Add(this.label18);
        this.groupBox12.Controls.Add(this.maxPerDomainTextBox);
        this.groupBox12.Controls.Add(this.label17);
        this.groupBox12.Controls.Add(this.maxPagesPerEngineTextBox);
        this.groupBox12.Controls.Add(this.label16);
        this.groupBox12.Controls.Add(this.maxPagesTextBox);
        this.groupBox12.Controls.Add(this.label15);
        this.groupBox12.Location = new Point(6, 188);
        this.groupBox12.Name = "groupBox12";
        this.groupBox12.Size = new Size(614, 112);
        this.groupBox12.TabIndex = 2;
        this.groupBox12.Text = "Crawler";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new Point(12, 25);
        this.label15.Name = "label15";
        this.label15.TabIndex = 0;
        this.label15.Text = "Max pages per search:";
        // 
        // maxPagesTextBox
        // 
        this.maxPagesTextBox.Location = new Point(180, 22);
        this.maxPagesTextBox.Name = "maxPagesTextBox";
        this.maxPagesTextBox.Size = new Size(80, 20);
        this.maxPagesTextBox.TabIndex = 1;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new Point(12, 53);
        this.label16.Name = "label16";
        this.label16.TabIndex = 2;
        this.label16.Text = "Max pages per search engine:";
        // 
        // maxPagesPerEngineTextBox
        // 
        this.maxPagesPerEngineTextBox.Location = new Point(180, 50);
        this.maxPagesPerEngineTextBox.Name = "maxPagesPerEngineTextBox";
        this.maxPagesPerEngineTextBox.Size = new Size(80, 20);
        this.maxPagesPerEngineTextBox.TabIndex = 3;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new Point(320, 25);
        this.label17.Name = "label17";
        this.label17.TabIndex = 4;
        this.label17.Text = "Max pages per domain:";
        // 
        // maxPerDomainTextBox
        // 
        this.maxPerDomainTextBox.Location = new Point(488, 22);
        this.maxPerDomainTextBox.Name = "maxPerDomainTextBox";
        this.maxPerDomainTextBox.Size = new Size(80, 20);
        this.maxPerDomainTextBox.TabIndex = 5;
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new Point(320, 53);
        this.label18.Name = "label18";
        this.label18.TabIndex = 6;
        this.label18.Text = "Delay per domain (ms):";
        // 
        // delayTextBox
        // 
        this.delayTextBox.Location = new Point(488, 50);
        this.delayTextBox.Name = "delayTextBox";
        this.delayTextBox.Size = new Size(80, 20);
        this.delayTextBox.TabIndex = 7;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new Point(12, 81);
        this.label19.Name = "label19";
        this.label19.TabIndex = 8;
        this.label19.Text = "User agent:";
        // 
        // userAgentTextBox
        // 
        this.userAgentTextBox.Location = new Point(110, 78);
        this.userAgentTextBox.Name = "userAgentTextBox";
        this.userAgentTextBox.Size = new Size(490, 20);
        this.userAgentTextBox.TabIndex = 9;
        // 
        // groupBox13
        // 
        this.groupBox13.Controls.Add(this.infoLabel);
        this.groupBox13.Location = new Point(6, 306);
        this.groupBox13.Name = "groupBox13";
        this.groupBox13.Size = new Size(614, 72);
        this.groupBox13.TabIndex = 3;
        this.groupBox13.Text = "Information";
        // 
        // infoLabel
        // 
        this.infoLabel.AutoSize = true;
        this.infoLabel.Location = new Point(12, 22);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.TabIndex = 0;
        this.infoLabel.Text = "";
        // 
        // groupBox15
        // 
        this.groupBox15.Controls.Add(this.label20);
        this.groupBox15.Controls.Add(this.label14);
        this.groupBox15.Controls.Add(this.label8);
        this.groupBox15.Controls.Add(this.comboBox7);
        this.groupBox15.Controls.Add(this.depthComboBox);
        this.groupBox15.Controls.Add(this.checkBox14);
        this.groupBox15.Controls.Add(this.checkBox13);
        this.groupBox15.Controls.Add(this.checkBox12);
        this.groupBox15.Controls.Add(this.checkBox11);
        this.groupBox15.Controls.Add(this.checkBox10);
        this.groupBox15.Controls.Add(this.checkBox9);
        this.groupBox15.Controls.Add(this.checkBox8);
        this.groupBox15.Controls.Add(this.checkBox7);
        this.groupBox15.Controls.Add(this.checkBox6);
        this.groupBox15.Controls.Add(this.checkBox5);
        this.groupBox15.Location = new Point(6, 306);
        this.groupBox15.Name = "groupBox15";
        this.groupBox15.Size = new Size(10, 10);
        this.groupBox15.TabIndex = 4;
        this.groupBox15.Visible = false;
        // 
        // checkBox5
        // 
        this.checkBox5.Name = "checkBox5";
        // 
        // checkBox6
        // 
        this.checkBox6.Name = "checkBox6";
        // 
        // checkBox7
        // 
        this.checkBox7.Name = "checkBox7";
        // 
        // checkBox8
        // 
        this.checkBox8.Name = "checkBox8";
        // 
        // checkBox9
        // 
        this.checkBox9.Name = "checkBox9";
        // 
        // checkBox10
        // 
        this.checkBox10.Name = "checkBox10";
        // 
        // checkBox11
        // 
        this.checkBox11.Name = "checkBox11";
        // 
        // checkBox12
        // 
        this.checkBox12.Name = "checkBox12";
        // 
        // checkBox13
        // 
        this.checkBox13.Name = "checkBox13";
        // 
        // checkBox14
        // 
        this.checkBox14.Name = "checkBox14";
        // 
        // depthComboBox
        // 
        this.depthComboBox.Name = "depthComboBox";
        // 
        // comboBox7
        // 
        this.comboBox7.Name = "comboBox7";
        // 
        // label8
        // 
        this.label8.Name = "label8";
        // 
        // label14
        // 
        this.label14.Name = "label14";
        // 
        // label20
        // 
        this.label20.Name = "label20";
        // 
        // groupBox17
        // 
        this.groupBox17.Controls.Add(this.label29);
        this.groupBox17.Controls.Add(this.label28);
        this.groupBox17.Controls.Add(this.label27);
        this.groupBox17.Controls.Add(this.label26);
        this.groupBox17.Controls.Add(this.label25);
        this.groupBox17.Controls.Add(this.textBox11);
        this.groupBox17.Controls.Add(this.textBox10);
        this.groupBox17.Location = new Point(6, 306);
        this.groupBox17.Name = "groupBox17";
        this.groupBox17.Size = new Size(10, 10);
        this.groupBox17.TabIndex = 5;
        this.groupBox17.Visible = false;
        // 
        // textBox10
        // 
        this.textBox10.Name = "textBox10";
        // 
        // textBox11
        // 
        this.textBox11.Name = "textBox11";
        // 
        // label25
        // 
        this.label25.Name = "label25";
        // 
        // label26
        // 
        this.label26.Name = "label26";
        // 
        // label27
        // 
        this.label27.Name = "label27";
        // 
        // label28
        // 
        this.label28.Name = "label28";
        // 
        // label29
        // 
        this.label29.Name = "label29";
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.button7);
        this.groupBox4.Controls.Add(this.phraseComboBox);
        this.groupBox4.Controls.Add(this.matchModeComboBox);
        this.groupBox4.Controls.Add(this.label7);
        this.groupBox4.Controls.Add(this.phoneMustHaveTextBox);
        this.groupBox4.Location = new Point(6, 6);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new Size(306, 372);
        this.groupBox4.TabIndex = 0;
        this.groupBox4.Text = "Phone must have: country or area codes";
        // 
        // phoneMustHaveTextBox
        // 
        this.phoneMustHaveTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.phoneMustHaveTextBox.Location = new Point(12, 22);
        this.phoneMustHaveTextBox.Name = "phoneMustHaveTextBox";
        this.phoneMustHaveTextBox.Size = new Size(282, 306);
        this.phoneMustHaveTextBox.TabIndex = 0;
        this.phoneMustHaveTextBox.Text = "";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new Point(12, 341);
        this.label7.Name = "label7";
        this.label7.TabIndex = 1;
        this.label7.Text = "Match:";
        // 
        // matchModeComboBox
        // 
        this.matchModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.matchModeComboBox.FormattingEnabled = true;
        this.matchModeComboBox.Location = new Point(60, 338);
        this.matchModeComboBox.Name = "matchModeComboBox";
        this.matchModeComboBox.Size = new Size(160, 21);
        this.matchModeComboBox.TabIndex = 2;
        // 
        // phraseComboBox
        // 
        this.phraseComboBox.Name = "phraseComboBox";
        this.phraseComboBox.TabIndex = 3;
        this.phraseComboBox.Visible = false;
        // 
        // button7
        // 
        this.button7.Name = "button7";
        this.button7.TabIndex = 4;
        this.button7.Visible = false;
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.omitPhonesTextBox);
        this.groupBox5.Location = new Point(318, 6);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new Size(302, 184);
        this.groupBox5.TabIndex = 1;
        this.groupBox5.Text = "Omit phones containing";
        // 
        // omitPhonesTextBox
        // 
        this.omitPhonesTextBox.Dock = DockStyle.Fill;
        this.omitPhonesTextBox.Name = "omitPhonesTextBox";
        this.omitPhonesTextBox.TabIndex = 0;
        this.omitPhonesTextBox.Text = "";
        // 
        // groupBox8
        // 
        this.groupBox8.Controls.Add(this.maxLengthComboBox);
        this.groupBox8.Controls.Add(this.label1);
        this.groupBox8.Controls.Add(this.minLengthComboBox);
        this.groupBox8.Controls.Add(this.label2);
        this.groupBox8.Location = new Point(318, 196);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Size = new Size(302, 56);
        this.groupBox8.TabIndex = 2;
        this.groupBox8.Text = "Phone length (digits)";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new Point(12, 25);
        this.label2.Name = "label2";
        this.label2.TabIndex = 0;
        this.label2.Text = "Min:";
        // 
        // minLengthComboBox
        // 
        this.minLengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.minLengthComboBox.FormattingEnabled = true;
        this.minLengthComboBox.Location = new Point(70, 22);
        this.minLengthComboBox.Name = "minLengthComboBox";
        this.minLengthComboBox.Size = new Size(60, 21);
        this.minLengthComboBox.TabIndex = 1;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(150, 25);
        this.label1.Name = "label1";
        this.label1.TabIndex = 2;
        this.label1.Text = "Max:";
        // 
        // maxLengthComboBox
        // 
        this.maxLengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.maxLengthComboBox.FormattingEnabled = true;
        this.maxLengthComboBox.Location = new Point(210, 22);
        this.maxLengthComboBox.Name = "maxLengthComboBox";
        this.maxLengthComboBox.Size = new Size(60, 21);
        this.maxLengthComboBox.TabIndex = 3;
        // 
        // groupBox9
        // 
        this.groupBox9.Controls.Add(this.commasComboBox);
        this.groupBox9.Controls.Add(this.label6);
        this.groupBox9.Controls.Add(this.spacesComboBox);
        this.groupBox9.Controls.Add(this.label5);
        this.groupBox9.Controls.Add(this.dotsComboBox);
        this.groupBox9.Controls.Add(this.label4);
        this.groupBox9.Controls.Add(this.dashesComboBox);
        this.groupBox9.Controls.Add(this.label3);
        this.groupBox9.Location = new Point(318, 258);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Size = new Size(302, 84);
        this.groupBox9.TabIndex = 3;
        this.groupBox9.Text = "Most separators in a phone";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new Point(12, 25);
        this.label3.Name = "label3";
        this.label3.TabIndex = 0;
        this.label3.Text = "Dashes:";
        // 
        // dashesComboBox
        // 
        this.dashesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.dashesComboBox.FormattingEnabled = true;
        this.dashesComboBox.Location = new Point(70, 22);
        this.dashesComboBox.Name = "dashesComboBox";
        this.dashesComboBox.Size = new Size(60, 21);
        this.dashesComboBox.TabIndex = 1;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new Point(150, 25);
        this.label4.Name = "label4";
        this.label4.TabIndex = 2;
        this.label4.Text = "Dots:";
        // 
        // dotsComboBox
        // 
        this.dotsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.dotsComboBox.FormattingEnabled = true;
        this.dotsComboBox.Location = new Point(210, 22);
        this.dotsComboBox.Name = "dotsComboBox";
        this.dotsComboBox.Size = new Size(60, 21);
        this.dotsComboBox.TabIndex = 3;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new Point(12, 53);
        this.label5.Name = "label5";
        this.label5.TabIndex = 4;
        this.label5.Text = "Spaces:";
        // 
        // spacesComboBox
        // 
        this.spacesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.spacesComboBox.FormattingEnabled = true;
        this.spacesComboBox.Location = new Point(70, 50);
        this.spacesComboBox.Name = "spacesComboBox";
        this.spacesComboBox.Size = new Size(60, 21);
        this.spacesComboBox.TabIndex = 5;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new Point(150, 53);
        this.label6.Name = "label6";
        this.label6.TabIndex = 6;
        this.label6.Text = "Commas:";
        // 
        // commasComboBox
        // 
        this.commasComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.commasComboBox.FormattingEnabled = true;
        this.commasComboBox.Location = new Point(210, 50);
        this.commasComboBox.Name = "commasComboBox";
        this.commasComboBox.Size = new Size(60, 21);
        this.commasComboBox.TabIndex = 7;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.skipUrlTextBox);
        this.groupBox2.Location = new Point(6, 6);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new Size(304, 372);
        this.groupBox2.TabIndex = 0;
        this.groupBox2.Text = "Skip URLs containing (one word per line)";
        // 
        // skipUrlTextBox
        // 
        this.skipUrlTextBox.Dock = DockStyle.Fill;
        this.skipUrlTextBox.Name = "skipUrlTextBox";
        this.skipUrlTextBox.TabIndex = 0;
        this.skipUrlTextBox.Text = "";
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.urlMustHaveTextBox);
        this.groupBox3.Location = new Point(316, 6);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new Size(304, 372);
        this.groupBox3.TabIndex = 1;
        this.groupBox3.Text = "Only parse URLs containing (one word per line)";
        // 
        // urlMustHaveTextBox
        // 
        this.urlMustHaveTextBox.Dock = DockStyle.Fill;
        this.urlMustHaveTextBox.Name = "urlMustHaveTextBox";
        this.urlMustHaveTextBox.TabIndex = 0;
        this.urlMustHaveTextBox.Text = "";
        // 
        // groupBox6
        // 
        this.groupBox6.Controls.Add(this.pageMustHaveTextBox);
        this.groupBox6.Dock = DockStyle.Fill;
        this.groupBox6.Location = new Point(3, 3);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new Size(622, 378);
        this.groupBox6.TabIndex = 0;
        this.groupBox6.Text = "Only parse pages whose text contains (one word per line)";
        // 
        // pageMustHaveTextBox
        // 
        this.pageMustHaveTextBox.Dock = DockStyle.Fill;
        this.pageMustHaveTextBox.Name = "pageMustHaveTextBox";
        this.pageMustHaveTextBox.TabIndex = 0;
        this.pageMustHaveTextBox.Text = "";
        // 
        // groupBox7
        // 
        this.groupBox7.Controls.Add(this.programmerRegexTextBox);
        this.groupBox7.Location = new Point(6, 6);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new Size(304, 372);
        this.groupBox7.TabIndex = 0;
        this.groupBox7.Text = "Removed from pages before name search (one regex per line)";
        // 
        // programmerRegexTextBox
        // 
        this.programmerRegexTextBox.Dock = DockStyle.Fill;
        this.programmerRegexTextBox.Name = "programmerRegexTextBox";
        this.programmerRegexTextBox.TabIndex = 0;
        this.programmerRegexTextBox.Text = "";
        // 
        // groupBox14
        // 
        this.groupBox14.Controls.Add(this.domainRegexTextBox);
        this.groupBox14.Location = new Point(316, 6);
        this.groupBox14.Name = "groupBox14";
        this.groupBox14.Size = new Size(304, 372);
        this.groupBox14.TabIndex = 1;
        this.groupBox14.Text = "Domain regex (one per line)";
        // 
        // domainRegexTextBox
        // 
        this.domainRegexTextBox.Dock = DockStyle.Fill;
        this.domainRegexTextBox.Name = "domainRegexTextBox";
        this.domainRegexTextBox.TabIndex = 0;
        this.domainRegexTextBox.Text = "";
        // 
        // groupBox16
        // 
        this.groupBox16.Controls.Add(this.label24);
        this.groupBox16.Controls.Add(this.label23);
        this.groupBox16.Controls.Add(this.label22);
        this.groupBox16.Controls.Add(this.label21);
        this.groupBox16.Controls.Add(this.richTextBox9);
        this.groupBox16.Controls.Add(this.richTextBox7);
        this.groupBox16.Location = new Point(6, 6);
        this.groupBox16.Name = "groupBox16";
        this.groupBox16.Size = new Size(10, 10);
        this.groupBox16.TabIndex = 2;
        this.groupBox16.Visible = false;
        // 
        // richTextBox7
        // 
        this.richTextBox7.Name = "richTextBox7";
        // 
        // richTextBox9
        // 
        this.richTextBox9.Name = "richTextBox9";
        // 
        // label21
        // 
        this.label21.Name = "label21";
        // 
        // label22
        // 
        this.label22.Name = "label22";
        // 
        // label23
        // 
        this.label23.Name = "label23";
        // 
        // label24
        // 
        this.label24.Name = "label24";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.button6);
        this.groupBox1.Controls.Add(this.removeTagButton);
        this.groupBox1.Controls.Add(this.addTagButton);
        this.groupBox1.Controls.Add(this.forwardSearchCheckBox);
        this.groupBox1.Controls.Add(this.tagListView);
        this.groupBox1.Dock = DockStyle.Fill;
        this.groupBox1.Location = new Point(3, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(622, 378);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.Text = "User name tags";
        // 
        // tagListView
        // 
        this.tagListView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.tagListView.HideSelection = false;
        this.tagListView.Location = new Point(12, 22);
        this.tagListView.MultiSelect = false;
        this.tagListView.Name = "tagListView";
        this.tagListView.Size = new Size(598, 306);
        this.tagListView.TabIndex = 0;
        this.tagListView.UseCompatibleStateImageBehavior = false;
        // 
        // forwardSearchCheckBox
        // 
        this.forwardSearchCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        this.forwardSearchCheckBox.AutoSize = true;
        this.forwardSearchCheckBox.Location = new Point(12, 342);
        this.forwardSearchCheckBox.Name = "forwardSearchCheckBox";
        this.forwardSearchCheckBox.TabIndex = 1;
        this.forwardSearchCheckBox.Text = "Search the user name after the phone number";
        this.forwardSearchCheckBox.UseVisualStyleBackColor = true;
        // 
        // addTagButton
        // 
        this.addTagButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.addTagButton.Location = new Point(394, 336);
        this.addTagButton.Name = "addTagButton";
        this.addTagButton.Size = new Size(105, 25);
        this.addTagButton.TabIndex = 2;
        this.addTagButton.Text = "Add Tag...";
        this.addTagButton.UseVisualStyleBackColor = true;
        this.addTagButton.Click += new EventHandler(this.AddTagClick);
        // 
        // removeTagButton
        // 
        this.removeTagButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.removeTagButton.Location = new Point(505, 336);
        this.removeTagButton.Name = "removeTagButton";
        this.removeTagButton.Size = new Size(105, 25);
        this.removeTagButton.TabIndex = 3;
        this.removeTagButton.Text = "Remove Tag";
        this.removeTagButton.UseVisualStyleBackColor = true;
        this.removeTagButton.Click += new EventHandler(this.RemoveTagClick);
        // 
        // button6
        // 
        this.button6.Name = "button6";
        this.button6.TabIndex = 4;
        this.button6.Visible = false;
        // 
        // linkListView
        // 
        this.linkListView.Dock = DockStyle.Fill;
        this.linkListView.Name = "linkListView";
        this.linkListView.TabIndex = 0;
        this.linkListView.UseCompatibleStateImageBehavior = false;
        // 
        // groupBox18
        // 
        this.groupBox18.Controls.Add(this.button8);
        this.groupBox18.Controls.Add(this.textBox12);
        this.groupBox18.Name = "groupBox18";
        this.groupBox18.Size = new Size(10, 10);
        this.groupBox18.TabIndex = 1;
        this.groupBox18.Visible = false;
        // 
        // textBox12
        // 
        this.textBox12.Name = "textBox12";
        // 
        // button8
        // 
        this.button8.Name = "button8";
        // 
        // groupBox19
        // 
        this.groupBox19.Controls.Add(this.label32);
        this.groupBox19.Controls.Add(this.label31);
        this.groupBox19.Controls.Add(this.label30);
        this.groupBox19.Controls.Add(this.textBox14);
        this.groupBox19.Controls.Add(this.textBox13);
        this.groupBox19.Controls.Add(this.button9);
        this.groupBox19.Name = "groupBox19";
        this.groupBox19.Size = new Size(10, 10);
        this.groupBox19.TabIndex = 2;
        this.groupBox19.Visible = false;
        // 
        // button9
        // 
        this.button9.Name = "button9";
        // 
        // textBox13
        // 
        this.textBox13.Name = "textBox13";
        // 
        // textBox14
        // 
        this.textBox14.Name = "textBox14";
        // 
        // label30
        // 
        this.label30.Name = "label30";
        // 
        // label31
        // 
        this.label31.Name = "label31";
        // 
        // label32
        // 
        this.label32.Name = "label32";
        // 
        // groupBox20
        // 
        this.groupBox20.Controls.Add(this.richTextBox10);
        this.groupBox20.Name = "groupBox20";
        this.groupBox20.Size = new Size(10, 10);
        this.groupBox20.TabIndex = 3;
        this.groupBox20.Visible = false;
        // 
        // richTextBox10
        // 
        this.richTextBox10.Name = "richTextBox10";
        // 
        // Settings
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(660, 467);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.tabControl1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Settings";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Settings";
        this.FormClosing += new FormClosingEventHandler(this.SettingsFormClosing);
        this.groupBox20.ResumeLayout(false);
        this.groupBox19.ResumeLayout(false);
        this.groupBox18.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox16.ResumeLayout(false);
        this.groupBox14.ResumeLayout(false);
        this.groupBox7.ResumeLayout(false);
        this.groupBox6.ResumeLayout(false);
        this.groupBox3.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.groupBox9.ResumeLayout(false);
        this.groupBox9.PerformLayout();
        this.groupBox8.ResumeLayout(false);
        this.groupBox8.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.groupBox17.ResumeLayout(false);
        this.groupBox15.ResumeLayout(false);
        this.groupBox13.ResumeLayout(false);
        this.groupBox13.PerformLayout();
        this.groupBox12.ResumeLayout(false);
        this.groupBox12.PerformLayout();
        this.groupBox11.ResumeLayout(false);
        this.groupBox11.PerformLayout();
        this.groupBox10.ResumeLayout(false);
        this.groupBox10.PerformLayout();
        this.tabPage7.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage5.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tabPage4.ResumeLayout(false);
        this.tabPage6.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
