/*
 * A dialog of export check boxes that exposes their states through public bool fields. OkClick
 * copies each box into its field. The constructor builds the controls first. Dispose frees the
 * component container before the base form cleans up.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

public partial class SaveOptions : Form
{
    private IContainer components = null;

    private CheckBox phoneCheckBox;

    private CheckBox nameCheckBox;

    private CheckBox titleCheckBox;

    private GroupBox groupBox1;

    private Button okButton;

    private Button cancelButton;

    private Panel panel1;

    private CheckBox websiteCheckBox;

    private CheckBox serialCheckBox;

    private CheckBox unicodeCheckBox;

    /// <summary>
    /// These fields stay at their default false until OkClick copies the check box states into
    /// them.
    /// </summary>
    public bool Phone;

    public bool name;

    public bool title;

    public bool website;

    public bool serial;

    public bool isUnicdoe;

    /// <summary>
    /// Конструктор формы.
    /// </summary>
    public SaveOptions()
    {
        this.InitializeComponent();
        EncodingInfo[] encodings = Encoding.GetEncodings();
        for (int i = 0; i < encodings.Length; i++)
        {
            EncodingInfo info = encodings[i];
            info.GetEncoding();
        }
    }

    /// <summary>
    /// Удаляет все ресурсы, которые используются.
    /// </summary>
    /// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе false.</param>
    protected override void Dispose(bool disposing)
    {
        // components starts as null, so it is disposed only when a container was assigned and only
        // on the managed (disposing) path.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
}
