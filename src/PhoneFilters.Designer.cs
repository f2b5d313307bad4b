using System;
using System.Drawing;
using System.Windows.Forms;

partial class PhoneFilters
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.label4 = new Label();
        this.textBox1 = new TextBox();
        this.label5 = new Label();
        this.textBox2 = new TextBox();
        this.label2 = new Label();
        this.comboBox2 = new ComboBox();
        this.label1 = new Label();
        this.comboBox1 = new ComboBox();
        this.label3 = new Label();
        this.comboBox3 = new ComboBox();
        this.panel1 = new Panel();
        this.button3 = new Button();
        this.button1 = new Button();
        this.button2 = new Button();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new Point(12, 12);
        this.label4.Name = "label4";
        this.label4.TabIndex = 0;
        this.label4.Text = "Keep only phones matching (one per line or space separated):";
        // 
        // textBox1
        // 
        this.textBox1.AcceptsReturn = true;
        this.textBox1.Location = new Point(12, 30);
        this.textBox1.Multiline = true;
        this.textBox1.Name = "textBox1";
        this.textBox1.ScrollBars = ScrollBars.Vertical;
        this.textBox1.Size = new Size(336, 90);
        this.textBox1.TabIndex = 1;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new Point(12, 130);
        this.label5.Name = "label5";
        this.label5.TabIndex = 2;
        this.label5.Text = "Remove these characters from the phones:";
        // 
        // textBox2
        // 
        this.textBox2.AcceptsReturn = true;
        this.textBox2.Location = new Point(12, 148);
        this.textBox2.Multiline = true;
        this.textBox2.Name = "textBox2";
        this.textBox2.ScrollBars = ScrollBars.Vertical;
        this.textBox2.Size = new Size(336, 60);
        this.textBox2.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new Point(12, 221);
        this.label2.Name = "label2";
        this.label2.TabIndex = 4;
        this.label2.Text = "Min length:";
        // 
        // comboBox2
        // 
        this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new Point(90, 218);
        this.comboBox2.Name = "comboBox2";
        this.comboBox2.Size = new Size(60, 21);
        this.comboBox2.TabIndex = 5;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(200, 221);
        this.label1.Name = "label1";
        this.label1.TabIndex = 6;
        this.label1.Text = "Max length:";
        // 
        // comboBox1
        // 
        this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new Point(288, 218);
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.Size = new Size(60, 21);
        this.comboBox1.TabIndex = 7;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new Point(12, 251);
        this.label3.Name = "label3";
        this.label3.TabIndex = 8;
        this.label3.Text = "Match:";
        // 
        // comboBox3
        // 
        this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox3.FormattingEnabled = true;
        this.comboBox3.Location = new Point(90, 248);
        this.comboBox3.Name = "comboBox3";
        this.comboBox3.Size = new Size(160, 21);
        this.comboBox3.TabIndex = 9;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.button2);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.button3);
        this.panel1.Dock = DockStyle.Bottom;
        this.panel1.Location = new Point(0, 282);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(360, 40);
        this.panel1.TabIndex = 10;
        // 
        // button3
        // 
        this.button3.Location = new Point(12, 8);
        this.button3.Name = "button3";
        this.button3.Size = new Size(75, 23);
        this.button3.TabIndex = 0;
        this.button3.Text = "Clear";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new EventHandler(this.ClearClick);
        // 
        // button1
        // 
        this.button1.DialogResult = DialogResult.OK;
        this.button1.Location = new Point(192, 8);
        this.button1.Name = "button1";
        this.button1.Size = new Size(75, 23);
        this.button1.TabIndex = 1;
        this.button1.Text = "OK";
        this.button1.UseVisualStyleBackColor = true;
        // 
        // button2
        // 
        this.button2.DialogResult = DialogResult.Cancel;
        this.button2.Location = new Point(273, 8);
        this.button2.Name = "button2";
        this.button2.Size = new Size(75, 23);
        this.button2.TabIndex = 2;
        this.button2.Text = "Cancel";
        this.button2.UseVisualStyleBackColor = true;
        // 
        // PhoneFilters
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.button2;
        this.ClientSize = new Size(360, 322);
        this.Controls.Add(this.comboBox3);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.comboBox1);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.comboBox2);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.textBox2);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.textBox1);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PhoneFilters";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Filter Phone Numbers";
        this.FormClosing += new FormClosingEventHandler(this.PhoneFiltersFormClosing);
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
