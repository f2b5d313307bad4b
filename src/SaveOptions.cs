using System;

public partial class SaveOptions
{
    /// <summary>
    /// OK copies the check boxes into the fields ExportPhones_Click reads.
    /// </summary>
    private void OkClick(object sender, EventArgs e)
    {
        this.Phone = this.phoneCheckBox.Checked;
        this.name = this.nameCheckBox.Checked;
        this.title = this.titleCheckBox.Checked;
        this.website = this.websiteCheckBox.Checked;
        this.serial = this.serialCheckBox.Checked;
        this.isUnicdoe = this.unicodeCheckBox.Checked;
    }
}
