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
        this.filtersTextBox = new TextBox();
        this.label5 = new Label();
        this.charFiltersTextBox = new TextBox();
        this.label2 = new Label();
        this.minLengthComboBox = new ComboBox();
        this.label1 = new Label();
        this.maxLengthComboBox = new ComboBox();
        this.label3 = new Label();
        this.matchSideComboBox = new ComboBox();
        this.panel1 = new Panel();
        this.clearButton = new Button();
        this.okButton = new Button();
        this.cancelButton = new Button();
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
        // filtersTextBox
        // 
        this.filtersTextBox.AcceptsReturn = true;
        this.filtersTextBox.Location = new Point(12, 30);
        this.filtersTextBox.Multiline = true;
        this.filtersTextBox.Name = "filtersTextBox";
        this.filtersTextBox.ScrollBars = ScrollBars.Vertical;
        this.filtersTextBox.Size = new Size(336, 90);
        this.filtersTextBox.TabIndex = 1;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new Point(12, 130);
        this.label5.Name = "label5";
        this.label5.TabIndex = 2;
        this.label5.Text = "Remove these characters from the phones:";
        // 
        // charFiltersTextBox
        // 
        this.charFiltersTextBox.AcceptsReturn = true;
        this.charFiltersTextBox.Location = new Point(12, 148);
        this.charFiltersTextBox.Multiline = true;
        this.charFiltersTextBox.Name = "charFiltersTextBox";
        this.charFiltersTextBox.ScrollBars = ScrollBars.Vertical;
        this.charFiltersTextBox.Size = new Size(336, 60);
        this.charFiltersTextBox.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new Point(12, 221);
        this.label2.Name = "label2";
        this.label2.TabIndex = 4;
        this.label2.Text = "Min length:";
        // 
        // minLengthComboBox
        // 
        this.minLengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.minLengthComboBox.FormattingEnabled = true;
        this.minLengthComboBox.Location = new Point(90, 218);
        this.minLengthComboBox.Name = "minLengthComboBox";
        this.minLengthComboBox.Size = new Size(60, 21);
        this.minLengthComboBox.TabIndex = 5;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(200, 221);
        this.label1.Name = "label1";
        this.label1.TabIndex = 6;
        this.label1.Text = "Max length:";
        // 
        // maxLengthComboBox
        // 
        this.maxLengthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.maxLengthComboBox.FormattingEnabled = true;
        this.maxLengthComboBox.Location = new Point(288, 218);
        this.maxLengthComboBox.Name = "maxLengthComboBox";
        this.maxLengthComboBox.Size = new Size(60, 21);
        this.maxLengthComboBox.TabIndex = 7;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new Point(12, 251);
        this.label3.Name = "label3";
        this.label3.TabIndex = 8;
        this.label3.Text = "Match:";
        // 
        // matchSideComboBox
        // 
        this.matchSideComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.matchSideComboBox.FormattingEnabled = true;
        this.matchSideComboBox.Location = new Point(90, 248);
        this.matchSideComboBox.Name = "matchSideComboBox";
        this.matchSideComboBox.Size = new Size(160, 21);
        this.matchSideComboBox.TabIndex = 9;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cancelButton);
        this.panel1.Controls.Add(this.okButton);
        this.panel1.Controls.Add(this.clearButton);
        this.panel1.Dock = DockStyle.Bottom;
        this.panel1.Location = new Point(0, 282);
        this.panel1.Name = "panel1";
        this.panel1.Size = new Size(360, 40);
        this.panel1.TabIndex = 10;
        // 
        // clearButton
        // 
        this.clearButton.Location = new Point(12, 8);
        this.clearButton.Name = "clearButton";
        this.clearButton.Size = new Size(75, 23);
        this.clearButton.TabIndex = 0;
        this.clearButton.Text = "Clear";
        this.clearButton.UseVisualStyleBackColor = true;
        this.clearButton.Click += new EventHandler(this.ClearClick);
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(192, 8);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(273, 8);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // PhoneFilters
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(360, 322);
        this.Controls.Add(this.matchSideComboBox);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.maxLengthComboBox);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.minLengthComboBox);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.charFiltersTextBox);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.filtersTextBox);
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
