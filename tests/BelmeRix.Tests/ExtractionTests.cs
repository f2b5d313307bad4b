/*
 * Gives the crawl and extraction tests the steps a user takes, gathered in CrawlSteps: opening
 * Settings, adding a site, answering message boxes and starting a crawl. ExtractionTests runs
 * three end-to-end cases through them: a crawl of a page served by PageServer with a user-name tag
 * set up in the nested tag dialog, a text file and an HTML file from the files tab. Results are
 * read back as grid rows, whose columns the asserts treat as phone, user name, page title and
 * site. Each message box answer is queued before the click that raises it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>What a user does to set up a crawl, shared by the crawl and extraction tests.</summary>
    static class CrawlSteps
    {
        /// <summary>Opens Settings from the tool strip, lets edit change its controls, then clicks OK.</summary>
        public static void Settings(WebPhoneExtracter window, Action<Form> edit)
        {
            // The edit runs inside the dialog before OK, so it can queue handlers for dialogs it
            // opens itself, as the tag test does.
            Ui.OnDialog("Settings", f =>
            {
                edit(f);
                Ui.Field<Button>(f, "okButton").PerformClick();
            });
            Ui.Field<ToolStripButton>(window, "toolStripButtonSettings").PerformClick();
        }

        /// <summary>
        /// Clicks the named button (Yes, No, OK) of the next message box and records its text.
        /// </summary>
        public static void Reply(string button)
        {
            // Handles the next MessageBoxForm: its private msgbox_text is added to Ui.Messages,
            // then the first button whose text equals button is pressed; null entries in the array
            // are skipped, and First throws when no button matches.
            Ui.OnDialog("MessageBoxForm", f =>
            {
                Ui.Messages.Add(Ui.Field<string>(f, "msgbox_text"));
                Ui.Field<Button[]>(f, "buttons").First(b => b != null && b.Text == button).PerformClick();
            });
        }

        /// <summary>Ui.Crawl, answering No to the phone-filter question Start asks while PhoneMustHave is empty.</summary>
        public static void Crawl(WebPhoneExtracter window)
        {
            // The reply is queued before Ui.Crawl because Start raises that question as the crawl
            // begins.
            Reply("No");
            Ui.Crawl(window);
        }

        /// <summary>Types a site into the websites tab and clicks its Add.</summary>
        public static void AddWebsite(WebPhoneExtracter window, string url)
        {
            // Tab index 1 is selected before its text box is filled and its Add is pressed.
            Ui.Field<TabControl>(window, "tabControlMain").SelectedIndex = 1;
            Ui.Field<TextBox>(window, "textBoxWebsites").Text = url;
            Ui.Field<Button>(window, "btnAddWebsite").PerformClick();
        }

        public static List<string> Phones(WebPhoneExtracter window)
        {
            // Unlike the dialog tests' Column, this keeps grid order, so assertions on it also
            // check the order of the rows.
            return Ui.Rows(window).Select(r => r[0]).ToList();
        }
    }

    public class ExtractionTests
    {
        [Fact]
        public void WebsiteCrawlFillsPhoneUserNameTitleAndSiteWithTagSavedInSettings()
        {
            // Two names, each followed by a number; the expected rows pair each number with the
            // name just before it.
            var page = PageServer.Page("Acme Staff", "<span class=\"name\">John Smith</span><p>Call 555-123-4567 now</p>"
                + "<span class=\"name\">Mary Jones</span><p>Fax 555-987-6543 now</p>");
            using (var server = new PageServer(new Dictionary<string, string> { { "/", page } }))
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.Settings(window, settings =>
                    {
                        // Queued inside the Settings edit because addTagButton opens the tag
                        // dialog while Settings is still showing.
                        Ui.OnDialog("GetUserCustomTag", tag =>
                        {
                            Ui.Field<TextBox>(tag, "txtPageURL").Text = server.Root;
                            Ui.Field<Button>(tag, "btnLoadPage").PerformClick();
                            // After loading and searching the page, the start and end markers are
                            // set around the name, and BtnTest reports the name they find as a
                            // message, which is checked after Settings closes.
                            Ui.Field<TextBox>(tag, "txtSearch").Text = "John";
                            Ui.Field<Button>(tag, "btnSearchNow").PerformClick();
                            Ui.Field<TextBox>(tag, "txtStartUserTag").Text = "<span class=\"name\">";
                            Ui.Field<TextBox>(tag, "txtEndUserTag").Text = "</span>";
                            Ui.Field<Button>(tag, "BtnTest").PerformClick();
                            // Yes is queued before the save click so that its question is
                            // accepted.
                            Ui.Answer(DialogResult.Yes);
                            Ui.Field<Button>(tag, "btnSaveFields").PerformClick();
                        });
                        // addTagButton sits on tabPage1, which is brought to the front first.
                        Ui.Field<TabControl>(settings, "tabControl1").SelectedTab = Ui.Field<TabPage>(settings, "tabPage1");
                        Ui.Field<Button>(settings, "addTagButton").PerformClick();
                    });
                    Assert.Contains(Ui.Messages, m => m.StartsWith("With your tags User name is:") && m.Contains("John Smith"));

                    CrawlSteps.AddWebsite(window, server.Root);
                    CrawlSteps.Crawl(window);

                    // Rows are sorted by phone so the two numbers come in a fixed order.
                    var rows = Ui.Rows(window).OrderBy(r => r[0]).ToList();
                    Assert.Equal(2, rows.Count);
                    Assert.Equal(new[] { "555-123-4567", "John Smith", "Acme Staff", server.Root }, rows[0]);
                    Assert.Equal(new[] { "555-987-6543", "Mary Jones", "Acme Staff", server.Root }, rows[1]);
                    Ui.Close(window);
                });
        }

        [Fact]
        public void FilesTabTextFileGivesItsNumbersOnceWithoutOmittedOnes()
        {
            string file = Path.Combine(Path.GetTempPath(), "belmerix-numbers.txt");
            // Six lines: the same digits written twice in two formats, one with 999, one with +44
            // and spaces, one with dots, and one starting 666.
            File.WriteAllText(file, "Sales 555-123-4567\nAgain (555) 123-4567\nFax 555-999-0000\nHome +44 20 7946 0958\nShop 555.222.3333\nDepot 666-321-7654\n");
            try
            {
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.Settings(window, settings =>
                    {
                        // With 999 omitted, 555 and +44 given as the prefixes, and dots option
                        // index 1, the expected list holds only the dashed 555 number, found once
                        // although written twice, and the +44 number with its spaces removed.
                        Ui.Field<RichTextBox>(settings, "omitPhonesTextBox").Text = "999";
                        Ui.Field<RichTextBox>(settings, "domainRegexTextBox").Text = "555\n+44";
                        Ui.Field<ComboBox>(settings, "dotsComboBox").SelectedIndex = 1;
                    });
                    Ui.Field<TabControl>(window, "tabControlMain").SelectedIndex = 2;
                    // The text files radio is checked by default.
                    Assert.True(Ui.Field<RadioButton>(window, "radioButtonTextFiles").Checked);
                    // The file dialog is answered with the path in quotes.
                    Ui.AnswerFile("\"" + file + "\"");
                    Ui.Field<Button>(window, "btnAddFiles").PerformClick();
                    CrawlSteps.Crawl(window);

                    // CrawlSteps.Phones keeps grid order, so the 555 number must come before the
                    // +44 one.
                    Assert.Equal(new[] { "555-123-4567", "+442079460958" }, CrawlSteps.Phones(window));
                    Ui.Close(window);
                });
            }
            finally
            {
                // The temp file is removed even when the run fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void FilesTabHtmlFileGivesBodyNumbersWithPageTitle()
        {
            string file = Path.Combine(Path.GetTempPath(), "belmerix-page.html");
            // Numbers sit in the title, inside a script and in a paragraph; only the paragraph's
            // number is expected.
            File.WriteAllText(file, "<html><head><title>Acme 555-000-1111</title><style>.a{}</style></head><body>"
                + "<script>var n = '555-222-3333';</script><p>Call 555-444-5555 today</p></body></html>");
            try
            {
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    Ui.Field<TabControl>(window, "tabControlMain").SelectedIndex = 2;
                    Ui.Field<RadioButton>(window, "radioButtonHtmlFiles").Checked = true;
                    Ui.AnswerFile("\"" + file + "\"");
                    Ui.Field<Button>(window, "btnAddFiles").PerformClick();
                    CrawlSteps.Crawl(window);

                    // One row is expected: the paragraph's number, no user name, the page title as
                    // written, and an empty site column because the number came from a file.
                    Assert.Equal(new[] { new[] { "555-444-5555", "", "Acme 555-000-1111", "" } }, Ui.Rows(window));
                    Ui.Close(window);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
