/*
 * Loads a web page, shows the body HTML leading up to each phone-number-like string, and lets the
 * user define a start and end tag (regex fragments) that bracket a user name near those numbers.
 * The caller sets the public fields, then SetInitData copies them into the controls. Loading fills
 * the rich text box. The Test and Save handlers build one regex from the two tags and run it on
 * that box's text. Save Tags and Close writes the results back to the public fields and returns
 * DialogResult.OK. Save Tags writes them and calls Setting.AddNewTag while the form stays open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelmeRix
{
    public class GetUserCustomTag : Form
    {
        #region Controls

        private IContainer components;
        private Label label1;
        private Label label2;
        private TextBox txtStartUserTag;
        private TextBox txtEndUserTag;
        private TextBox txtPageURL;
        private Label label3;
        private Button btnLoadPage;
        private RichTextBox richTxtHTML;
        private Button btnSearchNow;
        private TextBox txtSearch;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label10;
        private Label label9;
        private Label label11;
        private Label label12;
        private Button btnSaveFields;
        private Button btnCancel;
        private Button BtnSaveTag;
        private CheckBox checkBoxAllNumberSameUser;
        private CheckBox checkBoxAllowPrevious;
        private Button BtnTest;
        private Button buttonStop;
        #endregion

        #region public Variables

        /// <summary>
        /// Each non-empty entry is used as a regex pattern and deleted from the page before
        /// display; it must be non-null before a page loads, or the load ends in an error message.
        /// </summary>
        public List<string> ProgrammerList;
        /// <summary>
        /// These fields are both input and output: SetInitData copies them into the controls and
        /// the save handlers write the accepted values back.
        /// </summary>
        public string StartTag;
        public string EndTag;
        public string Url;
        /// <summary>
        /// Assigned only in SetInitData; BtnSaveTag_Click calls AddNewTag on it.
        /// </summary>
        public Settings Setting;
        public bool SameNameAllNumbers;
        public bool AllowPreviousNameIfNotFoundOnSamePage = false;
        #endregion

        public GetUserCustomTag()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(GetUserCustomTag));
            label1 = new Label();
            label2 = new Label();
            txtStartUserTag = new TextBox();
            txtEndUserTag = new TextBox();
            txtPageURL = new TextBox();
            label3 = new Label();
            btnLoadPage = new Button();
            richTxtHTML = new RichTextBox();
            btnSearchNow = new Button();
            txtSearch = new TextBox();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label10 = new Label();
            label9 = new Label();
            label11 = new Label();
            label12 = new Label();
            btnSaveFields = new Button();
            btnCancel = new Button();
            BtnSaveTag = new Button();
            checkBoxAllNumberSameUser = new CheckBox();
            checkBoxAllowPrevious = new CheckBox();
            BtnTest = new Button();
            buttonStop = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(9, 586);
            label1.Name = "label1";
            label1.Size = new Size(104, 13);
            label1.TabIndex = 0;
            label1.Text = "User Field Start Tag:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new Point(10, 613);
            label2.Name = "label2";
            label2.Size = new Size(101, 13);
            label2.TabIndex = 1;
            label2.Text = "User Field End Tag:";
            // 
            // txtStartUserTag
            // 
            txtStartUserTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtStartUserTag.Location = new Point(115, 584);
            txtStartUserTag.Name = "txtStartUserTag";
            txtStartUserTag.Size = new Size(703, 20);
            txtStartUserTag.TabIndex = 2;
            // 
            // txtEndUserTag
            // 
            txtEndUserTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtEndUserTag.Location = new Point(115, 610);
            txtEndUserTag.Name = "txtEndUserTag";
            txtEndUserTag.Size = new Size(703, 20);
            txtEndUserTag.TabIndex = 3;
            // 
            // txtPageURL
            // 
            txtPageURL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPageURL.Location = new Point(276, 7);
            txtPageURL.Name = "txtPageURL";
            txtPageURL.Size = new Size(417, 20);
            txtPageURL.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.Blue;
            label3.Location = new Point(2, 10);
            label3.Name = "label3";
            label3.Size = new Size(268, 13);
            label3.TabIndex = 4;
            label3.Text = "Page URL from where you want to get User Field Tags:";
            // 
            // btnLoadPage
            // 
            btnLoadPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoadPage.Location = new Point(698, 0);
            btnLoadPage.Name = "btnLoadPage";
            btnLoadPage.Size = new Size(66, 33);
            btnLoadPage.TabIndex = 6;
            btnLoadPage.Text = "Load";
            btnLoadPage.UseVisualStyleBackColor = true;
            btnLoadPage.Click += BtnLoadPage_Click;
            // 
            // richTxtHTML
            // 
            richTxtHTML.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTxtHTML.BorderStyle = BorderStyle.FixedSingle;
            richTxtHTML.Location = new Point(5, 34);
            richTxtHTML.Name = "richTxtHTML";
            richTxtHTML.Size = new Size(813, 463);
            richTxtHTML.TabIndex = 7;
            richTxtHTML.Text = "";
            // 
            // btnSearchNow
            // 
            btnSearchNow.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSearchNow.Location = new Point(680, 498);
            btnSearchNow.Name = "btnSearchNow";
            btnSearchNow.Size = new Size(118, 30);
            btnSearchNow.TabIndex = 10;
            btnSearchNow.Text = "Search Now";
            btnSearchNow.UseVisualStyleBackColor = true;
            btnSearchNow.Click += BtnSearchNow_Click;
            // 
            // txtSearch
            // 
            txtSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtSearch.Location = new Point(139, 505);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(537, 20);
            txtSearch.TabIndex = 9;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new Point(10, 508);
            label4.Name = "label4";
            label4.Size = new Size(125, 13);
            label4.TabIndex = 8;
            label4.Text = "Search User Name Field:";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.Black;
            label5.Location = new Point(4, 530);
            label5.Name = "label5";
            label5.Size = new Size(662, 13);
            label5.TabIndex = 17;
            label5.Text = "Please select START and END tag of the \"User Name\" field from the loaded html. Phone extractor can only pick user name based on tags.";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.FromArgb(192, 0, 0);
            label6.Location = new Point(251, 545);
            label6.Name = "label6";
            label6.Size = new Size(300, 13);
            label6.TabIndex = 19;
            label6.Text = "</strong></div></li></ul></div></div></span>John</span\\>";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.Blue;
            label7.Location = new Point(7, 545);
            label7.Name = "label7";
            label7.Size = new Size(240, 13);
            label7.TabIndex = 18;
            label7.Text = "For example User Name(John) Field exists in tags:";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = Color.Blue;
            label8.Location = new Point(10, 564);
            label8.Name = "label8";
            label8.Size = new Size(157, 13);
            label8.TabIndex = 20;
            label8.Text = "Start and End tags will look like:";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.FromArgb(192, 0, 0);
            label10.Location = new Point(610, 564);
            label10.Name = "label10";
            label10.Size = new Size(52, 13);
            label10.TabIndex = 24;
            label10.Text = "</span\\>";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.Green;
            label9.Location = new Point(558, 564);
            label9.Name = "label9";
            label9.Size = new Size(51, 13);
            label9.TabIndex = 23;
            label9.Text = "End Tag:";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.FromArgb(192, 0, 0);
            label11.Location = new Point(252, 564);
            label11.Name = "label11";
            label11.Size = new Size(232, 13);
            label11.TabIndex = 22;
            label11.Text = "</strong></div></li></ul></div></div></span>";
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.Green;
            label12.Location = new Point(185, 564);
            label12.Name = "label12";
            label12.Size = new Size(54, 13);
            label12.TabIndex = 21;
            label12.Text = "Start Tag:";
            // 
            // btnSaveFields
            // 
            btnSaveFields.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSaveFields.Location = new Point(575, 656);
            btnSaveFields.Name = "btnSaveFields";
            btnSaveFields.Size = new Size(118, 23);
            btnSaveFields.TabIndex = 25;
            btnSaveFields.Text = "Save Tags and Close";
            btnSaveFields.UseVisualStyleBackColor = true;
            btnSaveFields.Click += BtnSaveFields_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(702, 656);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(118, 23);
            btnCancel.TabIndex = 26;
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // BtnSaveTag
            // 
            BtnSaveTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnSaveTag.Location = new Point(437, 656);
            BtnSaveTag.Name = "BtnSaveTag";
            BtnSaveTag.Size = new Size(118, 23);
            BtnSaveTag.TabIndex = 27;
            BtnSaveTag.Text = "Save Tags";
            BtnSaveTag.UseVisualStyleBackColor = true;
            BtnSaveTag.Click += BtnSaveTag_Click;
            // 
            // checkBoxAllNumberSameUser
            // 
            checkBoxAllNumberSameUser.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxAllNumberSameUser.AutoSize = true;
            checkBoxAllNumberSameUser.ForeColor = Color.Red;
            checkBoxAllNumberSameUser.Location = new Point(115, 636);
            checkBoxAllNumberSameUser.Name = "checkBoxAllNumberSameUser";
            checkBoxAllNumberSameUser.Size = new Size(359, 17);
            checkBoxAllNumberSameUser.TabIndex = 30;
            checkBoxAllNumberSameUser.Text = "All the phone numbers on the page should have the same custom tag?";
            checkBoxAllNumberSameUser.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllowPrevious
            // 
            checkBoxAllowPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBoxAllowPrevious.AutoSize = true;
            checkBoxAllowPrevious.ForeColor = Color.Red;
            checkBoxAllowPrevious.Location = new Point(502, 637);
            checkBoxAllowPrevious.Name = "checkBoxAllowPrevious";
            checkBoxAllowPrevious.Size = new Size(208, 17);
            checkBoxAllowPrevious.TabIndex = 31;
            checkBoxAllowPrevious.Text = "Allow Previous Username if not found?";
            checkBoxAllowPrevious.UseVisualStyleBackColor = true;
            // 
            // BtnTest
            // 
            BtnTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnTest.Location = new Point(302, 656);
            BtnTest.Name = "BtnTest";
            BtnTest.Size = new Size(118, 23);
            BtnTest.TabIndex = 32;
            BtnTest.Text = "Test";
            BtnTest.UseVisualStyleBackColor = true;
            BtnTest.Click += BtnTest_Click;
            // 
            // buttonStop
            // 
            buttonStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonStop.Location = new Point(770, 0);
            buttonStop.Name = "buttonStop";
            buttonStop.Size = new Size(50, 33);
            buttonStop.TabIndex = 33;
            buttonStop.Text = "Stop";
            buttonStop.UseVisualStyleBackColor = true;
            buttonStop.Click += ButtonStop_Click;
            // 
            // GetUserCustomTag
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(215, 239, 251);
            ClientSize = new Size(825, 679);
            Controls.Add(buttonStop);
            Controls.Add(BtnTest);
            Controls.Add(checkBoxAllowPrevious);
            Controls.Add(checkBoxAllNumberSameUser);
            Controls.Add(BtnSaveTag);
            Controls.Add(btnCancel);
            Controls.Add(btnSaveFields);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label11);
            Controls.Add(label12);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(label5);
            Controls.Add(btnSearchNow);
            Controls.Add(txtSearch);
            Controls.Add(label4);
            Controls.Add(richTxtHTML);
            Controls.Add(btnLoadPage);
            Controls.Add(txtPageURL);
            Controls.Add(label3);
            Controls.Add(txtEndUserTag);
            Controls.Add(txtStartUserTag);
            Controls.Add(label2);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "GetUserCustomTag";
            Text = "User Name Field CustomTag";
            Shown += BtnLoadPage_Click;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Event handling Methods

        /// <summary>
        /// Also attached to the form's Shown event, so a URL placed by SetInitData loads as soon as
        /// the form appears; with an empty URL nothing happens.
        /// </summary>
        void BtnLoadPage_Click(object sender, EventArgs e)
        {
            if (txtPageURL.Text == string.Empty)
                return;
            btnLoadPage.Enabled = false;
            buttonStop.Enabled = true;
            if (!txtPageURL.Text.Contains("http://") && !txtPageURL.Text.Contains("https://"))
                txtPageURL.Text = "http://" + txtPageURL.Text;
            // The pattern is not anchored, so any text that contains a scheme followed by a dotted
            // host passes.
            if (!Regex.Match(txtPageURL.Text.Trim(), (@"(http|ftp|https):\/\/[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?")).Success)
            {
                MessageBox.Show("URL is not valid: " + txtPageURL.Text.Trim());
                btnLoadPage.Enabled = true;
                buttonStop.Enabled = false;
                return;
            }
            try
            {
                // The download and read run synchronously on the UI thread.
                var webClient = new WebClient { UseDefaultCredentials = true };
                webClient.Headers.Add("user-agent", "ASP.NET WebClient");
                Stream stream = webClient.OpenRead(txtPageURL.Text);
                if (stream == null)
                {
                    return;
                }
                var reader = new StreamReader(stream);
                string htmlString = reader.ReadToEnd();
                // get page content
                int bodyStartIndex = htmlString.IndexOf("<body", StringComparison.CurrentCultureIgnoreCase);
                int bodyEndIndex = htmlString.LastIndexOf("</body>", StringComparison.CurrentCultureIgnoreCase);
                // Keeps the text from the first "<body" through the last "</body>", ignoring case:
                // for "<html><body>x</body></html>" the start is 6 and the end 13, and 13 - 6 + 7
                // = 14 gives "<body>x</body>". Without "<body" the start is -1, Substring throws,
                // and the catch reports it.
                htmlString = htmlString.Substring(bodyStartIndex, bodyEndIndex - bodyStartIndex + "</body>".Length);
                SetHtmlWithHighlight(htmlString);

                stream.Close();
                reader.Close();
                btnLoadPage.Enabled = true;
                buttonStop.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                btnLoadPage.Enabled = true;
                buttonStop.Enabled = false;
            }
        }

        /// <summary>
        /// \1 forces the closing tag to match the opening name, and Singleline lets the lazy .*?
        /// cross lines, so each element is cut up to its first matching close tag.
        /// </summary>
        public string RemoveScriptAndStyleForName(string HTML)
        {
            return Regex.Replace(HTML, @"<(script|style|noscript)\b[^>]*?>.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private void BtnSearchNow_Click(object sender, EventArgs e)
        {
            try
            {
                if (richTxtHTML.Text != string.Empty && txtSearch.Text != string.Empty)
                {
                    // Reassigning the same text drops earlier yellow highlights before new matches
                    // are marked.
                    string text = richTxtHTML.Text;
                    richTxtHTML.Text = "";
                    richTxtHTML.Text = text;
                    // The search text is treated as a regex; an invalid pattern throws and is
                    // shown by the catch.
                    var searchRegex = new Regex(txtSearch.Text, RegexOptions.IgnoreCase);
                    foreach (Match result in searchRegex.Matches(richTxtHTML.Text))
                    {
                        richTxtHTML.Select(result.Index, result.Length);
                        richTxtHTML.SelectionBackColor = Color.Yellow;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void BtnSaveFields_Click(object sender, EventArgs e)
        {
            if (txtEndUserTag.Text == string.Empty || txtStartUserTag.Text == string.Empty || txtPageURL.Text == string.Empty)
            {
                MessageBox.Show("User Tag is empty.");
                return;
            }
            try
            {
                // The tags enter the pattern as regex fragments, so characters such as ( . ? act
                // as regex syntax. Title lazily takes the shortest text after the first start tag
                // up to the next end tag, skipping leading whitespace: with "<span>John</span>"
                // and tags "<span>" and "</span\>", Title is "John". With no match, the group
                // value is empty and the prompt shows a blank name.
                string pattern = txtStartUserTag.Text + @"\s*(?<Title>[\s\S]*?)" + txtEndUserTag.Text;
                string userName = Regex.Match(richTxtHTML.Text, pattern, RegexOptions.IgnoreCase).Groups["Title"].Value;
                if (MessageBox.Show("With your tags User name is: " + Environment.NewLine + userName + Environment.NewLine + Environment.NewLine +
                                    "If Result is OK then click Yes otherwise No.", "Fetched User Name", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // set in public variables.
                    StartTag = txtStartUserTag.Text;
                    // Values are copied only on Yes; on No nothing changes and the form stays
                    // open.
                    EndTag = txtEndUserTag.Text;
                    Url = txtPageURL.Text;
                    StartTag = txtStartUserTag.Text;

                    SameNameAllNumbers = checkBoxAllNumberSameUser.Checked;
                    AllowPreviousNameIfNotFoundOnSamePage = checkBoxAllowPrevious.Checked;
                    // set back in fields.
                    txtPageURL.Text = "";
                    txtStartUserTag.Text = "";
                    txtEndUserTag.Text = "";
                    richTxtHTML.Text = "";
                    checkBoxAllNumberSameUser.Checked = false;
                    checkBoxAllowPrevious.Checked = false;
                    // close form.
                    DialogResult = DialogResult.OK;
                    // Setting DialogResult before Close makes a ShowDialog caller receive OK.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message.ToLower());
            }
        }

        /// <summary>
        /// Reads the public fields, so they must be assigned before this call; Save Tags is enabled
        /// only when Url is null or empty.
        /// </summary>
        public void SetInitData(Settings obj)
        {
            Setting = obj;
            txtPageURL.Text = Url;
            BtnSaveTag.Enabled = string.IsNullOrEmpty(Url);
            txtStartUserTag.Text = StartTag;
            txtEndUserTag.Text = EndTag;
            checkBoxAllNumberSameUser.Checked = SameNameAllNumbers;
            checkBoxAllowPrevious.Checked = AllowPreviousNameIfNotFoundOnSamePage;
        }


        /// <summary>
        /// The button's DialogResult is Cancel, which a ShowDialog caller receives;
        /// SameNameAllNumbers, AllowPreviousNameIfNotFoundOnSamePage and the second check box keep
        /// their values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            StartTag = "";
            EndTag = "";
            Url = "";
            txtStartUserTag.Text = "";
            txtEndUserTag.Text = "";
            richTxtHTML.Text = "";
            checkBoxAllNumberSameUser.Checked = false;
            Close();
        }

        /// <summary>
        /// Unlike the handler above, the URL and loaded HTML stay in place, so further tags can be
        /// tried on the same page. The public fields are updated before AddNewTag is called; if
        /// SetInitData never ran, Setting is null and the catch shows the lowercased error.
        /// </summary>
        private void BtnSaveTag_Click(object sender, EventArgs e)
        {
            if (txtEndUserTag.Text == string.Empty || txtStartUserTag.Text == string.Empty || txtPageURL.Text == string.Empty)
            {
                MessageBox.Show("User Tag is empty.");
                return;
            }
            try
            {
                string pattern = txtStartUserTag.Text + @"\s*(?<Title>[\s\S]*?)" + txtEndUserTag.Text;
                string userName = Regex.Match(richTxtHTML.Text, pattern, RegexOptions.IgnoreCase).Groups["Title"].Value;
                if (MessageBox.Show("With your tags User name is: " + Environment.NewLine + userName + Environment.NewLine + Environment.NewLine +
                                    "If Result is OK then click Yes otherwise No.", "Fetched User Name", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // set in public variables.
                    StartTag = txtStartUserTag.Text;
                    EndTag = txtEndUserTag.Text;
                    Url = txtPageURL.Text;
                    SameNameAllNumbers = checkBoxAllNumberSameUser.Checked;
                    AllowPreviousNameIfNotFoundOnSamePage = checkBoxAllowPrevious.Checked;
                    Setting.AddNewTag();
                    txtStartUserTag.Text = "";
                    txtEndUserTag.Text = "";
                    checkBoxAllNumberSameUser.Checked = false;
                    checkBoxAllowPrevious.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message.ToLower());
            }
        }
        #endregion

        #region Other Methods

        public string RemoveScriptAndStyle(string HTML)
        {
            return Regex.Replace(HTML, @"<(script|style|noscript)\b[^>]*?>.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public string StripHTML(string htmlString)
        {
            string temp = RemoveScriptAndStyle(htmlString);
            // Every tag, even one spanning lines, becomes a newline; a newline is not in the
            // number candidate character class, so text from neighbouring elements cannot merge
            // into one candidate.
            string pattern = @"<(.|\n)*?>";
            return Regex.Replace(temp, pattern, "\n");
        }

        /// <summary>
        /// Appends html from lastPosition through the end of the last occurrence of codeUntilNumber
        /// and advances lastPosition. In "a 12345678 b 12345678" from 0, LastIndexOf gives 13 and
        /// point 21, so the whole string is appended and lastPosition becomes 21. The same number
        /// again gives 21, which is not greater, so nothing is added.
        /// </summary>
        private void AppendHtmlWithHighlight(string html, string codeUntilNumber, ref int lastPosition)
        {
            if (html == null)
                return;
            // Any exception is swallowed, leaving lastPosition unchanged.
            try
            {
                var point = html.LastIndexOf(codeUntilNumber, StringComparison.CurrentCulture) + codeUntilNumber.Length;
                if (lastPosition < point && point - lastPosition > 0)
                {
                    richTxtHTML.AppendText(html.Substring(lastPosition, point - lastPosition));
                    lastPosition = point;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes scripts, deletes each non-empty ProgrammerList pattern in list order, then
        /// collapses runs of two or more spaces; tags stay in place.
        /// </summary>
        private string StripHtmlComponent(string str)
        {
            string temp = RemoveScriptAndStyleForName(str);
            IEnumerable<string> extraneousJunk = ProgrammerList.Where(reg => reg != "");
            temp = extraneousJunk.Aggregate(temp, (current, reg) => Regex.Replace(current, reg, String.Empty));
            var regex = new Regex("[ ]{2,}", RegexOptions.None);
            return regex.Replace(temp, " ");
        }

        private void SetHtmlWithHighlight(string temp)
        {
            string checkString = "^\\D*(?:\\d\\D*){" + 8 + ",}$";
            string withoutHtmlString = StripHTML(temp);
            // Candidates start with a digit or + and continue with digits, parentheses, spaces,
            // hyphens, dots and commas. They are taken from tag-free text, but segments are cut
            // from searchableTemp, so the box shows raw HTML.
            MatchCollection candidates = Regex.Matches(withoutHtmlString, @"[0-9+][0-9() \-.,]*");
            string searchableTemp = StripHtmlComponent(temp);
            int lastPointer = 0;
            richTxtHTML.Text = "";
            for (int i = 0; i < candidates.Count; i++)
            {
                // Keeps digits, + and -: "+1 (555) 123-4567" becomes "+1555123-4567" with 11
                // digits, inside 8 to 15, so it is kept; "2023" has 4 and is dropped.
                string number = Regex.Replace(candidates[i].Groups[0].Value.ToLower().Trim(), @"[^0-9+-]", "");
                int digitCount = number.Count(Char.IsDigit);
                if (digitCount >= 8 && digitCount <= 15)

                    if (Regex.Match(number, @"([+(]?\d{0,2}[)]?)").Success == true)
                        if (Regex.Match(candidates[i].Groups[0].Value, checkString).Success == true)
                        {
                            AppendHtmlWithHighlight(searchableTemp, candidates[i].Groups[0].Value.ToLower().Trim(),
                                                    ref lastPointer);
                            // A blank line ends each accepted number's segment.
                            richTxtHTML.AppendText(Environment.NewLine + Environment.NewLine);
                        }
            }
        }
        #endregion

        /// <summary>
        /// Each match gets its own message; Groups[0] is the whole match, so the tags appear around
        /// the name, and no match shows nothing.
        /// </summary>
        private void BtnTest_Click(object sender, EventArgs e)
        {
            if (txtEndUserTag.Text == string.Empty || txtStartUserTag.Text == string.Empty || txtPageURL.Text == string.Empty)
            {
                MessageBox.Show("User Tag is empty.");
                return;
            }
            try
            {
                string pattern = txtStartUserTag.Text + @"\s*(?<Title>[\s\S]*?)" + txtEndUserTag.Text;
                var matches = Regex.Matches(richTxtHTML.Text, pattern, RegexOptions.IgnoreCase);
                for (int i = 0; i < matches.Count; i++)
                {
                    MessageBox.Show("With your tags User name is: " + Environment.NewLine + matches[i].Groups[0].Value,
                                    "Fetched User Name");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message.ToLower());
            }
        }

        /// <summary>
        /// Only restores the Load and Stop button states.
        /// </summary>
        private void ButtonStop_Click(object sender, EventArgs e)
        {
            btnLoadPage.Enabled = true;
            buttonStop.Enabled = false;
        }
    }
}
