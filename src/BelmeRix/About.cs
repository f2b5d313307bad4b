/*
 * Fixed-size About dialog; OK serves as both accept and cancel button, so Enter or Escape closes
 * it with DialogResult.OK.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SolriNex
{
    /// <summary>
    /// About box: program name, the assembly's version and an OK button.
    /// </summary>
    public class About : Form
    {
        private Label labelName;
        private Label labelVersion;
        private Button buttonOK;

        public About()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates labelVersion.
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void InitializeComponent()
        {
            labelName = new Label();
            labelVersion = new Label();
            buttonOK = new Button();
            SuspendLayout();
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelName.Location = new Point(12, 16);
            labelName.Name = "labelName";
            labelName.TabIndex = 0;
            labelName.Text = "Web Phone Extractor";
            // 
            // labelVersion
            // 
            labelVersion.AutoSize = true;
            labelVersion.Location = new Point(14, 48);
            labelVersion.Name = "labelVersion";
            labelVersion.TabIndex = 1;
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(197, 80);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 2;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonOK;
            ClientSize = new Size(284, 115);
            Controls.Add(buttonOK);
            Controls.Add(labelVersion);
            Controls.Add(labelName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About Web Phone Extractor";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
