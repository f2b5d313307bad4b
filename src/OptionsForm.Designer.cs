using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class PhoneFilters : Form
{
    private string initialText = null;

    private IContainer components = null;

    private Button button1;

    private Button button2;

    private Panel panel1;

    private ComboBox comboBox1;

    private Label label1;

    private ComboBox comboBox2;

    private Label label2;

    private ComboBox comboBox3;

    private Label label3;

    private TextBox textBox1;

    private Label label4;

    private TextBox textBox2;

    private Label label5;

    private Button button3;

    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpApplicationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpKeyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpDefault, byte[] lpReturnedString, int nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpFileName);

    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
    private static extern int WritePrivateProfileString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpApplicationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpKeyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpFileName);

    public PhoneFilters()
    {
        this.InitializeComponent();

        this.textBox2.Text = this.initialText;

        this.comboBox3.Items.Add(LoopHelper.ReportTypeText1);
        this.comboBox3.Items.Add(LoopHelper.ReportTypeText2);
        this.comboBox3.Items.Add(LoopHelper.ReportTypeText3);
        this.comboBox3.SelectedIndex = 0;

        for (int w = 5; w < 30; w += 1)
        {
            this.comboBox2.Items.Add(w);
            this.comboBox1.Items.Add(w);
        }

        this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(8);
        this.comboBox1.SelectedIndex = this.comboBox1.Items.IndexOf(12);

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
