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
        this.checkBox1 = new CheckBox();
        this.checkBox2 = new CheckBox();
        this.checkBox3 = new CheckBox();
        this.checkBox4 = new CheckBox();
        this.checkBox5 = new CheckBox();
        this.checkBox6 = new CheckBox();
        this.panel1 = new Panel();
        this.button1 = new Button();
        this.button2 = new Button();
        this.groupBox1.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.checkBox6);
        this.groupBox1.Controls.Add(this.checkBox5);
        this.groupBox1.Controls.Add(this.checkBox4);
        this.groupBox1.Controls.Add(this.checkBox3);
        this.groupBox1.Controls.Add(this.checkBox2);
        this.groupBox1.Controls.Add(this.checkBox1);
        this.groupBox1.Location = new Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(236, 172);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Export";
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Checked = true;
        this.checkBox1.CheckState = CheckState.Checked;
        this.checkBox1.Location = new Point(16, 22);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.TabIndex = 0;
        this.checkBox1.Text = "Phone Number";
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        this.checkBox2.AutoSize = true;
        this.checkBox2.Checked = true;
        this.checkBox2.CheckState = CheckState.Checked;
        this.checkBox2.Location = new Point(16, 46);
        this.checkBox2.Name = "checkBox2";
        this.checkBox2.TabIndex = 1;
        this.checkBox2.Text = "User Name";
        this.checkBox2.UseVisualStyleBackColor = true;
        // 
        // checkBox3
        // 
        this.checkBox3.AutoSize = true;
        this.checkBox3.Checked = true;
        this.checkBox3.CheckState = CheckState.Checked;
        this.checkBox3.Location = new Point(16, 70);
        this.checkBox3.Name = "checkBox3";
        this.checkBox3.TabIndex = 2;
        this.checkBox3.Text = "Page Title";
        this.checkBox3.UseVisualStyleBackColor = true;
        // 
        // checkBox4
        // 
        this.checkBox4.AutoSize = true;
        this.checkBox4.Checked = true;
        this.checkBox4.CheckState = CheckState.Checked;
        this.checkBox4.Location = new Point(16, 94);
        this.checkBox4.Name = "checkBox4";
        this.checkBox4.TabIndex = 3;
        this.checkBox4.Text = "Website";
        this.checkBox4.UseVisualStyleBackColor = true;
        // 
        // checkBox5
        // 
        this.checkBox5.AutoSize = true;
        this.checkBox5.Location = new Point(16, 118);
        this.checkBox5.Name = "checkBox5";
        this.checkBox5.TabIndex = 4;
        this.checkBox5.Text = "Serial #";
        this.checkBox5.UseVisualStyleBackColor = true;
        // 
        // checkBox6
        // 
        this.checkBox6.AutoSize = true;
        this.checkBox6.Checked = true;
        this.checkBox6.CheckState = CheckState.Checked;
        this.checkBox6.Location = new Point(16, 142);
        this.checkBox6.Name = "checkBox6";
        this.checkBox6.TabIndex = 5;
        this.checkBox6.Text = "Unicode (UTF-8)";
        this.checkBox6.UseVisualStyleBackColor = true;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.button2);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Dock = DockStyle.Bottom;
        this.panel1.Location = new Point(0, 192);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(260, 40);
        this.panel1.TabIndex = 1;
        // 
        // button1
        // 
        this.button1.DialogResult = DialogResult.OK;
        this.button1.Location = new Point(92, 8);
        this.button1.Name = "button1";
        this.button1.Size = new Size(75, 23);
        this.button1.TabIndex = 0;
        this.button1.Text = "OK";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.OkClick);
        // 
        // button2
        // 
        this.button2.DialogResult = DialogResult.Cancel;
        this.button2.Location = new Point(173, 8);
        this.button2.Name = "button2";
        this.button2.Size = new Size(75, 23);
        this.button2.TabIndex = 1;
        this.button2.Text = "Cancel";
        this.button2.UseVisualStyleBackColor = true;
        // 
        // SaveOptions
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.button2;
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
