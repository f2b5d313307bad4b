/*
 * Builds the phone filter dialog. The constructor creates the designer controls, fills the
 * match-side list with three LoopHelper texts and both length lists with 5 through 29, picks 8 and
 * 12 as defaults, and then lets LoadOptions replace these with saved values. The two kernel32
 * imports read and write the INI entries that LoadOptions and the closing handler use. Dispose
 * releases the components container when one exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class PhoneFilters : Form
{
    private string initialText = null;

    private IContainer components = null;

    private Button okButton;

    private Button cancelButton;

    private Panel panel1;

    private ComboBox maxLengthComboBox;

    private Label label1;

    private ComboBox minLengthComboBox;

    private Label label2;

    private ComboBox matchSideComboBox;

    private Label label3;

    private TextBox filtersTextBox;

    private Label label4;

    private TextBox charFiltersTextBox;

    private Label label5;

    private Button clearButton;

    /// <summary>
    /// Reads one key of a section into an ANSI byte buffer and returns the count of characters
    /// copied. When the key is absent, it returns lpDefault instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpApplicationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpKeyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpDefault, byte[] lpReturnedString, int nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpFileName);

    /// <summary>
    /// A null key deletes the whole section. The closing handler relies on this to clear old
    /// numbered lines before it writes them again.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
    private static extern int WritePrivateProfileString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpApplicationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpKeyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpFileName);

    public PhoneFilters()
    {
        this.InitializeComponent();

        this.charFiltersTextBox.Text = this.initialText;

        this.matchSideComboBox.Items.Add(LoopHelper.ReportTypeText1);
        this.matchSideComboBox.Items.Add(LoopHelper.ReportTypeText2);
        this.matchSideComboBox.Items.Add(LoopHelper.ReportTypeText3);
        this.matchSideComboBox.SelectedIndex = 0;

        // This gives 25 boxed ints, 5 to 29. IndexOf(8) then finds index 3 and IndexOf(12) finds
        // index 7. The items must stay int, because PhoneMinLen and PhoneMaxLen cast SelectedItem
        // to int.
        for (int w = 5; w < 30; w += 1)
        {
            this.minLengthComboBox.Items.Add(w);
            this.maxLengthComboBox.Items.Add(w);
        }

        this.minLengthComboBox.SelectedIndex = this.minLengthComboBox.Items.IndexOf(8);
        this.maxLengthComboBox.SelectedIndex = this.maxLengthComboBox.Items.IndexOf(12);

        // This must run after the lists are filled and selected. LoadOptions casts the current
        // SelectedItem as its fallback and maps saved numbers back through IndexOf.
        this.LoadOptions();
    }

    /// <summary>
    /// Удаляет все ресурсы, которые используются.
    /// </summary>
    /// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
}
