using System;
using System.Drawing;
using System.Windows.Forms;

partial class SaveOptions
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupBox1 = new GroupBox();
        this.phoneCheckBox = new CheckBox();
        this.nameCheckBox = new CheckBox();
        this.titleCheckBox = new CheckBox();
        this.websiteCheckBox = new CheckBox();
        this.serialCheckBox = new CheckBox();
        this.unicodeCheckBox = new CheckBox();
        this.panel1 = new Panel();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.unicodeCheckBox);
        this.groupBox1.Controls.Add(this.serialCheckBox);
        this.groupBox1.Controls.Add(this.websiteCheckBox);
        this.groupBox1.Controls.Add(this.titleCheckBox);
        this.groupBox1.Controls.Add(this.nameCheckBox);
        this.groupBox1.Controls.Add(this.phoneCheckBox);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(236, 172);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Export";
        // 
        // phoneCheckBox
        // 
        this.phoneCheckBox.AutoSize = true;
        this.phoneCheckBox.Checked = true;
        this.phoneCheckBox.CheckState = CheckState.Checked;
        this.phoneCheckBox.Location = new Point(16, 22);
        this.phoneCheckBox.Name = "phoneCheckBox";
        this.phoneCheckBox.TabIndex = 0;
        this.phoneCheckBox.Text = "Phone Number";
        this.phoneCheckBox.UseVisualStyleBackColor = true;
        // 
        // nameCheckBox
        // 
        this.nameCheckBox.AutoSize = true;
        this.nameCheckBox.Checked = true;
        this.nameCheckBox.CheckState = CheckState.Checked;
        this.nameCheckBox.Location = new Point(16, 46);
        this.nameCheckBox.Name = "nameCheckBox";
        this.nameCheckBox.TabIndex = 1;
        this.nameCheckBox.Text = "User Name";
        this.nameCheckBox.UseVisualStyleBackColor = true;
        // 
        // titleCheckBox
        // 
        this.titleCheckBox.AutoSize = true;
        this.titleCheckBox.Checked = true;
        this.titleCheckBox.CheckState = CheckState.Checked;
        this.titleCheckBox.Location = new Point(16, 70);
        this.titleCheckBox.Name = "titleCheckBox";
        this.titleCheckBox.TabIndex = 2;
        this.titleCheckBox.Text = "Page Title";
        this.titleCheckBox.UseVisualStyleBackColor = true;
        // 
        // websiteCheckBox
        // 
        this.websiteCheckBox.AutoSize = true;
        this.websiteCheckBox.Checked = true;
        this.websiteCheckBox.CheckState = CheckState.Checked;
        this.websiteCheckBox.Location = new Point(16, 94);
        this.websiteCheckBox.Name = "websiteCheckBox";
        this.websiteCheckBox.TabIndex = 3;
        this.websiteCheckBox.Text = "Website";
        this.websiteCheckBox.UseVisualStyleBackColor = true;
        // 
        // serialCheckBox
        // 
        this.serialCheckBox.AutoSize = true;
        this.serialCheckBox.Location = new Point(16, 118);
        this.serialCheckBox.Name = "serialCheckBox";
        this.serialCheckBox.TabIndex = 4;
        this.serialCheckBox.Text = "Serial #";
        this.serialCheckBox.UseVisualStyleBackColor = true;
        // 
        // unicodeCheckBox
        // 
        this.unicodeCheckBox.AutoSize = true;
        this.unicodeCheckBox.Checked = true;
        this.unicodeCheckBox.CheckState = CheckState.Checked;
        this.unicodeCheckBox.Location = new Point(16, 142);
        this.unicodeCheckBox.Name = "unicodeCheckBox";
        this.unicodeCheckBox.TabIndex = 5;
        this.unicodeCheckBox.Text = "Unicode (UTF-8)";
        this.unicodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cancelButton);
        this.panel1.Controls.Add(this.okButton);
        this.panel1.Dock = DockStyle.Bottom;
        this.panel1.Location = new Point(0, 192);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(260, 40);
        this.panel1.TabIndex = 1;
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(92, 8);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 0;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkClick);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(173, 8);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // SaveOptions
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(260, 232);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SaveOptions";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Export Options";
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
