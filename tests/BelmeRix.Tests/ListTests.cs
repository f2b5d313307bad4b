/*
 * Drives the main window's keyword, search engine, website and file lists and its result and
 * history tool strip items. Each test runs on the shared UI thread through Ui.Run, builds a fresh
 * window with Ui.NewWindow, sets text or selections, presses buttons with Press, and checks list
 * texts and the message box texts collected in Ui.Messages. A message box answer must be queued
 * with Ui.Answer before the click that shows the box; with none queued the box gets No, so a first
 * clear press only asks. The grid helpers add a source only when its list is empty, then run
 * Ui.Crawl, and every test ends with Ui.Close.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abot.Poco;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The keyword, search engine, website and file lists, and the jobs on the results grid.</summary>
    public class ListTests
    {
        /// <summary>Shows the tab and clicks the button on it, as a user does.</summary>
        internal static void Press(WebPhoneExtracter w, int tab, string button)
        {
            // The tab is selected first so the button is on the visible page: PerformClick does
            // nothing for a control that cannot be selected, and Ui.Crawl later starts from
            // whichever tab is selected.
            Ui.Field<TabControl>(w, "tabControlMain").SelectedIndex = tab;
            Ui.Field<Button>(w, button).PerformClick();
        }

        /// <summary>
        /// Returns the first-column text of each item in display order, so tests can compare a
        /// whole list with one expected array.
        /// </summary>
        internal static string[] Texts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Fills the grid from the files tab: a .txt file with these lines, added and processed.</summary>
        internal static void ProcessTextFile(WebPhoneExtracter w, params string[] lines)
        {
            // The same temp path is rewritten on every call, so a later call changes what the
            // already-listed file holds without adding it again.
            string path = Path.Combine(Path.GetTempPath(), "belmerix-phones.txt");
            File.WriteAllLines(path, lines);
            // The file is added only once, because adding a path already in the list shows an
            // "Item already exists" box instead.
            if (Ui.Field<ListView>(w, "listViewFiles").Items.Count == 0)
            {
                // The name is queued before the press, since the file dialog takes it as soon as
                // it shows.
                Ui.AnswerFile(path);
                Press(w, 2, "btnAddFiles");
            }
            // When the file was just added, Press left the files tab selected, so the crawl reads
            // the files list.
            Ui.Crawl(w);
        }

        /// <summary>Fills the grid from the websites tab: a crawl of the server's first page.</summary>
        internal static void CrawlSite(WebPhoneExtracter w, PageServer server)
        {
            // As with files, the site is added only on the first call; a second call crawls the
            // same root again.
            if (Ui.Field<ListView>(w, "listViewWebSites").Items.Count == 0)
            {
                Ui.Field<TextBox>(w, "textBoxWebsites").Text = server.Root;
                Press(w, 1, "btnAddWebsite");
            }
            Ui.Crawl(w);
        }

        /// <summary>
        /// One page at "/" whose body holds the number 555-123-4567, which the crawl tests expect
        /// as the grid's single row; callers dispose it with using.
        /// </summary>
        internal static PageServer Site()
        {
            return new PageServer(new Dictionary<string, string> { { "/", PageServer.Page("Plumbers", "Call 555-123-4567 today") } });
        }

        /// <summary>
        /// The window's record of crawled pages, keyed by URL; the tests look for server.Root among
        /// its keys.
        /// </summary>
        static ConcurrentDictionary<string, object> History(WebPhoneExtracter w)
        {
            return Ui.Field<ConcurrentDictionary<string, object>>(w, "dictCrawledPages");
        }

        [Fact]
        public void KeywordsAreAddedOnePerLineRefusedWhenRepeatedDeletedAndCleared()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                var keywords = Ui.Field<TextBox>(w, "textBoxKeywords");
                var list = Ui.Field<ListView>(w, "listViewKeywords");
                // Items split on newlines only, so "plumber leeds" stays one keyword with its
                // space.
                keywords.Text = "plumber leeds\ndentist\ncarpenter";
                Press(w, 0, "btnAddKeyword");
                Assert.Equal(new[] { "plumber leeds", "dentist", "carpenter" }, Texts(list));
                // The text box is emptied after a successful add.
                Assert.Equal("", keywords.Text);
                keywords.Text = "dentist";
                Press(w, 0, "btnAddKeyword");
                // An exact repeat is refused with one box and the list stays at three.
                Assert.Equal(new[] { "Item already exists in keywords list." }, Ui.Messages);
                Assert.Equal(3, list.Items.Count);
                // "dent" is only part of "dentist", so it is added at the end and no second box
                // appears.
                keywords.Text = "dent";
                Press(w, 0, "btnAddKeyword");
                Assert.Single(Ui.Messages);
                // Selecting index 1 marks "dentist", which the delete button removes.
                list.Items[1].Selected = true;
                Press(w, 0, "btnDeleteKeyword");
                Assert.Equal(new[] { "plumber leeds", "carpenter", "dent" }, Texts(list));
                Press(w, 0, "btnClearKeywords");
                // With no answer queued the box gets No, so the list keeps its three items.
                Assert.Equal("Are you sure to clear the keywords list?", Ui.Messages.Last());
                Assert.Equal(3, list.Items.Count);
                Ui.Answer(DialogResult.Yes);
                Press(w, 0, "btnClearKeywords");
                Assert.Empty(list.Items);
                Ui.Close(w);
            });
        }

        [Fact]
        public void ClickingASearchEngineTogglesItsCheckAndColour()
        {
            Ui.Run(() =>
            {
                // Two sections give two engines, in section order; only the first starts checked.
                var w = Ui.NewWindow("[Google]\nCountry=International\nURL=http://127.0.0.1:9/g?q=%search%\n\n[Bing]\nCountry=International\nURL=http://127.0.0.1:9/b?q=%search%\n");
                var engines = Ui.Field<ListView>(w, "listViewSearchEngines");
                ListViewItem bing = engines.Items[1];
                Assert.False(bing.Checked);
                bing.Selected = true;
                // The y coordinate lies two pixels inside Bing's row, so a hit test on the click
                // finds that item.
                var click = new MouseEventArgs(MouseButtons.Left, 1, 60, bing.Bounds.Top + 2, 0);
                // The protected OnMouseClick raises the list's MouseClick event, so the window's
                // handler runs as for a real click.
                Ui.Call(engines, "OnMouseClick", click);
                Assert.True(bing.Checked);
                // Checked goes with PowderBlue and unchecked with Azure.
                Assert.Equal(Color.PowderBlue, bing.BackColor);
                Ui.Call(engines, "OnMouseClick", click);
                Assert.False(bing.Checked);
                Assert.Equal(Color.Azure, bing.BackColor);
                // Toggling Bing leaves Google's check unchanged.
                Assert.True(engines.Items[0].Checked);
                Ui.Close(w);
            });
        }

        [Fact]
        public void WebsitesAreAddedCheckedRemovedDeletedByKeyAndCleared()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                var websites = Ui.Field<TextBox>(w, "textBoxWebsites");
                var list = Ui.Field<ListView>(w, "listViewWebSites");
                websites.Text = "example.com http://127.0.0.1:9/a\nhttps://shop.example.org/p?id=1 not_a_url";
                Press(w, 1, "btnAddWebsite");
                Assert.Equal(new[] { "http://example.com", "http://127.0.0.1:9/a", "https://shop.example.org/p?id=1" }, Texts(list));
                Assert.Equal(new[] { "URL is not valid: not_a_url" }, Ui.Messages);
                Assert.Equal("", websites.Text);
                websites.Text = "example.com";
                Press(w, 1, "btnAddWebsite");
                Assert.Equal("Item already exists in list:example.com", Ui.Messages.Last());
                Assert.Equal(3, list.Items.Count);
                list.Items[0].Selected = true;
                Press(w, 1, "btnRemoveWebsite");
                Assert.Equal(new[] { "http://127.0.0.1:9/a", "https://shop.example.org/p?id=1" }, Texts(list));
                list.Items[1].Selected = true;
                // The Delete key removes the selected item, as the remove button does.
                Ui.Call(list, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "http://127.0.0.1:9/a" }, Texts(list));
                Press(w, 1, "btnClearWebsites");
                Assert.Equal("Are you sure to clear the websites/pages list?", Ui.Messages.Last());
                Assert.Single(list.Items);
                Ui.Answer(DialogResult.Yes);
                Press(w, 1, "btnClearWebsites");
                Assert.Empty(list.Items);
                Ui.Close(w);
            });
        }

        [Fact]
        public void FilesAreAddedFromTheDialogRefusedWhenRepeatedAndCleared()
        {
            Ui.Run(() =>
            {
                string a = Path.Combine(Path.GetTempPath(), "belmerix-list-a.txt");
                string b = Path.Combine(Path.GetTempPath(), "belmerix-list-b.txt");
                File.WriteAllText(a, "555-123-4567");
                File.WriteAllText(b, "555-765-4321");
                var w = Ui.NewWindow();
                var files = Ui.Field<ListView>(w, "listViewFiles");
                // Both names go into one file name box, each in quotes and separated by a space,
                // as with a multiple selection.
                Ui.AnswerFile("\"" + a + "\" \"" + b + "\"");
                Press(w, 2, "btnAddFiles");
                // The names are sorted before comparing, because the test does not depend on the
                // order they are added in.
                Assert.Equal(new[] { a, b }, Texts(files).OrderBy(f => f));
                Ui.AnswerFile(a);
                Press(w, 2, "btnAddFiles");
                Assert.Equal(new[] { "Item already exists in list:" + a }, Ui.Messages);
                Assert.Equal(2, files.Items.Count);
                // Yes is queued first, so a single clear press confirms and empties the list.
                Ui.Answer(DialogResult.Yes);
                Press(w, 2, "btnClearFiles");
                Assert.Equal("Are you sure to clear the files list?", Ui.Messages.Last());
                Assert.Empty(files.Items);
                Ui.Close(w);
            });
        }

        [Fact]
        public void ClearingResultsEmptiesGridAndFoundSetsAndOnASecondYesTheCrawlHistory()
        {
            Ui.Run(() =>
            {
                using (var server = Site())
                {
                    var w = Ui.NewWindow();
                    var clear = Ui.Field<ToolStripButton>(w, "toolStripButtonClear");
                    CrawlSite(w, server);
                    Assert.Equal("555-123-4567", Ui.Rows(w).Single()[0]);
                    // No answer is queued, so this press only asks and the row stays.
                    clear.PerformClick();
                    Assert.Equal("Are you sure to clear the Phone Numbers list?", Ui.Messages.Last());
                    Assert.Single(Ui.Rows(w));
                    // The crawl queue is captured to show that answering No to the history
                    // question keeps the same queue object.
                    var queue = Ui.Field<ConcurrentQueue<PageToCrawl>>(w, "qPageTocrawl");
                    // Yes answers the clear question and No the crawl history question that
                    // follows it.
                    Ui.Answer(DialogResult.Yes, DialogResult.No);
                    clear.PerformClick();
                    Assert.Equal("Would like to clear crawl history?", Ui.Messages.Last());
                    Assert.Empty(Ui.Rows(w));
                    Assert.Empty(Ui.Field<ConcurrentDictionary<string, object>>(w, "foundPhones"));
                    Assert.Empty(Ui.Field<ConcurrentDictionary<string, object>>(w, "foundDomains"));
                    Assert.Contains(server.Root, History(w).Keys);
                    Assert.Same(queue, Ui.Field<ConcurrentQueue<PageToCrawl>>(w, "qPageTocrawl"));
                    // The same number is found again once the found sets are cleared.
                    CrawlSite(w, server);
                    Assert.Equal("555-123-4567", Ui.Rows(w).Single()[0]);
                    // Yes to both also empties the crawl history and sets the crawl queue to null.
                    Ui.Answer(DialogResult.Yes, DialogResult.Yes);
                    clear.PerformClick();
                    Assert.Empty(Ui.Rows(w));
                    Assert.Empty(History(w));
                    Assert.Null(Ui.Field<ConcurrentQueue<PageToCrawl>>(w, "qPageTocrawl"));
                    Ui.Close(w);
                }
            });
        }

        [Fact]
        public void ClearHistoryForgetsTheCrawledPagesOnYes()
        {
            Ui.Run(() =>
            {
                using (var server = Site())
                {
                    var w = Ui.NewWindow();
                    var clearHistory = Ui.Field<ToolStripMenuItem>(w, "clearHistoryToolStripMenuItem");
                    CrawlSite(w, server);
                    Assert.Contains(server.Root, History(w).Keys);
                    // With no answer queued the box gets No and the history stays.
                    clearHistory.PerformClick();
                    Assert.StartsWith("Would you like to clear the history of crawled pages?", Ui.Messages.Last());
                    Assert.Contains(server.Root, History(w).Keys);
                    Ui.Answer(DialogResult.Yes);
                    clearHistory.PerformClick();
                    Assert.Empty(History(w));
                    // Clearing the history leaves the grid's row in place.
                    Assert.Single(Ui.Rows(w));
                    Ui.Close(w);
                }
            });
        }

        [Fact]
        public void ViewLogTellsWhenThereIsNoLogAndOtherwiseOpensIt()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                var viewLog = Ui.Field<ToolStripMenuItem>(w, "viewLogToolStripMenuItem");
                // The log lives beside the exe and is deleted first, so the first click takes the
                // branch for a missing log.
                string log = Path.Combine(Ui.Dir, "log.txt");
                File.Delete(log);
                viewLog.PerformClick();
                Assert.StartsWith("Saved URL file not found at path:", Ui.Messages.Single());
                File.WriteAllText(log, "crawl started\n");
                viewLog.PerformClick();
                // The log opens in notepad.exe (the stand-in beside the exe), started with log.txt by this process:
                // a child's stat names this process's id as its parent, in the field after its state.
                string self = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
                // A failed read gives "", because a process can end between listing /proc and
                // reading its files, and some entries cannot be read.
                Func<string, string> read = f => { try { return File.ReadAllText(f); } catch (Exception) { return ""; } };
                // cmdline separates arguments with NUL characters, here turned into spaces; the
                // text after the last ')' in stat starts with a space, so after splitting, element
                // 1 is the state and element 2 is the parent id, and a command name containing
                // spaces or ')' cannot shift them.
                Func<string> notepad = () => Directory.GetDirectories("/proc").FirstOrDefault(d => read(d + "/cmdline").Replace('\0', ' ').Contains("notepad.exe log.txt")
                    && read(d + "/stat").Split(')').Last().Split(' ').Skip(2).FirstOrDefault() == self);
                string found = null;
                // found is set inside the condition, so it holds the matching /proc directory once
                // the wait succeeds within 10 seconds.
                Assert.True(Ui.WaitUntil(() => (found = notepad()) != null, 10000));
                // The directory name is the process id, and the process is killed so it does not
                // outlive the test.
                System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(found))).Kill();
                File.Delete(log);
                Ui.Close(w);
                // The only box shown was the one for the missing log; opening an existing log
                // shows none.
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void AllowUnsafeHeaderParsingFlipsItsCheck()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                var item = Ui.Field<ToolStripMenuItem>(w, "allowUnsafeHeaderParsingToolStripMenuItem");
                // The item starts checked because NewWindow deletes Settings.ini, and each click
                // flips it.
                Assert.True(item.Checked);
                item.PerformClick();
                Assert.False(item.Checked);
                item.PerformClick();
                Assert.True(item.Checked);
                Ui.Close(w);
            });
        }
    }
}
