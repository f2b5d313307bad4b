/*
 * Settings dialog: the settings members, the settings file and the handlers. Control -> setting:
 * General (tabPage6, index 0): autoSaveCheckBox AutoSave, saveUnprocessedLinksCheckBox bSaveUnprocesssedLinks, saveFetchedLinksCheckBox
 *   bSaveFetchedLinks, autoSaveGridCheckBox bAutoSaveGrid, loadLastSearchCheckBox bLoadLastSearchAndData, clearLogsCheckBox ChkClearLogs,
 *   maxPagesTextBox MaxPagesPerSearch, maxPagesPerEngineTextBox MaxPagesPerSearchEngine, maxPerDomainTextBox MaxPerDomain, delayTextBox Delay,
 *   userAgentTextBox UserAgent, proxyComboBox ProxyServer, proxyAddressTextBox ProxyAddress, proxyPortTextBox ProxyPortNumber,
 *   proxyUsernameTextBox ProxyUsername, proxyPasswordTextBox ProxyPassword.
 * Phone Filters (tabPage4, index 1): phoneMustHaveTextBox PhoneMustHave, matchModeComboBox PhoneFilterMatchSide,
 *   omitPhonesTextBox OmitPhoneContainging, minLengthComboBox PhoneMinLen, maxLengthComboBox PhoneMaxLen, dashesComboBox Dashes,
 *   dotsComboBox Dots, spacesComboBox Spaces, commasComboBox Commas.
 * URL Filters (tabPage2): skipUrlTextBox SkipUrlParsing, urlMustHaveTextBox OnlyParseUrlHaving.
 * Page Filters (tabPage3): pageMustHaveTextBox TextBoxParsePageonlyHaving.
 * RegEx (tabPage5): programmerRegexTextBox ProgammerRegExTxt, domainRegexTextBox RegExTxt.
 * User Name Tags (tabPage1): tagListView UserTagsList, UserTagsDomainList, SameUserAllNumberList and
 *   AllowPreviousNameIfNotFoundOnSamePageList; forwardSearchCheckBox AllowForwardSearch.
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
    /// <summary>
    /// Regex fragment placed between a tag's start and end text to build each pattern in
    /// UserTagsList: optional whitespace, then a lazy named group Title that takes any characters,
    /// newlines included, up to the first end text. For start "&lt;b&gt;" and end "&lt;/b&gt;" the
    /// pattern is "&lt;b&gt;\s*(?&lt;Title&gt;[\s\S]*?)&lt;/b&gt;". ShowLinks splits on this same
    /// text to get the two tags back.
    /// </summary>
    private const string TagMiddle = @"\s*(?<Title>[\s\S]*?)";

    /// <summary>
    /// LoadSettings passes each member's current value as the fallback for its key, so these
    /// initializers are the values used when the file has no such key.
    /// </summary>
    public int MaxPerDomain = 100;

    /// <summary>
    /// Commas, like Dashes, Dots, Spaces and PhoneFilterMatchSide, is the index of the chosen item
    /// in its combo box, not a count.
    /// </summary>
    public int Commas = 1;

    /// <summary>
    /// Index of the chosen proxyComboBox item, stored as a plain number.
    /// </summary>
    public int ProxyServer;

    public int ProxyPortNumber = 8080;

    public bool AutoSave;

    public bool bLoadLastSearchAndData;

    public bool bSaveUnprocesssedLinks = true;

    public bool bSaveFetchedLinks = true;

    public bool bAutoSaveGrid = true;

    public bool ChkClearLogs;

    /// <summary>
    /// Stored under [UserTags], not [General].
    /// </summary>
    public bool AllowForwardSearch;

    /// <summary>
    /// Reads every setting from the settings file into the members and the controls. A key that is
    /// missing keeps the member's value; a missing tag count means no tags.
    /// </summary>
    public void LoadSettings()
    {
        this.LoadUrlFitlers();
        this.LoadPhoneFitlers();
        // When the file has no <Key>Count, ReadText returns the member's current value unchanged,
        // so the control then shows the in-memory text.
        this.programmerRegexTextBox.Text = this.ProgammerRegExTxt = this.ReadText("General", "ProgammerRegExTxt", this.ProgammerRegExTxt);
        this.domainRegexTextBox.Text = this.RegExTxt = this.ReadText("General", "RegExTxt", this.RegExTxt);
        this.userAgentTextBox.Text = this.UserAgent = this.ReadValue("General", "UserAgent", this.UserAgent);
        this.proxyAddressTextBox.Text = this.ProxyAddress = this.ReadValue("General", "ProxyAddress", this.ProxyAddress);
        this.proxyUsernameTextBox.Text = this.ProxyUsername = this.ReadValue("General", "ProxyUsername", this.ProxyUsername);
        this.proxyPasswordTextBox.Text = this.ProxyPassword = this.ReadValue("General", "ProxyPassword", this.ProxyPassword);
        // Each number is read into the member first and then shown with ToString; a stored value
        // that does not parse as an int leaves the member as it was, because ReadInt falls back to
        // it.
        this.maxPagesTextBox.Text = (this.MaxPagesPerSearch = this.ReadInt("General", "MaxPagesPerSearch", this.MaxPagesPerSearch)).ToString();
        this.maxPagesPerEngineTextBox.Text = (this.MaxPagesPerSearchEngine = this.ReadInt("General", "MaxPagesPerSearchEngine", this.MaxPagesPerSearchEngine)).ToString();
        this.maxPerDomainTextBox.Text = (this.MaxPerDomain = this.ReadInt("General", "MaxPerDomain", this.MaxPerDomain)).ToString();
        this.delayTextBox.Text = (this.Delay = this.ReadInt("General", "Delay", this.Delay)).ToString();
        this.proxyPortTextBox.Text = (this.ProxyPortNumber = this.ReadInt("General", "ProxyPortNumber", this.ProxyPortNumber)).ToString();
        // The stored number is used directly as the item index, so it must lie from -1 to the last
        // item of proxyComboBox; SelectedIndex throws outside that range. The same holds for the
        // phone combo boxes.
        this.proxyComboBox.SelectedIndex = this.ProxyServer = this.ReadInt("General", "ProxyServer", this.ProxyServer);
        this.autoSaveCheckBox.Checked = this.AutoSave = this.ReadBool("General", "AutoSave", this.AutoSave);
        this.loadLastSearchCheckBox.Checked = this.bLoadLastSearchAndData = this.ReadBool("General", "bLoadLastSearchAndData", this.bLoadLastSearchAndData);
        this.saveUnprocessedLinksCheckBox.Checked = this.bSaveUnprocesssedLinks = this.ReadBool("General", "bSaveUnprocesssedLinks", this.bSaveUnprocesssedLinks);
        this.saveFetchedLinksCheckBox.Checked = this.bSaveFetchedLinks = this.ReadBool("General", "bSaveFetchedLinks", this.bSaveFetchedLinks);
        this.autoSaveGridCheckBox.Checked = this.bAutoSaveGrid = this.ReadBool("General", "bAutoSaveGrid", this.bAutoSaveGrid);
        this.clearLogsCheckBox.Checked = this.ChkClearLogs = this.ReadBool("General", "ChkClearLogs", this.ChkClearLogs);
        this.forwardSearchCheckBox.Checked = this.AllowForwardSearch = this.ReadBool("UserTags", "AllowForwardSearch", this.AllowForwardSearch);
        // The four lists are parallel, one entry per tag at the same index. They are cleared first
        // so that a reload, as on a cancelled close, replaces the tags instead of appending to
        // them.
        this.UserTagsList.Clear();
        this.UserTagsDomainList.Clear();
        this.SameUserAllNumberList.Clear();
        this.AllowPreviousNameIfNotFoundOnSamePageList.Clear();
        int count = this.ReadInt("UserTags", "Count", 0);
        for (int i = 0; i < count; i++)
        {
            // A missing Pattern or Domain key gives an empty string and a missing flag gives
            // false, so one entry is still added to every list and the lengths stay equal.
            this.UserTagsList.Add(this.ReadValue("UserTags", "Pattern" + i, ""));
            this.UserTagsDomainList.Add(this.ReadValue("UserTags", "Domain" + i, ""));
            this.SameUserAllNumberList.Add(this.ReadBool("UserTags", "SameUserAllNumber" + i, false));
            this.AllowPreviousNameIfNotFoundOnSamePageList.Add(this.ReadBool("UserTags", "AllowPreviousName" + i, false));
        }

        // Rebuilds tagListView so it matches the lists just loaded.
        this.ShowLinks();
    }

    public void LoadUrlFitlers()
    {
        this.skipUrlTextBox.Text = this.SkipUrlParsing = this.ReadText("UrlFilters", "SkipUrlParsing", this.SkipUrlParsing);
        this.urlMustHaveTextBox.Text = this.OnlyParseUrlHaving = this.ReadText("UrlFilters", "OnlyParseUrlHaving", this.OnlyParseUrlHaving);
        // The page-text filter is kept in the [UrlFilters] section together with the two URL
        // filters.
        this.pageMustHaveTextBox.Text = this.TextBoxParsePageonlyHaving = this.ReadText("UrlFilters", "TextBoxParsePageonlyHaving", this.TextBoxParsePageonlyHaving);
    }

    public void LoadPhoneFitlers()
    {
        this.phoneMustHaveTextBox.Text = this.PhoneMustHave = this.ReadText("PhoneFilters", "PhoneMustHave", this.PhoneMustHave);
        this.omitPhonesTextBox.Text = this.OmitPhoneContainging = this.ReadText("PhoneFilters", "OmitPhoneContainging", this.OmitPhoneContainging);
        // PhoneMinLen holds an item's value, not its index: IndexOf finds the item equal to the
        // boxed int, so a stored 7 selects the entry holding 7. A value that is not among the
        // items gives -1, which leaves no item selected.
        this.minLengthComboBox.SelectedIndex = this.minLengthComboBox.Items.IndexOf(this.PhoneMinLen = this.ReadInt("PhoneFilters", "PhoneMinLen", this.PhoneMinLen));
        this.maxLengthComboBox.SelectedIndex = this.maxLengthComboBox.Items.IndexOf(this.PhoneMaxLen = this.ReadInt("PhoneFilters", "PhoneMaxLen", this.PhoneMaxLen));
        // Dashes, Dots, Spaces, Commas and the match mode are stored as the combo box indices
        // themselves, unlike the two lengths above.
        this.dashesComboBox.SelectedIndex = this.Dashes = this.ReadInt("PhoneFilters", "Dashes", this.Dashes);
        this.dotsComboBox.SelectedIndex = this.Dots = this.ReadInt("PhoneFilters", "Dots", this.Dots);
        this.spacesComboBox.SelectedIndex = this.Spaces = this.ReadInt("PhoneFilters", "Spaces", this.Spaces);
        this.commasComboBox.SelectedIndex = this.Commas = this.ReadInt("PhoneFilters", "Commas", this.Commas);
        this.matchModeComboBox.SelectedIndex = this.PhoneFilterMatchSide = this.ReadInt("PhoneFilters", "PhoneFilterMatchSide", this.PhoneFilterMatchSide);
    }

    /// <summary>
    /// Controls -> members -> file. Each section is deleted first, so no stale line keys remain.
    /// </summary>
    private void SaveSettings()
    {
        // Every member is refreshed from its control before anything is written, so the file gets
        // what the dialog shows. The tag lists need no step here, because AddNewTag and
        // RemoveTagClick edit them directly.
        this.SkipUrlParsing = this.skipUrlTextBox.Text;
        this.OnlyParseUrlHaving = this.urlMustHaveTextBox.Text;
        this.TextBoxParsePageonlyHaving = this.pageMustHaveTextBox.Text;
        this.PhoneMustHave = this.phoneMustHaveTextBox.Text;
        this.OmitPhoneContainging = this.omitPhonesTextBox.Text;
        // Reads the item value back, the counterpart of the IndexOf lookup in LoadPhoneFitlers;
        // the selected item is unboxed as an int.
        this.PhoneMinLen = (int)this.minLengthComboBox.SelectedItem;
        this.PhoneMaxLen = (int)this.maxLengthComboBox.SelectedItem;
        this.Dashes = this.dashesComboBox.SelectedIndex;
        this.Dots = this.dotsComboBox.SelectedIndex;
        this.Spaces = this.spacesComboBox.SelectedIndex;
        this.Commas = this.commasComboBox.SelectedIndex;
        this.PhoneFilterMatchSide = this.matchModeComboBox.SelectedIndex;
        this.ProgammerRegExTxt = this.programmerRegexTextBox.Text;
        this.RegExTxt = this.domainRegexTextBox.Text;
        this.UserAgent = this.userAgentTextBox.Text;
        this.ProxyAddress = this.proxyAddressTextBox.Text;
        this.ProxyUsername = this.proxyUsernameTextBox.Text;
        this.ProxyPassword = this.proxyPasswordTextBox.Text;
        // TryParse sets its out argument to 0 when it fails, so text such as "abc" or an empty box
        // stores 0, not the earlier value.
        int.TryParse(this.maxPagesTextBox.Text, out this.MaxPagesPerSearch);
        int.TryParse(this.maxPagesPerEngineTextBox.Text, out this.MaxPagesPerSearchEngine);
        int.TryParse(this.maxPerDomainTextBox.Text, out this.MaxPerDomain);
        int.TryParse(this.delayTextBox.Text, out this.Delay);
        int.TryParse(this.proxyPortTextBox.Text, out this.ProxyPortNumber);
        this.ProxyServer = this.proxyComboBox.SelectedIndex;
        this.AutoSave = this.autoSaveCheckBox.Checked;
        this.bLoadLastSearchAndData = this.loadLastSearchCheckBox.Checked;
        this.bSaveUnprocesssedLinks = this.saveUnprocessedLinksCheckBox.Checked;
        this.bSaveFetchedLinks = this.saveFetchedLinksCheckBox.Checked;
        this.bAutoSaveGrid = this.autoSaveGridCheckBox.Checked;
        this.ChkClearLogs = this.clearLogsCheckBox.Checked;
        this.AllowForwardSearch = this.forwardSearchCheckBox.Checked;

        foreach (string section in new[] { "General", "UrlFilters", "PhoneFilters", "UserTags" })
        {
            // A null key makes WritePrivateProfileString remove the named section with all its
            // keys.
            WritePrivateProfileString(section, null, null, this.configPath);
        }

        this.WriteText("UrlFilters", "SkipUrlParsing", this.SkipUrlParsing);
        this.WriteText("UrlFilters", "OnlyParseUrlHaving", this.OnlyParseUrlHaving);
        this.WriteText("UrlFilters", "TextBoxParsePageonlyHaving", this.TextBoxParsePageonlyHaving);
        this.WriteText("PhoneFilters", "PhoneMustHave", this.PhoneMustHave);
        this.WriteText("PhoneFilters", "OmitPhoneContainging", this.OmitPhoneContainging);
        // The two lengths are written as the item values taken above, matching how
        // LoadPhoneFitlers looks them up.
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
        // Count is written with the entries so that LoadSettings reads back exactly indices 0 to
        // Count-1. The loop indexes the other three lists by UserTagsList.Count, so all four must
        // have the same length.
        WritePrivateProfileString("UserTags", "Count", this.UserTagsList.Count.ToString(), this.configPath);
        for (int i = 0; i < this.UserTagsList.Count; i++)
        {
            WritePrivateProfileString("UserTags", "Pattern" + i, this.UserTagsList[i], this.configPath);
            WritePrivateProfileString("UserTags", "Domain" + i, this.UserTagsDomainList[i], this.configPath);
            this.WriteBool("UserTags", "SameUserAllNumber" + i, this.SameUserAllNumberList[i]);
            this.WriteBool("UserTags", "AllowPreviousName" + i, this.AllowPreviousNameIfNotFoundOnSamePageList[i]);
        }
    }

    /// <summary>
    /// Looks up one key. The call fills the byte buffer, returns how many characters it copied, and
    /// those bytes are decoded with Encoding.Default. When the key or section is missing, the given
    /// default is copied instead, so callers get their fallback back as text. A value longer than
    /// the buffer comes back cut short.
    /// </summary>
    private string ReadValue(string section, string key, string value)
    {
        byte[] buffer = new byte[32768];
        int length = GetPrivateProfileString(section, key, value, buffer, buffer.Length, this.configPath);
        return Encoding.Default.GetString(buffer, 0, length);
    }

    /// <summary>
    /// The default is passed as text, so a missing key parses straight back to it; a present but
    /// non-numeric value such as "abc" also yields the default.
    /// </summary>
    private int ReadInt(string section, string key, int value)
    {
        int result;
        return int.TryParse(this.ReadValue(section, key, value.ToString()), out result) ? result : value;
    }

    /// <summary>
    /// Booleans are stored as 0 and 1. Any other integer reads as true, while text such as "true"
    /// does not parse and gives the default.
    /// </summary>
    private bool ReadBool(string section, string key, bool value)
    {
        return this.ReadInt(section, key, value ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads a multi-line text stored by WriteText. A Count of -1 stands for a missing key and
    /// returns the caller's value; a Count of 0 returns an empty string. Example:
    /// SkipUrlParsingCount=2, SkipUrlParsing0=a and SkipUrlParsing1=b give "a\nb", joined with \n
    /// only.
    /// </summary>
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

    /// <summary>
    /// Stores a text one line per key, since each profile value is a single line of the file.
    /// Carriage returns are dropped and the text is split on \n, so "a\r\nb" writes Count=2 with
    /// the lines a and b. An empty text still writes Count=1 with one empty line, which ReadText
    /// returns as "".
    /// </summary>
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
    /// Adds the tag chosen in customTagDialog (GetUserCustomTag) to the four tag lists.
    /// </summary>
    public void AddNewTag()
    {
        // The domain is the host of the dialog's Url, so Url must be an absolute address; new Uri
        // throws on an empty or relative one. Each of the four lists gets exactly one entry, which
        // keeps them aligned.
        this.UserTagsList.Add(this.customTagDialog.StartTag + TagMiddle + this.customTagDialog.EndTag);
        this.UserTagsDomainList.Add(new Uri(this.customTagDialog.Url).Host);
        this.SameUserAllNumberList.Add(this.customTagDialog.SameNameAllNumbers);
        this.AllowPreviousNameIfNotFoundOnSamePageList.Add(this.customTagDialog.AllowPreviousNameIfNotFoundOnSamePage);
        this.ShowLinks();
    }

    /// <summary>
    /// Fills tagListView from the tag lists: host, start tag, same-name flag, allow-previous flag,
    /// end tag. Each item's Tag is its index in the lists.
    /// </summary>
    public void ShowLinks()
    {
        this.tagListView.Items.Clear();
        for (int i = 0; i < this.UserTagsList.Count; i++)
        {
            // Splitting on TagMiddle gives the start tag as the first piece and the end tag as the
            // last. A pattern without TagMiddle does not split, so the whole pattern shows in both
            // tag columns.
            string[] tags = this.UserTagsList[i].Split(new[] { TagMiddle }, StringSplitOptions.None);
            ListViewItem item = new ListViewItem(new[] { this.UserTagsDomainList[i], tags[0], this.SameUserAllNumberList[i].ToString(), this.AllowPreviousNameIfNotFoundOnSamePageList[i].ToString(), tags[tags.Length - 1] });
            // The Tag keeps the list index because column sorting reorders the items;
            // RemoveTagClick relies on it instead of the item's position.
            item.Tag = i;
            this.tagListView.Items.Add(item);
        }
    }

    private void TagListViewColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Sorting moves items only within the view. The tag lists keep their order, and the next
        // ShowLinks refills the view in list order.
        this.sortColumn = e.Column;
        this.tagListView.ListViewItemSorter = new ListViewItemComparer(this.sortColumn);
        this.tagListView.Sort();
    }

    private void AddTagClick(object sender, EventArgs e)
    {
        // The programmer regex text is split on both \r and \n and each piece is trimmed, so a
        // \r\n break adds an empty entry: "a\r\nb" gives "a", "", "b".
        this.customTagDialog.ProgrammerList = this.ProgammerRegExTxt.Split('\r', '\n').Select(s => s.Trim()).ToList();
        this.customTagDialog.Url = "";
        this.customTagDialog.StartTag = "";
        this.customTagDialog.EndTag = "";
        this.customTagDialog.SetInitData(this);
        // Only OK adds the tag. The lists change in memory and reach the file only when this
        // settings dialog itself closes with OK.
        if (this.customTagDialog.ShowDialog(this) == DialogResult.OK)
        {
            this.AddNewTag();
        }
    }

    private void RemoveTagClick(object sender, EventArgs e)
    {
        if (this.tagListView.SelectedItems.Count == 0)
        {
            return;
        }

        // Only the first selected item is removed, found through its Tag. ShowLinks then renumbers
        // the remaining Tags to match the shifted lists.
        int i = (int)this.tagListView.SelectedItems[0].Tag;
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
