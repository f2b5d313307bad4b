/*
 * Settings dialog: the settings members, the settings file and the handlers. Control -> setting:
 * General (tabPage6, index 0): checkBox2 AutoSave, checkBox15 bSaveUnprocesssedLinks, checkBox16
 *   bSaveFetchedLinks, checkBox17 bAutoSaveGrid, checkBox3 bLoadLastSearchAndData, checkBox4 ChkClearLogs,
 *   textBox6 MaxPagesPerSearch, textBox7 MaxPagesPerSearchEngine, textBox8 MaxPerDomain, textBox9 Delay,
 *   textBox1 UserAgent, fileModeComboBox ProxyServer, textBox2 ProxyAddress, textBox3 ProxyPortNumber,
 *   textBox4 ProxyUsername, textBox5 ProxyPassword.
 * Phone Filters (tabPage4, index 1): richTextBox3 PhoneMustHave, matchModeComboBox PhoneFilterMatchSide,
 *   richTextBox4 OmitPhoneContainging, comboBox2 PhoneMinLen, comboBox1 PhoneMaxLen, comboBox3 Dashes,
 *   comboBox4 Dots, comboBox5 Spaces, comboBox6 Commas.
 * URL Filters (tabPage2): richTextBox1 SkipUrlParsing, richTextBox2 OnlyParseUrlHaving.
 * Page Filters (tabPage3): richTextBox5 TextBoxParsePageonlyHaving.
 * RegEx (tabPage5): richTextBox6 ProgammerRegExTxt, richTextBox8 RegExTxt.
 * User Name Tags (tabPage1): queryListView UserTagsList, UserTagsDomainList, SameUserAllNumberList and
 *   AllowPreviousNameIfNotFoundOnSamePageList; checkBox1 AllowForwardSearch.
 * Links (tabPage7): linkListView, no setting. No setting and hidden: button3, button6, button7,
 *   phraseComboBox, groupBox15 to groupBox20 and the controls they hold.
 * The file is configPath (Settings.ini beside the exe), sections [General], [UrlFilters], [PhoneFilters]
 * and [UserTags]; a text is stored as <Key>Count=n and one <Key>0..<Key>n-1 per line.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelmeRix;

public partial class Settings
{
    private const string TagMiddle = @"\s*(?<Title>[\s\S]*?)";

    public int MaxPerDomain = 100;

    public int Commas = 1;

    public int ProxyServer;

    public int ProxyPortNumber = 8080;

    public bool AutoSave;

    public bool bLoadLastSearchAndData;

    public bool bSaveUnprocesssedLinks = true;

    public bool bSaveFetchedLinks = true;

    public bool bAutoSaveGrid = true;

    public bool ChkClearLogs;

    public bool AllowForwardSearch;

    /// <summary>
    /// Reads every setting from the settings file into the members and the controls. A key that is
    /// missing keeps the member's value; a missing tag count means no tags.
    /// </summary>
    public void LoadSettings()
    {
        this.LoadUrlFitlers();
        this.LoadPhoneFitlers();
        this.richTextBox6.Text = this.ProgammerRegExTxt = this.ReadText("General", "ProgammerRegExTxt", this.ProgammerRegExTxt);
        this.richTextBox8.Text = this.RegExTxt = this.ReadText("General", "RegExTxt", this.RegExTxt);
        this.textBox1.Text = this.UserAgent = this.ReadValue("General", "UserAgent", this.UserAgent);
        this.textBox2.Text = this.ProxyAddress = this.ReadValue("General", "ProxyAddress", this.ProxyAddress);
        this.textBox4.Text = this.ProxyUsername = this.ReadValue("General", "ProxyUsername", this.ProxyUsername);
        this.textBox5.Text = this.ProxyPassword = this.ReadValue("General", "ProxyPassword", this.ProxyPassword);
        this.textBox6.Text = (this.MaxPagesPerSearch = this.ReadInt("General", "MaxPagesPerSearch", this.MaxPagesPerSearch)).ToString();
        this.textBox7.Text = (this.MaxPagesPerSearchEngine = this.ReadInt("General", "MaxPagesPerSearchEngine", this.MaxPagesPerSearchEngine)).ToString();
        this.textBox8.Text = (this.MaxPerDomain = this.ReadInt("General", "MaxPerDomain", this.MaxPerDomain)).ToString();
        this.textBox9.Text = (this.Delay = this.ReadInt("General", "Delay", this.Delay)).ToString();
        this.textBox3.Text = (this.ProxyPortNumber = this.ReadInt("General", "ProxyPortNumber", this.ProxyPortNumber)).ToString();
        this.fileModeComboBox.SelectedIndex = this.ProxyServer = this.ReadInt("General", "ProxyServer", this.ProxyServer);
        this.checkBox2.Checked = this.AutoSave = this.ReadBool("General", "AutoSave", this.AutoSave);
        this.checkBox3.Checked = this.bLoadLastSearchAndData = this.ReadBool("General", "bLoadLastSearchAndData", this.bLoadLastSearchAndData);
        this.checkBox15.Checked = this.bSaveUnprocesssedLinks = this.ReadBool("General", "bSaveUnprocesssedLinks", this.bSaveUnprocesssedLinks);
        this.checkBox16.Checked = this.bSaveFetchedLinks = this.ReadBool("General", "bSaveFetchedLinks", this.bSaveFetchedLinks);
        this.checkBox17.Checked = this.bAutoSaveGrid = this.ReadBool("General", "bAutoSaveGrid", this.bAutoSaveGrid);
        this.checkBox4.Checked = this.ChkClearLogs = this.ReadBool("General", "ChkClearLogs", this.ChkClearLogs);
        this.checkBox1.Checked = this.AllowForwardSearch = this.ReadBool("UserTags", "AllowForwardSearch", this.AllowForwardSearch);
        this.UserTagsList.Clear();
        this.UserTagsDomainList.Clear();
        this.SameUserAllNumberList.Clear();
        this.AllowPreviousNameIfNotFoundOnSamePageList.Clear();
        int count = this.ReadInt("UserTags", "Count", 0);
        for (int i = 0; i < count; i++)
        {
            this.UserTagsList.Add(this.ReadValue("UserTags", "Pattern" + i, ""));
            this.UserTagsDomainList.Add(this.ReadValue("UserTags", "Domain" + i, ""));
            this.SameUserAllNumberList.Add(this.ReadBool("UserTags", "SameUserAllNumber" + i, false));
            this.AllowPreviousNameIfNotFoundOnSamePageList.Add(this.ReadBool("UserTags", "AllowPreviousName" + i, false));
        }

        this.ShowLinks();
    }

    public void LoadUrlFitlers()
    {
        this.richTextBox1.Text = this.SkipUrlParsing = this.ReadText("UrlFilters", "SkipUrlParsing", this.SkipUrlParsing);
        this.richTextBox2.Text = this.OnlyParseUrlHaving = this.ReadText("UrlFilters", "OnlyParseUrlHaving", this.OnlyParseUrlHaving);
        this.richTextBox5.Text = this.TextBoxParsePageonlyHaving = this.ReadText("UrlFilters", "TextBoxParsePageonlyHaving", this.TextBoxParsePageonlyHaving);
    }

    public void LoadPhoneFitlers()
    {
        this.richTextBox3.Text = this.PhoneMustHave = this.ReadText("PhoneFilters", "PhoneMustHave", this.PhoneMustHave);
        this.richTextBox4.Text = this.OmitPhoneContainging = this.ReadText("PhoneFilters", "OmitPhoneContainging", this.OmitPhoneContainging);
        this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(this.PhoneMinLen = this.ReadInt("PhoneFilters", "PhoneMinLen", this.PhoneMinLen));
        this.comboBox1.SelectedIndex = this.comboBox1.Items.IndexOf(this.PhoneMaxLen = this.ReadInt("PhoneFilters", "PhoneMaxLen", this.PhoneMaxLen));
        this.comboBox3.SelectedIndex = this.Dashes = this.ReadInt("PhoneFilters", "Dashes", this.Dashes);
        this.comboBox4.SelectedIndex = this.Dots = this.ReadInt("PhoneFilters", "Dots", this.Dots);
        this.comboBox5.SelectedIndex = this.Spaces = this.ReadInt("PhoneFilters", "Spaces", this.Spaces);
        this.comboBox6.SelectedIndex = this.Commas = this.ReadInt("PhoneFilters", "Commas", this.Commas);
        this.matchModeComboBox.SelectedIndex = this.PhoneFilterMatchSide = this.ReadInt("PhoneFilters", "PhoneFilterMatchSide", this.PhoneFilterMatchSide);
    }

    /// <summary>
    /// Controls -> members -> file. Each section is deleted first, so no stale line keys remain.
    /// </summary>
    private void SaveSettings()
    {
        this.SkipUrlParsing = this.richTextBox1.Text;
        this.OnlyParseUrlHaving = this.richTextBox2.Text;
        this.TextBoxParsePageonlyHaving = this.richTextBox5.Text;
        this.PhoneMustHave = this.richTextBox3.Text;
        this.OmitPhoneContainging = this.richTextBox4.Text;
        this.PhoneMinLen = (int)this.comboBox2.SelectedItem;
        this.PhoneMaxLen = (int)this.comboBox1.SelectedItem;
        this.Dashes = this.comboBox3.SelectedIndex;
        this.Dots = this.comboBox4.SelectedIndex;
        this.Spaces = this.comboBox5.SelectedIndex;
        this.Commas = this.comboBox6.SelectedIndex;
        this.PhoneFilterMatchSide = this.matchModeComboBox.SelectedIndex;
        this.ProgammerRegExTxt = this.richTextBox6.Text;
        this.RegExTxt = this.richTextBox8.Text;
        this.UserAgent = this.textBox1.Text;
        this.ProxyAddress = this.textBox2.Text;
        this.ProxyUsername = this.textBox4.Text;
        this.ProxyPassword = this.textBox5.Text;
        int.TryParse(this.textBox6.Text, out this.MaxPagesPerSearch);
        int.TryParse(this.textBox7.Text, out this.MaxPagesPerSearchEngine);
        int.TryParse(this.textBox8.Text, out this.MaxPerDomain);
        int.TryParse(this.textBox9.Text, out this.Delay);
        int.TryParse(this.textBox3.Text, out this.ProxyPortNumber);
        this.ProxyServer = this.fileModeComboBox.SelectedIndex;
        this.AutoSave = this.checkBox2.Checked;
        this.bLoadLastSearchAndData = this.checkBox3.Checked;
        this.bSaveUnprocesssedLinks = this.checkBox15.Checked;
        this.bSaveFetchedLinks = this.checkBox16.Checked;
        this.bAutoSaveGrid = this.checkBox17.Checked;
        this.ChkClearLogs = this.checkBox4.Checked;
        this.AllowForwardSearch = this.checkBox1.Checked;

        foreach (string section in new[] { "General", "UrlFilters", "PhoneFilters", "UserTags" })
        {
            WritePrivateProfileString(section, null, null, this.configPath);
        }

        this.WriteText("UrlFilters", "SkipUrlParsing", this.SkipUrlParsing);
        this.WriteText("UrlFilters", "OnlyParseUrlHaving", this.OnlyParseUrlHaving);
        this.WriteText("UrlFilters", "TextBoxParsePageonlyHaving", this.TextBoxParsePageonlyHaving);
        this.WriteText("PhoneFilters", "PhoneMustHave", this.PhoneMustHave);
        this.WriteText("PhoneFilters", "OmitPhoneContainging", this.OmitPhoneContainging);
        WritePrivateProfileString("PhoneFilters", "PhoneMinLen", this.PhoneMinLen.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "PhoneMaxLen", this.PhoneMaxLen.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "Dashes", this.Dashes.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "Dots", this.Dots.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "Spaces", this.Spaces.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "Commas", this.Commas.ToString(), this.configPath);
        WritePrivateProfileString("PhoneFilters", "PhoneFilterMatchSide", this.PhoneFilterMatchSide.ToString(), this.configPath);
        this.WriteText("General", "ProgammerRegExTxt", this.ProgammerRegExTxt);
        this.WriteText("General", "RegExTxt", this.RegExTxt);
        WritePrivateProfileString("General", "UserAgent", this.UserAgent, this.configPath);
        WritePrivateProfileString("General", "ProxyAddress", this.ProxyAddress, this.configPath);
        WritePrivateProfileString("General", "ProxyUsername", this.ProxyUsername, this.configPath);
        WritePrivateProfileString("General", "ProxyPassword", this.ProxyPassword, this.configPath);
        WritePrivateProfileString("General", "MaxPagesPerSearch", this.MaxPagesPerSearch.ToString(), this.configPath);
        WritePrivateProfileString("General", "MaxPagesPerSearchEngine", this.MaxPagesPerSearchEngine.ToString(), this.configPath);
        WritePrivateProfileString("General", "MaxPerDomain", this.MaxPerDomain.ToString(), this.configPath);
        WritePrivateProfileString("General", "Delay", this.Delay.ToString(), this.configPath);
        WritePrivateProfileString("General", "ProxyServer", this.ProxyServer.ToString(), this.configPath);
        WritePrivateProfileString("General", "ProxyPortNumber", this.ProxyPortNumber.ToString(), this.configPath);
        this.WriteBool("General", "AutoSave", this.AutoSave);
        this.WriteBool("General", "bLoadLastSearchAndData", this.bLoadLastSearchAndData);
        this.WriteBool("General", "bSaveUnprocesssedLinks", this.bSaveUnprocesssedLinks);
        this.WriteBool("General", "bSaveFetchedLinks", this.bSaveFetchedLinks);
        this.WriteBool("General", "bAutoSaveGrid", this.bAutoSaveGrid);
        this.WriteBool("General", "ChkClearLogs", this.ChkClearLogs);
        this.WriteBool("UserTags", "AllowForwardSearch", this.AllowForwardSearch);
        WritePrivateProfileString("UserTags", "Count", this.UserTagsList.Count.ToString(), this.configPath);
        for (int i = 0; i < this.UserTagsList.Count; i++)
        {
            WritePrivateProfileString("UserTags", "Pattern" + i, this.UserTagsList[i], this.configPath);
            WritePrivateProfileString("UserTags", "Domain" + i, this.UserTagsDomainList[i], this.configPath);
            this.WriteBool("UserTags", "SameUserAllNumber" + i, this.SameUserAllNumberList[i]);
            this.WriteBool("UserTags", "AllowPreviousName" + i, this.AllowPreviousNameIfNotFoundOnSamePageList[i]);
        }
    }

    private string ReadValue(string section, string key, string value)
    {
        byte[] buffer = new byte[32768];
        int length = GetPrivateProfileString(section, key, value, buffer, buffer.Length, this.configPath);
        return Encoding.Default.GetString(buffer, 0, length);
    }

    private int ReadInt(string section, string key, int value)
    {
        int result;
        return int.TryParse(this.ReadValue(section, key, value.ToString()), out result) ? result : value;
    }

    private bool ReadBool(string section, string key, bool value)
    {
        return this.ReadInt(section, key, value ? 1 : 0) != 0;
    }

    private string ReadText(string section, string key, string value)
    {
        int count = this.ReadInt(section, key + "Count", -1);
        if (count < 0)
        {
            return value;
        }

        return string.Join("\n", Enumerable.Range(0, count).Select(i => this.ReadValue(section, key + i, "")));
    }

    private void WriteBool(string section, string key, bool value)
    {
        WritePrivateProfileString(section, key, value ? "1" : "0", this.configPath);
    }

    private void WriteText(string section, string key, string text)
    {
        string[] lines = text.Replace("\r", "").Split('\n');
        WritePrivateProfileString(section, key + "Count", lines.Length.ToString(), this.configPath);
        for (int i = 0; i < lines.Length; i++)
        {
            WritePrivateProfileString(section, key + i, lines[i], this.configPath);
        }
    }

    public void SelectTab(int index)
    {
        this.tabControl1.SelectedIndex = index;
    }

    /// <summary>
    /// Adds the tag chosen in scanOptions (GetUserCustomTag) to the four tag lists.
    /// </summary>
    public void AddNewTag()
    {
        this.UserTagsList.Add(this.scanOptions.StartTag + TagMiddle + this.scanOptions.EndTag);
        this.UserTagsDomainList.Add(new Uri(this.scanOptions.Url).Host);
        this.SameUserAllNumberList.Add(this.scanOptions.SameNameAllNumbers);
        this.AllowPreviousNameIfNotFoundOnSamePageList.Add(this.scanOptions.AllowPreviousNameIfNotFoundOnSamePage);
        this.ShowLinks();
    }

    /// <summary>
    /// Fills queryListView from the tag lists: host, start tag, same-name flag, allow-previous flag,
    /// end tag. Each item's Tag is its index in the lists.
    /// </summary>
    public void ShowLinks()
    {
        this.queryListView.Items.Clear();
        for (int i = 0; i < this.UserTagsList.Count; i++)
        {
            string[] tags = this.UserTagsList[i].Split(new[] { TagMiddle }, StringSplitOptions.None);
            ListViewItem item = new ListViewItem(new[] { this.UserTagsDomainList[i], tags[0], this.SameUserAllNumberList[i].ToString(), this.AllowPreviousNameIfNotFoundOnSamePageList[i].ToString(), tags[tags.Length - 1] });
            item.Tag = i;
            this.queryListView.Items.Add(item);
        }
    }

    private void QueryListViewColumnClick(object sender, ColumnClickEventArgs e)
    {
        this.sortColumn = e.Column;
        this.queryListView.ListViewItemSorter = new ListViewItemComparer(this.sortColumn);
        this.queryListView.Sort();
    }

    private void AddTagClick(object sender, EventArgs e)
    {
        this.scanOptions.ProgrammerList = this.ProgammerRegExTxt.Split('\r', '\n').Select(s => s.Trim()).ToList();
        this.scanOptions.Url = "";
        this.scanOptions.StartTag = "";
        this.scanOptions.EndTag = "";
        this.scanOptions.SetInitData(this);
        if (this.scanOptions.ShowDialog(this) == DialogResult.OK)
        {
            this.AddNewTag();
        }
    }

    private void RemoveTagClick(object sender, EventArgs e)
    {
        if (this.queryListView.SelectedItems.Count == 0)
        {
            return;
        }

        int i = (int)this.queryListView.SelectedItems[0].Tag;
        this.UserTagsList.RemoveAt(i);
        this.UserTagsDomainList.RemoveAt(i);
        this.SameUserAllNumberList.RemoveAt(i);
        this.AllowPreviousNameIfNotFoundOnSamePageList.RemoveAt(i);
        this.ShowLinks();
    }

    /// <summary>
    /// OK saves the controls; any other close reads the file back, which drops unsaved edits and
    /// tags added or removed since the last OK.
    /// </summary>
    private void SettingsFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult == DialogResult.OK)
        {
            this.SaveSettings();
        }
        else
        {
            this.LoadSettings();
        }
    }
}
