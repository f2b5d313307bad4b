/*
 * Drives the Settings, PhoneFilters and About dialogs and the main window's close check through
 * their real controls, all inside Ui.Run. Each dialog test first queues a handler with Ui.OnDialog
 * and only then clicks the tool strip button that opens that dialog, so the handler is waiting
 * when the form appears. The filter tests load the five numbers in Phones through
 * ListTests.ProcessTextFile and compare the grid's first column, which Column sorts so that row
 * order does not matter. Refill restores the full set between filters, because each filter removes
 * rows from the grid.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Settings, PhoneFilters and About dialogs, and closing the main window.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Five numbers that differ in length, grouping and separators, so each length bound and
        /// each match side keeps a different subset.
        /// </summary>
        static readonly string[] Phones = { "020-7946-0001", "555-123-4567", "0161-496-0002", "12345678", "44-1234-567890" };

        static string[] Column(WebPhoneExtracter w)
        {
            // Takes the first grid column and sorts it, so the assertions compare the set of
            // numbers whatever order the grid shows them in.
            return Ui.Rows(w).Select(r => r[0]).OrderBy(p => p).ToArray();
        }

        /// <summary>Filters the grid through the Filter button with these choices in the PhoneFilters dialog.</summary>
        static void Filter(WebPhoneExtracter w, int min, int max, string keep, int side, string remove)
        {
            // The handler is registered before the Filter button is clicked; it sets the choices
            // and presses OK, so the grid is filtered with them once the click returns.
            Ui.OnDialog("PhoneFilters", f =>
            {
                Ui.Field<ComboBox>(f, "minLengthComboBox").SelectedItem = min;
                Ui.Field<ComboBox>(f, "maxLengthComboBox").SelectedItem = max;
                Ui.Field<TextBox>(f, "filtersTextBox").Text = keep;
                Ui.Field<ComboBox>(f, "matchSideComboBox").SelectedIndex = side;
                Ui.Field<TextBox>(f, "charFiltersTextBox").Text = remove;
                Ui.Field<Button>(f, "okButton").PerformClick();
            });
            Ui.Field<ToolStripButton>(w, "toolStripButtonFilter").PerformClick();
        }

        /// <summary>Clears the results (keeping the history) and finds the phones again.</summary>
        static void Refill(WebPhoneExtracter w)
        {
            // Queues Yes then No for the two questions the Clear button asks, in the order it asks
            // them.
            Ui.Answer(DialogResult.Yes, DialogResult.No);
            Ui.Field<ToolStripButton>(w, "toolStripButtonClear").PerformClick();
            ListTests.ProcessTextFile(w, Phones);
            // All five rows must be back, so the next filter starts from the full list.
            Assert.Equal(Phones.Length, Ui.Rows(w).Count);
        }

        [Fact]
        public void SettingsChangedOnEveryTabAreKeptAfterARestartAndCancelDiscardsEdits()
        {
            // The second window is built after the first is closed, so every asserted value has to
            // come back from what was stored, not from the first window's memory.
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                Ui.OnDialog("Settings", f =>
                {
                    Ui.Field<CheckBox>(f, "autoSaveCheckBox").Checked = true;
                    Ui.Field<CheckBox>(f, "autoSaveGridCheckBox").Checked = false;
                    Ui.Field<TextBox>(f, "maxPagesTextBox").Text = "42";
                    Ui.Field<TextBox>(f, "delayTextBox").Text = "250";
                    Ui.Field<TextBox>(f, "userAgentTextBox").Text = "TestAgent/1.0";
                    // Combo boxes are set by index, and the asserts expect that index as the
                    // stored value: proxy index 1 gives ProxyServer 1, match mode index 2 gives
                    // PhoneFilterMatchSide 2, and dashes index 1 gives Dashes 1.
                    Ui.Field<ComboBox>(f, "proxyComboBox").SelectedIndex = 1;
                    Ui.Field<TextBox>(f, "proxyAddressTextBox").Text = "127.0.0.1";
                    Ui.Field<TextBox>(f, "proxyPortTextBox").Text = "3128";
                    // Multi-line boxes use a bare newline, and the stored strings are compared
                    // with the same newline, so it must survive saving and loading.
                    Ui.Field<RichTextBox>(f, "phoneMustHaveTextBox").Text = "+44\n020";
                    Ui.Field<ComboBox>(f, "matchModeComboBox").SelectedIndex = 2;
                    Ui.Field<ComboBox>(f, "minLengthComboBox").SelectedItem = 9;
                    Ui.Field<ComboBox>(f, "maxLengthComboBox").SelectedItem = 14;
                    Ui.Field<ComboBox>(f, "dashesComboBox").SelectedIndex = 1;
                    Ui.Field<RichTextBox>(f, "skipUrlTextBox").Text = "ads.example\ntracker.example";
                    Ui.Field<RichTextBox>(f, "urlMustHaveTextBox").Text = "contact";
                    Ui.Field<RichTextBox>(f, "pageMustHaveTextBox").Text = "phone";
                    Ui.Field<RichTextBox>(f, "domainRegexTextBox").Text = "fax\\s*\\d+";
                    Ui.Field<CheckBox>(f, "forwardSearchCheckBox").Checked = true;
                    Ui.Field<Button>(f, "okButton").PerformClick();
                });
                Ui.Field<ToolStripButton>(w, "toolStripButtonSettings").PerformClick();
                Ui.Close(w);

                var again = new WebPhoneExtracter();
                again.Show();
                // Lets the new window process its pending messages before m_Settings is read.
                Ui.Pump(200);
                var s = Ui.Field<Settings>(again, "m_Settings");
                Assert.True(s.AutoSave);
                Assert.False(s.bAutoSaveGrid);
                // Numeric boxes come back as ints: the texts "42" and "250" become
                // MaxPagesPerSearch 42 and Delay 250, and the port text "3128" becomes
                // ProxyPortNumber 3128.
                Assert.Equal(new[] { 42, 250, 1, 3128 }, new[] { s.MaxPagesPerSearch, s.Delay, s.ProxyServer, s.ProxyPortNumber });
                Assert.Equal(new[] { "TestAgent/1.0", "127.0.0.1" }, new[] { s.UserAgent, s.ProxyAddress });
                Assert.Equal(new[] { 2, 9, 14, 1 }, new[] { s.PhoneFilterMatchSide, s.PhoneMinLen, s.PhoneMaxLen, s.Dashes });
                Assert.Equal(new[] { "+44\n020", "ads.example\ntracker.example", "contact", "phone", "fax\\s*\\d+" },
                    new[] { s.PhoneMustHave, s.SkipUrlParsing, s.OnlyParseUrlHaving, s.TextBoxParsePageonlyHaving, s.RegExTxt });
                Assert.True(s.AllowForwardSearch);

                Ui.OnDialog("Settings", f =>
                {
                    Ui.Field<TextBox>(f, "maxPagesTextBox").Text = "7";
                    Ui.Field<RichTextBox>(f, "phoneMustHaveTextBox").Text = "999";
                    // Cancel after editing two boxes must leave both the stored values and the
                    // dialog's own text box unchanged.
                    Ui.Field<Button>(f, "cancelButton").PerformClick();
                });
                Ui.Field<ToolStripButton>(again, "toolStripButtonSettings").PerformClick();
                Assert.Equal(42, s.MaxPagesPerSearch);
                Assert.Equal("+44\n020", s.PhoneMustHave);
                // maxPagesTextBox is read from the Settings object itself, so that object is the
                // dialog form, and Cancel must put the box back to the saved "42" rather than the
                // typed "7".
                Assert.Equal("42", Ui.Field<TextBox>(s, "maxPagesTextBox").Text);
                Ui.Close(again);
                // Removes Settings.ini from Ui.Dir so the saved values do not carry into later
                // tests.
                File.Delete(Path.Combine(Ui.Dir, "Settings.ini"));
            });
        }

        [Fact]
        public void PhoneFiltersDropRowsOutsideTheLengthsAndRemoveCharacters()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                ListTests.ProcessTextFile(w, Phones);
                Assert.Equal(Phones.OrderBy(p => p), Column(w));
                // Lengths 9 to 11 with "-" removed: the expected column shows that length is
                // counted after removal, since "555-123-4567" has 12 characters but stays as
                // "5551234567" (10), while "12345678" (8) and "441234567890" (12) are dropped.
                Filter(w, 9, 11, "", 0, "-");
                Assert.Equal(new[] { "01614960002", "02079460001", "5551234567" }, Column(w));
                Ui.Close(w);
            });
        }

        [Fact]
        public void PhoneFiltersKeepOnlyRowsMatchingOnTheChosenSide()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                ListTests.ProcessTextFile(w, Phones);
                // Side 0 keeps a number that contains the text anywhere: only "0161-496-0002" has
                // "496", and "020-7946-0001" has "946" but not "496". Lengths 5 to 29 let every
                // number through.
                Filter(w, 5, 29, "496", 0, "");
                Assert.Equal(new[] { "0161-496-0002" }, Column(w));
                Refill(w);
                // Side 1 keeps numbers that start with any space-separated term: "555-123-4567"
                // starts with "555" and "12345678" starts with "12", while "44-1234-567890" has
                // "12" only in the middle and is dropped.
                Filter(w, 5, 29, "555 12", 1, "");
                Assert.Equal(new[] { "12345678", "555-123-4567" }, Column(w));
                Refill(w);
                // Side 2 keeps numbers that end with the text: "020-7946-0001" ends with "0001",
                // but "0161-496-0002" does not.
                Filter(w, 5, 29, "0001", 2, "");
                Assert.Equal(new[] { "020-7946-0001" }, Column(w));
                Ui.Close(w);
            });
        }

        [Fact]
        public void AboutShowsTheProgramName()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                string text = null;
                Ui.OnDialog("About", f =>
                {
                    // Collects the title and the text of each top-level control, because the
                    // program name may appear in either.
                    text = f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                    Ui.Field<Button>(f, "buttonOK").PerformClick();
                });
                Ui.Field<ToolStripButton>(w, "toolStripButtonAbout").PerformClick();
                Assert.Contains("Web Phone Extractor", text);
                // After OK, no form whose type is named About may remain open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "About");
                Ui.Close(w);
            });
        }

        [Fact]
        public void ClosingIsRefusedWhileCrawlingAndAsksForConfirmation()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                // Sets the private flag directly, so the close check sees a crawl running without
                // one being started.
                Ui.SetField(w, "isCrawling", true);
                w.Close();
                // The refusal is the only message so far, and the window survives it.
                Assert.Equal(new[] { "Phone Extractor is fetching emails. Please first stop it and try again to close the application." }, Ui.Messages);
                Assert.False(w.IsDisposed);
                Ui.SetField(w, "isCrawling", false);
                // With no answer queued, the confirmation is not accepted and the window stays
                // visible.
                w.Close();
                Assert.Equal("Are you sure to close the Phone Extactor?", Ui.Messages.Last());
                Assert.True(w.Visible);
                Ui.Answer(DialogResult.Yes);
                w.Close();
                // Three closes produce three messages: the last close asked again and, answered
                // Yes, disposed the window.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.True(w.IsDisposed);
            });
        }
    }
}
