/*
 * Drives the program's main window through its controls against a local page server: one test for
 * each crawl source (search engine, directory sites from url.dat, a website with the Settings
 * filters, phone filters), plus stop, pause, stopping a paused files run and the unregistered-copy
 * limit. Each test maps paths to HTML pages, starts the server and runs its window steps inside
 * Ui.Run. It then asserts on the paths the server was asked for, the result rows, the counter
 * labels and the messages shown. Files a test changes (url.dat, log.txt, a temporary number list)
 * are restored or deleted before it ends.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    public class CrawlTests
    {
        /// <summary>The server's pages under the host name localhost too: another host (same 127.0.0.1) for the crawler.</summary>
        static string Localhost(PageServer server)
        {
            // The server answers on 127.0.0.1. Adding the same root under localhost to the
            // listener's prefixes lets one server serve two host names, and the crawler counts
            // those as different hosts.
            string root = server.Root.Replace("127.0.0.1", "localhost");
            Ui.Field<HttpListener>(server, "listener").Prefixes.Add(root);
            return root;
        }

        static string Tel(string number)
        {
            return "<p>Tel " + number + " now</p>";
        }

        [Fact]
        public void SearchEngineTabCrawlsTheResultLinksToOtherHosts()
        {
            // /about is on the search page's own host, so it stands for the links a results page
            // should skip.
            var pages = new Dictionary<string, string> { { "/about", PageServer.Page("About", Tel("555-300-0009")) } };
            using (var server = new PageServer(pages))
            {
                string other = Localhost(server);
                // These pages go in after the server is made because their links need server.Root
                // and the localhost root. The test relies on the server reading this same
                // dictionary when requests come in.
                pages["/search"] = PageServer.Page("Results", "<a href='" + other + "a'>A</a><a href='" + other + "b'>B</a><a href='/about'>About</a>");
                pages["/a"] = PageServer.Page("Plumber A", Tel("555-300-0001"));
                pages["/b"] = PageServer.Page("Plumber B", Tel("555-300-0002"));
                Ui.Run(() =>
                {
                    // An engine definition: %search% and %linksnum% in the URL are filled per
                    // keyword. The first assert below shows "acme plumbers" becoming acme+plumbers
                    // and %linksnum% becoming 10.
                    var window = Ui.NewWindow("[Google]\nCountry=International\nURL=" + server.Root + "search?q=%search%&num=%linksnum%\n");
                    Ui.Field<TextBox>(window, "textBoxKeywords").Text = "acme plumbers";
                    Ui.Field<Button>(window, "btnAddKeyword").PerformClick();
                    CrawlSteps.Crawl(window);

                    Assert.Contains("/search?q=acme+plumbers&num=10", server.Requested);
                    // /about is not requested because only the result links to other hosts, here
                    // the localhost ones, are followed.
                    Assert.DoesNotContain("/about", server.Requested);
                    // Each row holds number, an empty second column, page title and page URL.
                    // Sorting by number makes the check independent of which worker finished
                    // first.
                    Assert.Equal(new[] { new[] { "555-300-0001", "", "Plumber A", other + "a" }, new[] { "555-300-0002", "", "Plumber B", other + "b" } },
                        Ui.Rows(window).OrderBy(r => r[0]));
                    // Three pages are processed: the search page and the two results. Only the
                    // results carry numbers.
                    Assert.Equal(new[] { "3", "2", "2" }, new[] { "labelProcessedCount", "labelNumbersCount", "labelDomainsCount" }.Select(l => Ui.Field<Label>(window, l).Text));
                    Ui.Close(window);
                });
            }
        }

        [Fact]
        public void DirectorySitesTabCrawlsTheCheckedSitesFromUrlDat()
        {
            string urlDat = Path.Combine(Ui.Dir, "url.dat");
            // The shipped list is kept so the finally block can put it back whatever the test's
            // outcome.
            string shipped = File.ReadAllText(urlDat);
            using (var server = new PageServer(new Dictionary<string, string> { { "/dir", PageServer.Page("Plumbers Directory", Tel("555-400-0001")) } }))
                try
                {
                    // The trailing blank line must not become a site. The Single() call below
                    // fails if the list shows more than one entry.
                    File.WriteAllText(urlDat, server.Root + "dir\n\n");
                    Ui.Run(() =>
                    {
                        var window = Ui.NewWindow();
                        // Index 3 is the directory-sites tab whose list is filled from url.dat.
                        Ui.Field<TabControl>(window, "tabControlMain").SelectedIndex = 3;
                        var site = Ui.Field<ListView>(window, "listViewDirectorySites").Items.Cast<ListViewItem>().Single();
                        Assert.Equal(server.Root + "dir", site.Text);
                        Ui.Field<ToolStripButton>(window, "toolStripButtonStart").PerformClick();
                        // Starting with no site checked must only show this message and not crawl.
                        Assert.Equal("Please select one or more sites in the list.", Ui.Messages.Last());

                        site.Checked = true;
                        CrawlSteps.Crawl(window);
                        Assert.Equal(new[] { new[] { "555-400-0001", "", "Plumbers Directory", server.Root + "dir" } }, Ui.Rows(window));
                        Assert.Equal(new[] { "1", "1" }, new[] { "labelProcessedCount", "labelNumbersCount" }.Select(l => Ui.Field<Label>(window, l).Text));
                        Assert.Equal("1", Ui.Field<Label>(window, "labelDomainsCount").Text);
                        Ui.Close(window);
                    });
                }
                finally
                {
                    File.WriteAllText(urlDat, shipped);
                }
        }

        [Fact]
        public void CrawlFollowsDepthLocalModeUrlFiltersAndPageTextFilterSetInSettings()
        {
            // The crawl is traced with depth 2. The root is fetched because it is the start page.
            // /team-private holds the skip word, /other lacks "team", and the localhost team-x
            // link is another host, which local mode drops. /team-a is at depth 1 and /team-b at
            // depth 2; /team-c would be depth 3, so it is never requested.
            var pages = new Dictionary<string, string>
            {
                { "/team-a", PageServer.Page("A", Tel("555-100-0002") + "<a href='/team-b'>b</a>") },
                { "/team-b", PageServer.Page("B", "Plumbing" + Tel("555-100-0003") + "<a href='/team-c'>c</a>") },
                { "/team-c", PageServer.Page("C", "Plumbing" + Tel("555-100-0004")) },
                { "/team-private", PageServer.Page("P", "Plumbing" + Tel("555-100-0005")) },
                { "/other", PageServer.Page("O", "Plumbing" + Tel("555-100-0006")) },
                { "/team-x", PageServer.Page("X", "Plumbing" + Tel("555-100-0007")) },
            };
            using (var server = new PageServer(pages))
            {
                pages["/"] = PageServer.Page("Home", "Plumbing" + Tel("555-100-0001") + "<a href='/team-a'>a</a><a href='/team-private'>p</a>"
                    + "<a href='/other'>o</a><a href='" + Localhost(server) + "team-x'>x</a>");
                Ui.Run(() =>
                {
                    // The runner's own config has no log4net section: the program's App.config sends the log to log.txt.
                    log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(Ui.Dir, "BelmeRix.exe.config")));
                    string log = Path.Combine(Ui.Dir, "log.txt");
                    File.Delete(log);
                    var window = Ui.NewWindow();
                    CrawlSteps.Settings(window, settings =>
                    {
                        Ui.Field<RichTextBox>(settings, "skipUrlTextBox").Text = "private";
                        Ui.Field<RichTextBox>(settings, "urlMustHaveTextBox").Text = "team";
                        Ui.Field<RichTextBox>(settings, "pageMustHaveTextBox").Text = "plumbing";
                        // A zero delay removes the per-host wait, so the three pages are fetched
                        // without the default one-second gaps.
                        Ui.Field<TextBox>(settings, "delayTextBox").Text = "0";
                    });
                    CrawlSteps.AddWebsite(window, server.Root);
                    Ui.Field<ComboBox>(window, "comboBoxDepth").SelectedItem = "2";
                    Ui.Field<RadioButton>(window, "radioButtonLocal").Checked = true;
                    CrawlSteps.Crawl(window);

                    Assert.Equal(new[] { "/", "/team-a", "/team-b" }, server.Requested.OrderBy(p => p));
                    // /team-a has no "Plumbing" text, so its 555-100-0002 is dropped. The
                    // lower-case filter "plumbing" still matches "Plumbing" on the other pages.
                    Assert.Equal(new[] { "555-100-0001", "555-100-0003" }, CrawlSteps.Phones(window).OrderBy(p => p));
                    Assert.Contains("Page crawled: 200 " + server.Root + "team-b", File.ReadAllText(log));
                    // Resetting log4net releases log.txt so it can be deleted and no later test
                    // writes to it.
                    log4net.LogManager.ResetConfiguration();
                    File.Delete(log);
                    Ui.Close(window);
                });
            }
        }

        [Fact]
        public void PhoneMustHaveAndLengthBoundsSetInSettingsKeepOnlyMatchingNumbers()
        {
            // Traced against the filters below: 444-200-1234 lacks 555 and 555-300-1234 lacks
            // -200-. 555-200-123 has 9 digits, below the minimum of 10, and 555-2001-23456 has 12
            // digits, above the maximum of 11. The bounds count digits: 555-200-1234 is twelve
            // characters yet passes, and 1-555-200-9876 has 11 digits.
            var page = PageServer.Page("Numbers", Tel("555-200-1234") + Tel("444-200-1234") + Tel("555-200-123") + Tel("555-2001-23456") + Tel("1-555-200-9876") + Tel("555-300-1234"));
            using (var server = new PageServer(new Dictionary<string, string> { { "/", page } }))
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.Settings(window, settings =>
                    {
                        Ui.Field<RichTextBox>(settings, "phoneMustHaveTextBox").Text = "555";
                        Ui.Field<RichTextBox>(settings, "domainRegexTextBox").Text = "-200-";
                        Ui.Field<ComboBox>(settings, "minLengthComboBox").SelectedItem = 10;
                        Ui.Field<ComboBox>(settings, "maxLengthComboBox").SelectedItem = 11;
                    });
                    CrawlSteps.AddWebsite(window, server.Root);
                    Ui.Crawl(window);

                    // No message box may appear during this crawl.
                    Assert.Empty(Ui.Messages);
                    // The numbers are expected in their order on the page, so the comparison is
                    // not sorted.
                    Assert.Equal(new[] { "555-200-1234", "1-555-200-9876" }, CrawlSteps.Phones(window));
                    Ui.Close(window);
                });
        }

        /// <summary>
        /// A home page linking to p1..p3, each with a number. With one crawler thread and Settings' default
        /// delay of 1000 ms per host, each page starts when the one before is done and waits its turn a second.
        /// </summary>
        static PageServer FourPages()
        {
            var pages = new Dictionary<string, string> { { "/", PageServer.Page("Home", Tel("555-500-0000") + "<a href='/p1'>1</a><a href='/p2'>2</a><a href='/p3'>3</a>") } };
            for (int i = 1; i <= 3; i++)
                pages["/p" + i] = PageServer.Page("P" + i, Tel("555-500-000" + i));
            return new PageServer(pages);
        }

        [Fact]
        public void StopEndsTheRunningCrawlAfterThePageInProgress()
        {
            using (var server = FourPages())
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.AddWebsite(window, server.Root);
                    Ui.Field<ComboBox>(window, "comboBoxThreads").SelectedItem = "1";
                    CrawlSteps.Reply("No");
                    Ui.Field<ToolStripButton>(window, "toolStripButtonStart").PerformClick();
                    // The three waits together establish the stop point. With one thread and the
                    // one-second delay, the crawl is on p2 with p3 still queued, and the
                    // elapsed-time label has ticked at least once.
                    Assert.True(Ui.WaitUntil(() => Ui.Field<Label>(window, "labelCurrentUrl").Text == server.Root + "p2"));
                    Assert.True(Ui.WaitUntil(() => Ui.Field<Label>(window, "labelQueueCount").Text == "1"));
                    Assert.True(Ui.WaitUntil(() => Ui.Field<Label>(window, "labelElapsed").Text != "Time Elapse: 00:00:00"));

                    // Queued before the click so the confirmation that Stop shows gets Yes.
                    Ui.Answer(DialogResult.Yes);
                    Ui.Field<Button>(window, "btnStop").PerformClick();
                    Assert.Equal("Are you sure to stop the Phone crawler?", Ui.Messages.Last());
                    // The run counts as ended only when the crawling flag is off, Start is enabled
                    // again and the please-wait label is hidden.
                    Assert.True(Ui.WaitUntil(() => !Ui.Field<bool>(window, "isCrawling") && Ui.Field<ToolStripButton>(window, "toolStripButtonStart").Enabled && !Ui.Field<Label>(window, "labelPleaseWait").Visible));
                    // p2 was in progress and is allowed to finish, so its number appears, but p3
                    // is never fetched.
                    Assert.DoesNotContain("/p3", server.Requested);
                    Assert.Equal(new[] { "555-500-0000", "555-500-0001", "555-500-0002" }, CrawlSteps.Phones(window));
                    Ui.Close(window);
                });
        }

        [Fact]
        public void PauseHoldsTheCrawlUntilResume()
        {
            using (var server = FourPages())
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.AddWebsite(window, server.Root);
                    Ui.Field<ComboBox>(window, "comboBoxThreads").SelectedItem = "1";
                    var pause = Ui.Field<Button>(window, "btnPause");
                    CrawlSteps.Reply("No");
                    Ui.Field<ToolStripButton>(window, "toolStripButtonStart").PerformClick();
                    Assert.True(Ui.WaitUntil(() => Ui.Field<Label>(window, "labelCurrentUrl").Text == server.Root + "p1"));
                    pause.PerformClick();
                    string pausedText = pause.Text;
                    // Pausing during p1 still lets p1 finish, so the processed count reaches 2
                    // (home and p1).
                    bool pageInProgressDone = Ui.WaitUntil(() => Ui.Field<Label>(window, "labelProcessedCount").Text == "2");
                    // 1.5 seconds is longer than the one-second per-host delay, so p2 would have
                    // been requested by now had the pause not held the crawl.
                    Ui.Pump(1500);
                    var requestedWhilePaused = server.Requested.ToArray();
                    pause.PerformClick(); // resumes before any assert: a suspended crawl thread would keep the run from ending
                    // The button text includes its leading spaces, so these strings must match
                    // exactly.
                    Assert.Equal("      Resume", pausedText);
                    Assert.True(pageInProgressDone);
                    Assert.Equal(new[] { "/", "/p1" }, requestedWhilePaused);
                    Assert.Equal("    Pause", pause.Text);
                    Assert.True(Ui.WaitUntil(() => !Ui.Field<bool>(window, "isCrawling") && Ui.Field<ToolStripButton>(window, "toolStripButtonStart").Enabled));
                    // After resuming, all four pages are crawled and each gives one number.
                    Assert.Equal(4, CrawlSteps.Phones(window).Count);
                    Ui.Close(window);
                });
        }

        [Fact]
        public void StopOfAPausedFilesRunEndsItAndShowsPauseAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "belmerix-many.txt");
            // 3000 lines, each with one number. For example, i = 1234 gives "Office 555-234-1234".
            File.WriteAllLines(file, Enumerable.Range(0, 3000).Select(i => "Office 555-" + (i % 1000).ToString("000") + "-" + i.ToString("0000")));
            try
            {
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    var pause = Ui.Field<Button>(window, "btnPause");
                    // Index 2 is the files tab.
                    Ui.Field<TabControl>(window, "tabControlMain").SelectedIndex = 2;
                    Ui.AnswerFile("\"" + file + "\"");
                    Ui.Field<Button>(window, "btnAddFiles").PerformClick();
                    CrawlSteps.Reply("No");
                    Ui.Field<ToolStripButton>(window, "toolStripButtonStart").PerformClick();
                    // More than five rows proves the run is under way before it is paused.
                    Assert.True(Ui.WaitUntil(() => Ui.Rows(window).Count > 5));
                    pause.PerformClick();
                    Assert.Equal("      Resume", pause.Text);

                    Ui.Answer(DialogResult.Yes);
                    Ui.Field<Button>(window, "btnStop").PerformClick();
                    // A stop issued while paused must still let the crawl thread end, so the test
                    // waits for the thread itself as well as the flags.
                    Assert.True(Ui.WaitUntil(() => !Ui.Field<bool>(window, "isCrawling") && Ui.Field<ToolStripButton>(window, "toolStripButtonStart").Enabled
                        && !Ui.Field<System.Threading.Thread>(window, "crawlThread").IsAlive));
                    // Stopping clears the pause: the button reads Pause again and isPaused is
                    // false.
                    Assert.Equal("    Pause", pause.Text);
                    Assert.False(Ui.Field<bool>(window, "isPaused"));
                    // At least the six rows seen before the pause, and fewer than all 3000 lines,
                    // so the stop cut the run short.
                    Assert.InRange(Ui.Rows(window).Count, 6, 2999);
                    Ui.Close(window);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void UnregisteredCopyStopsTheCrawlPastFiveHundredNumbers()
        {
            // 501 distinct numbers on one page. For example, i = 7 gives 555-007-0007.
            string many = string.Concat(Enumerable.Range(0, 501).Select(i => Tel("555-" + i.ToString("000") + "-" + i.ToString("0000"))));
            var pages = new Dictionary<string, string>
            {
                { "/", PageServer.Page("Many", many + "<a href='/more'>more</a>") },
                { "/more", PageServer.Page("More", Tel("555-999-9999")) },
            };
            using (var server = new PageServer(pages))
                Ui.Run(() =>
                {
                    var window = Ui.NewWindow();
                    CrawlSteps.AddWebsite(window, server.Root);
                    CrawlSteps.Reply("No");
                    CrawlSteps.Reply("OK");
                    Ui.Crawl(window);

                    // The licence component refuses registration, so the copy is unregistered and
                    // this limit message appears once the crawl passes 500 numbers.
                    Assert.Contains("Web Phone Extractor can extract 500 Phone Numbers per search. Please get registered to activate all the the features.", Ui.Messages);
                    var phones = CrawlSteps.Phones(window);
                    // All 501 numbers of the page that crossed the limit are kept, but the crawl
                    // stops there, so /more is neither fetched nor counted.
                    Assert.Equal(501, phones.Count);
                    Assert.DoesNotContain("555-999-9999", phones);
                    Assert.DoesNotContain("/more", server.Requested);

                    // Activation is refused, so the unregistered panel is shown.
                    Ui.Field<ToolStripButton>(window, "toolStripButtonActivate").PerformClick();
                    Assert.True(Ui.Field<Panel>(window, "panelUnregistered").Visible);
                    Ui.Close(window);
                });
        }
    }
}
