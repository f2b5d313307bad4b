// The phone filter dialog's filters, read by FilterPhones_Click; the choices are kept in the [FilterPhones]
// section of Settings.ini beside the exe (FiltersCount, Filters0.., CharFiltersCount, CharFilters0..,
// PhoneMinLen, PhoneMaxLen, MatchSide).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public partial class PhoneFilters
{
    private readonly string settingsFile = AppDomain.CurrentDomain.BaseDirectory + "Settings.ini";

    /// <summary>
    /// Fills the controls from the settings file; a missing key keeps the control's value.
    /// </summary>
    public void LoadOptions()
    {
        this.filtersTextBox.Text = this.ReadText("Filters", this.filtersTextBox.Text);
        this.charFiltersTextBox.Text = this.ReadText("CharFilters", this.charFiltersTextBox.Text);
        this.minLengthComboBox.SelectedIndex = this.minLengthComboBox.Items.IndexOf(this.ReadInt("PhoneMinLen", (int)this.minLengthComboBox.SelectedItem));
        this.maxLengthComboBox.SelectedIndex = this.maxLengthComboBox.Items.IndexOf(this.ReadInt("PhoneMaxLen", (int)this.maxLengthComboBox.SelectedItem));
        this.matchSideComboBox.SelectedIndex = this.ReadInt("MatchSide", this.matchSideComboBox.SelectedIndex);
    }

    /// <summary>
    /// Phones to keep, one per line or space-separated; null when there is none.
    /// </summary>
    public List<string> RunTimeFilters()
    {
        return Tokens(this.filtersTextBox.Text);
    }

    /// <summary>
    /// Strings to remove from the phones, one per line or space-separated; null when there is none.
    /// </summary>
    public List<string> RunTimeCharFilters()
    {
        return Tokens(this.charFiltersTextBox.Text);
    }

    public int PhoneMinLen()
    {
        return (int)this.minLengthComboBox.SelectedItem;
    }

    public int PhoneMaxLen()
    {
        return (int)this.maxLengthComboBox.SelectedItem;
    }

    /// <summary>
    /// 0 contains, 1 starts with, 2 ends with.
    /// </summary>
    public int MatchSide()
    {
        return this.matchSideComboBox.SelectedIndex;
    }

    private static List<string> Tokens(string text)
    {
        List<string> tokens = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        return tokens.Count > 0 ? tokens : null;
    }

    private string ReadValue(string key, string value)
    {
        byte[] buffer = new byte[32768];
        int length = GetPrivateProfileString("FilterPhones", key, value, buffer, buffer.Length, this.settingsFile);
        return Encoding.Default.GetString(buffer, 0, length);
    }

    private int ReadInt(string key, int value)
    {
        int result;
        return int.TryParse(this.ReadValue(key, value.ToString()), out result) ? result : value;
    }

    private string ReadText(string key, string value)
    {
        int count = this.ReadInt(key + "Count", -1);
        return count < 0 ? value : string.Join("\r\n", Enumerable.Range(0, count).Select(i => this.ReadValue(key + i, "")));
    }

    private void WriteText(string key, string text)
    {
        string[] lines = text.Replace("\r", "").Split('\n');
        WritePrivateProfileString("FilterPhones", key + "Count", lines.Length.ToString(), this.settingsFile);
        for (int i = 0; i < lines.Length; i++)
        {
            WritePrivateProfileString("FilterPhones", key + i, lines[i], this.settingsFile);
        }
    }

    /// <summary>
    /// OK saves the choices; any other close brings back the saved ones.
    /// </summary>
    private void PhoneFiltersFormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult != DialogResult.OK)
        {
            this.LoadOptions();
            return;
        }

        WritePrivateProfileString("FilterPhones", null, null, this.settingsFile);
        this.WriteText("Filters", this.filtersTextBox.Text);
        this.WriteText("CharFilters", this.charFiltersTextBox.Text);
        WritePrivateProfileString("FilterPhones", "PhoneMinLen", this.PhoneMinLen().ToString(), this.settingsFile);
        WritePrivateProfileString("FilterPhones", "PhoneMaxLen", this.PhoneMaxLen().ToString(), this.settingsFile);
        WritePrivateProfileString("FilterPhones", "MatchSide", this.MatchSide().ToString(), this.settingsFile);
    }

    private void ClearClick(object sender, EventArgs e)
    {
        this.filtersTextBox.Clear();
        this.charFiltersTextBox.Clear();
    }
}
