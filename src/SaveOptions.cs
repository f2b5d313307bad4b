using System;

public partial class SaveOptions
{
    /// <summary>
    /// OK copies the check boxes into the fields ExportPhones_Click reads.
    /// </summary>
    private void OkClick(object sender, EventArgs e)
    {
        this.Phone = this.checkBox1.Checked;
        this.name = this.checkBox2.Checked;
        this.title = this.checkBox3.Checked;
        this.website = this.checkBox4.Checked;
        this.serial = this.checkBox5.Checked;
        this.isUnicdoe = this.checkBox6.Checked;
    }
}
