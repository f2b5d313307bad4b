/*
 * Runs a phone-number crawl on a background thread and keeps the form's controls in step with it.
 * DoWork turns the saved settings into crawler filters, wires the crawler's events to this form,
 * crawls from the last URL in the list and then calls FinishCrawl. A crawl can also end through
 * the Stop button. That path either aborts the crawl thread at once through StopCrawl, or asks the
 * crawler to stop and polls the static searchCompleted flag before calling StopCrawl. The rest are
 * text helpers used when pulling names and numbers out of fetched pages.
 */
using Abot.Crawler;
using Abot.Poco;
using BelmeRixAdv.Properties;
using log4net;
using log4net.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
namespace BelmeRix
{
    public partial class WebPhoneExtracter : Form
    {
        private void DoWork(List<string> urlList, bool isSearchEngineCrawling, IWebCrawler crawler, int searchTab)
        {
            // log4net is configured again from the application config on each run before the
            // crawler starts logging.
            XmlConfigurator.Configure();
            if (((searchTab == 1) || (searchTab == 3)) && (this.crawlMode == 1))
            {
                // Same-domain mode applies only to search tabs 1 and 3 and only when crawlMode is 1;
                // every other case turns the restriction off.
                this.crawler.IsSameDomain(1);
                List<string> sameSiteHosts = new List<string>();
                List<string> invalidUrls = new List<string>();
                foreach (string url in urlList)
                {
                    try
                    {
                        // The Uri constructor throws for relative or malformed strings, so such
                        // entries fall into the catch below.
                        string host = new Uri(url).Host.ToLower();
                        sameSiteHosts.Add(host);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("Invalid URL:" + url + " Exception " + exception.Message);
                        // Bad URLs are collected and removed after the loop, because removing from
                        // urlList inside this foreach would break the enumeration.
                        invalidUrls.Add(url);
                    }
                }
                if (sameSiteHosts.Count > 0)
                {
                    this.crawler.SameSiteDomainList(sameSiteHosts);
                }
                if (invalidUrls.Count > 0)
                {
                    foreach (string invalidUrl in invalidUrls)
                    {
                        urlList.Remove(invalidUrl);
                    }
                }
            }
            else
            {
                this.crawler.IsSameDomain(0);
            }
            // The last entry of the list becomes the start URI and the rest are queued as extra
            // links. Invalid entries were already removed in the same-domain branch, so there the
            // start URI is the last valid URL.
            Uri uri = GetSiteUri(urlList[urlList.Count - 1]);
            urlList.RemoveAt(urlList.Count - 1);
            this.crawler.AddLinksToCrawl(urlList);
            // Clearing fj here keeps entries from an earlier run out of this run.
            if ((this.fj != null) && this.fj.Any<string>())
            {
                this.fj.Clear();
            }
            if (this.m_Settings.SkipUrlParsing != null)
            {
                // Each settings box is turned into a word list the same way. For example "Foo\r\n
                // bar \tbaz" becomes "foo\r\r bar \rbaz", which splits into "foo", "", " bar " and
                // "baz". Trimming and dropping blanks then leaves foo, bar, baz.
                string skipText = Regex.Replace(this.m_Settings.SkipUrlParsing.ToLower(), @"\t|\n|\r", "\r");
                string[] skipParts = skipText.Split('\r');
                if ((this.skipUrlWords != null) && this.skipUrlWords.Any<string>())
                {
                    this.skipUrlWords.Clear();
                }
                // The cleaned skip-word list is kept in skipUrlWords as well as being passed to the crawler,
                // so both hold the same entries.
                List<string> skipWords = this.skipUrlWords = (from x in skipParts.Select<string, string>(x => x.Trim())
                                                where !x.Equals("")
                                                select x).ToList<string>();
                // The crawler gets a skip list only when at least one word survives the cleanup.
                if (skipWords.Any<string>())
                {
                    this.crawler.FilterURLList(skipWords);
                }
            }
            // Clearing up front means a null setting leaves the list empty rather than holding the
            // previous run's words.
            if ((this.pageMustHaveWords != null) && this.pageMustHaveWords.Any<string>())
            {
                this.pageMustHaveWords.Clear();
            }
            if (this.m_Settings.TextBoxParsePageonlyHaving != null)
            {
                string pageMustHaveText = Regex.Replace(this.m_Settings.TextBoxParsePageonlyHaving.ToLower(), @"\t|\n|\r", "\r");
                string[] pageMustHaveParts = pageMustHaveText.Split('\r');
                List<string> pageMustHaveList = (from x in pageMustHaveParts.Select<string, string>(x => x.Trim())
                                      where !x.Equals("")
                                      select x).ToList<string>();
                // pageMustHaveWords stays null rather than empty when no words are given, so a null check
                // elsewhere can stand for "no page-text restriction".
                this.pageMustHaveWords = pageMustHaveList.Any<string>() ? pageMustHaveList : null;
            }
            if (this.m_Settings.OnlyParseUrlHaving != null)
            {
                string urlMustHaveText = Regex.Replace(this.m_Settings.OnlyParseUrlHaving.ToLower(), @"\t|\n|\r", "\r");
                string[] urlMustHaveParts = urlMustHaveText.Split('\r');
                List<string> urlMustHaveWords = (from x in urlMustHaveParts.Select<string, string>(x => x.Trim())
                                      where !x.Equals("")
                                      select x).ToList<string>();
                // As with the skip words, an all-blank setting adds no URL filter to the crawler.
                if (urlMustHaveWords.Any<string>())
                {
                    this.crawler.FilterPageURLMustHaveList(urlMustHaveWords);
                }
            }
            // The search-engine flag is passed on before crawling so the crawler knows which kind
            // of run this is.
            this.crawler.SetSearchEngineEmailCrawling(isSearchEngineCrawling);
            // Handlers are added on every run without being removed. If crawler is reused across runs,
            // each event fires once per earlier run.
            this.crawler.PageCrawlStartingAsync += new EventHandler<PageCrawlStartingArgs>(OnPageCrawlStarting);
            this.crawler.PageCrawlCompletedAsync += new EventHandler<PageCrawlCompletedArgs>(OnPageCrawlCompleted);
            this.crawler.PageCrawlDisallowedAsync += new EventHandler<PageCrawlDisallowedArgs>(OnPageCrawlDisallowed);
            this.crawler.PageLinksCrawlDisallowedAsync += new EventHandler<PageLinksCrawlDisallowedArgs>(OnPageLinksCrawlDisallowed);
            this.crawler.ELinksHisotry += new EventHandler<PagesCrawlHistoryArgs>(OnLinksHistory);
            this.crawler.ESearchComplete += new EventHandler<SearchComplete>(OnSearchComplete);
            this.crawler.MyBackupLinksOnStop += new EventHandler<MyBackupLinksOnStopArg>(OnBackupLinkOnStop);
            // Crawl returns only when the crawl is over, so the steps after it run once the crawl
            // ends on this thread.
            this.crawler.Crawl(uri);
            this.crawler.StopCrawler();
            this.isCrawling = false;
            mainWindow.FinishCrawl();
        }
        private static void OnSearchComplete(object sender, SearchComplete e)
        {
            // The flag is static and is set from the crawler's thread; WaitForSearchComplete polls
            // it from another thread.
            searchCompleted = true;
        }
        private void FinishCrawl()
        {
            try
            {
                // The crawlEndSaved flag makes SaveOnCrawlEnd run at most once, whether the crawl ended normally through
                // FinishCrawl or by user action through StopCrawl.
                if (!this.crawlEndSaved)
                {
                    this.SaveOnCrawlEnd();
                }
                // The flag is set even when the save was skipped, so a later StopCrawl will not
                // save again.
                this.crawlEndSaved = true;
                this.isCrawling = false;
                // pagesProcessed is static, so it is reset here for the next run.
                pagesProcessed = 0;
                // Control changes are marshalled through panelCrawling.Invoke because this method runs on the
                // crawl thread, not the UI thread.
                this.panelCrawling.Invoke(new MethodInvoker(() =>
                {
                    // Invoke is synchronous, so all controls are enabled again before the log and
                    // data streams below are closed.
                    this.ToggleButtonsPanel();
                    foreach (Control control in this.tabControlMain.Controls)
                    {
                        control.Enabled = true;
                    }
                    foreach (Control control2 in this.panelOptions.Controls)
                    {
                        control2.Enabled = true;
                    }
                    // SetCrawlButtons uses Invoke too; called on the UI thread inside this
                    // delegate, it runs directly.
                    this.SetCrawlButtons(true);
                }));
                // Each stream is closed and nulled on its own, so one that is already null does
                // not stop the other from closing.
                if (this.swLogProcessed != null)
                {
                    this.swLogProcessed.Close();
                    this.swLogProcessed = null;
                }
                if (this.swDataStrm != null)
                {
                    this.swDataStrm.Close();
                    this.swDataStrm = null;
                }
            }
            catch (Exception)
            {
            }
        }
        private void SetCrawlButtons(bool enable = true)
        {
            this.toolStripMain.Invoke(new MethodInvoker(delegate()
            {
                // Start and Stop are always set to opposite states: enable=true allows a new crawl
                // and disables Stop.
                this.toolStripButtonStart.Enabled = enable;
                this.toolStripButtonStop.Enabled = !enable;
            }));
        }
        private void ReleaseObject(object obj)
        {
            try
            {
                // ReleaseComObject lowers the runtime wrapper's reference count; it throws for
                // objects that are not COM objects, which lands in the catch.
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception exception)
            {
                obj = null;
                MessageBox.Show("Unable to release the Object " + exception);
            }
            finally
            {
                // The garbage collection runs whether or not the release succeeded.
                GC.Collect();
            }
        }
        private void WaitForSearchComplete()
        {
            // Polls every 100 ms. After 2401 sleeps waited is 240100, which passes 240000, so the
            // wait gives up after about four minutes.
            int waited = 0;
            while (!searchCompleted)
            {
                Thread.Sleep(100);
                waited += 100;
                if (waited > 240000)
                {
                    this.labelPleaseWait.Invoke(new MethodInvoker(() =>
                    {
                        this.labelPleaseWait.Visible = false;
                    }));
                    this.ToggleButtonsPanel();
                    break;
                }
            }
            this.labelPleaseWait.Invoke(new MethodInvoker(() => this.labelPleaseWait.Visible = false));
            // StopCrawl runs whether the flag arrived or the wait timed out.
            mainWindow.StopCrawl();
        }
        private void StopCrawl()
        {
            if (!this.crawlEndSaved)
            {
                this.SaveOnCrawlEnd();
            }
            this.crawlEndSaved = true;
            // Aborting the crawl thread ends Crawl immediately, so FinishCrawl on that thread may
            // not run. This method therefore repeats its reset steps itself. A paused thread is
            // resumed first, since a suspended thread cannot be aborted.
            if (this.isPaused)
            {
                this.crawlThread.Resume();
                this.PauseShowAfterPauseBeenClicked();
            }
            // Thread.Abort raises ThreadAbortException in the crawl thread, so its remaining work,
            // FinishCrawl included, can be cut short.
            this.crawlThread.Abort();
            this.panelCrawling.Invoke(new MethodInvoker(() => this.panelCrawling.Hide()));
            pagesProcessed = 0;
            // crawlStopwatch is stopped here, because FinishCrawl does not touch it.
            this.crawlStopwatch.Stop();
            this.isCrawling = false;
            foreach (Control control in this.tabControlMain.Controls)
            {
                // Each control is enabled through its own Invoke, since this method can run on the
                // background thread started by the Stop button.
                control.Invoke(new MethodInvoker(() => control.Enabled = true));
            }
            foreach (Control control2 in this.panelOptions.Controls)
            {
                control2.Invoke(new MethodInvoker(() => control2.Enabled = true));
            }
            this.SetCrawlButtons(true);
            try
            {
                if (this.swLogProcessed != null)
                {
                    this.swLogProcessed.Close();
                    this.swLogProcessed = null;
                    // swDataStrm is closed only when swLogProcessed was also open, unlike FinishCrawl, which closes
                    // each one independently.
                    if (this.swDataStrm != null)
                    {
                        this.swDataStrm.Close();
                        this.swDataStrm = null;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void StopButton_Click(object sender, EventArgs e)
        {
            // The Stop button does nothing unless the crawling panel is showing and the user
            // confirms.
            if (this.panelCrawling.Visible)
            {
                if (MessageBox.Show("Are you sure to stop the Phone crawler?", "Web Phone Extractor", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // When isProcessingFiles is set, the crawl is stopped at once. Otherwise the crawler is asked
                    // to stop, and a background thread waits for the search-complete signal so the
                    // UI thread is not blocked.
                    if (this.isProcessingFiles)
                    {
                        this.ToggleButtonsPanel();
                        this.StopCrawl();
                    }
                    else
                    {
                        this.labelPleaseWait.Invoke(new MethodInvoker(() =>
                        {
                            // The label is centred in its parent. With a parent 800 wide and a
                            // label 200 wide, Left becomes (800 - 200) / 2 = 300.
                            this.labelPleaseWait.Left = (this.labelPleaseWait.Parent.Width - this.labelPleaseWait.Width) / 2;
                            this.labelPleaseWait.Top = (this.labelPleaseWait.Parent.Height - this.labelPleaseWait.Height) / 2;
                            this.labelPleaseWait.Visible = true;
                        }));
                        this.crawler.StopCrawler();
                        // Waiting on a new thread lets the message loop keep running while the
                        // crawler finishes.
                        new Thread(new ThreadStart(this.WaitForSearchComplete)).Start();
                    }
                }
            }
        }
        private void PauseButton_Click(object sender, EventArgs e)
        {
            string text;
            if ((text = this.btnPause.Text) != null)
            {
                // The state is read from the button text, leading spaces included; any other text
                // makes the click do nothing.
                if (text != "      Resume")
                {
                    if (text != "    Pause")
                    {
                        return;
                    }
                }
                else
                {
                    // Resuming clears isPaused and shows the pause image again.
                    this.crawlThread.Resume();
                    this.btnPause.Text = "    Pause";
                    this.isPaused = false;
                    this.btnPause.Image = Resources.pause;
                    return;
                }
                // Thread.Suspend and Resume act on the crawl thread directly. The isPaused flag records
                // the paused state for other code, set first so the elapsed-time check never resumes
                // the thread in between.
                this.isPaused = true;
                this.crawlThread.Suspend();
                this.btnPause.Text = "      Resume";
                this.btnPause.Image = Resources.resume;
            }
        }
        /// <summary>
        /// After a stop the Pause button shows "Pause" again, whether or not it had been clicked.
        /// </summary>
        private void PauseShowAfterPauseBeenClicked()
        {
            // isPaused is cleared on the calling thread; only the button's text and image go
            // through Invoke.
            this.isPaused = false;
            this.btnPause.Invoke(new MethodInvoker(() =>
            {
                this.btnPause.Text = "    Pause";
                this.btnPause.Image = Resources.pause;
            }));
        }
        /// <summary>
        /// The end-of-crawl saves; each one returns at once unless auto-save is on (and the grid
        /// save only in a registered copy).
        /// </summary>
        private void SaveOnCrawlEnd()
        {
            // The grid is saved on the calling thread first; the search settings are then saved on
            // the UI thread through panelCrawling.Invoke.
            this.AutoSaveGrid();
            this.panelCrawling.Invoke(new MethodInvoker(this.SaveSearchSettings));
        }
        private void PopulatePreferences()
        {
            // Loads the stored settings into m_Settings, which DoWork and FindUserName read later.
            this.m_Settings.LoadSettings();
        }
        private void ResetStatus()
        {
            // Clearing crawlEndSaved allows one end-of-crawl save again for the next crawl.
            this.crawlEndSaved = false;
            this.labelCurrentUrl.Text = "";
            this.labelElapsed.Text = "Time Elapse: 00:00:00";
        }
        private void ResetLists()
        {
            // The four result lists are cleared together so the next crawl starts with no phones,
            // names, titles or sites.
            this.m_lstPhones.Clear();
            this.m_lstNames.Clear();
            this.m_lstTitles.Clear();
            this.m_lstSites.Clear();
        }
        private void AddUrlToConcurrentDomains(string url)
        {
            Uri uri;
            // Relative or malformed strings fail TryCreate and are skipped. TryAdd leaves a host
            // that is already present unchanged, so each host is kept once.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                this.foundDomains.TryAdd(uri.Host, null);
            }
        }
        /// <summary>
        /// The page's text as HtmlAgilityPack reads it, without script and style blocks; the text of
        /// neighbouring elements runs together.
        /// </summary>
        private string HtmlToText(string html)
        {
            HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(html);
            // ToList takes a snapshot of the matching nodes first, because removing them while
            // Descendants is still being enumerated would change the tree being walked.
            foreach (HtmlAgilityPack.HtmlNode node in document.DocumentNode.Descendants().Where(n => n.Name == "script" || n.Name == "style").ToList())
            {
                node.Remove();
            }
            // HtmlDecode turns entities such as &amp; into characters, which StripHTML below does
            // not do.
            return HttpUtility.HtmlDecode(document.DocumentNode.InnerText);
        }
        private static IWebCrawler CreateCrawler()
        {
            // The parameterless PoliteWebCrawler constructor takes its settings from the
            // application configuration.
            return new PoliteWebCrawler();
        }
        private static Uri GetSiteUri(string siteUrl)
        {
            // An empty string shows a prompt and returns null, while a string of only spaces
            // throws. For example "" gives null and "   " throws ApplicationException. A malformed
            // URL throws from the Uri constructor.
            if (siteUrl.Length >= 1)
            {
                if (string.IsNullOrWhiteSpace(siteUrl))
                {
                    throw new ApplicationException("Site url to crawl is as a required parameter");
                }
                return new Uri(siteUrl);
            }
            MessageBox.Show("Please enter URL", "Message");
            return null;
        }
        private void UpdateCrawlStatus(string link)
        {
            if (this.isCrawling)
            {
                // Labels are updated only when InvokeRequired is true, so a call made on the UI
                // thread changes nothing.
                if (this.labelCurrentUrl.InvokeRequired)
                {
                    this.labelCurrentUrl.Invoke(new MethodInvoker(() => this.labelCurrentUrl.Text = link));
                }
                if (this.labelQueueCount.InvokeRequired)
                {
                    // The queue count is read from the crawler each time a page starts, so the
                    // label shows the queue size at that moment.
                    this.labelQueueCount.Invoke(new MethodInvoker(() => this.labelQueueCount.Text = this.crawler.UrlInQueque().ToString() ?? ""));
                }
            }
        }
        private static void OnPageCrawlStarting(object sender, PageCrawlStartingArgs e)
        {
            // The handler is static and reaches the form through mainWindow.
            mainWindow.UpdateCrawlStatus(e.PageToCrawl.Uri.AbsoluteUri);
        }
        public string Real(string str, int enc)
        {
            int num = str.Length;
            char[] chArray = str.ToCharArray();
            // Each character is XORed with enc, keeping the low 16 bits. With enc 1, 'A' (65)
            // becomes '@' (64), and a second call with the same enc gives the input back.
            while ((num = num - 1) >= 0)
            {
                chArray[num] = (char)(chArray[num] ^ enc);
            }
            return new string(chArray);
        }
        public string RemoveScriptAndStyle(string HTML)
        {
            // The \1 back-reference makes the closing tag match the opening name, Singleline lets
            // .*? span lines, and the lazy match stops at the first closing tag.
            return Regex.Replace(HTML, @"<(script|style)\b[^>]*?>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        }
        public string StripHTML(string htmlString)
        {
            // Each remaining tag becomes a newline, so "<b>Hi</b>" gives "\nHi\n"; entities are
            // left encoded.
            return Regex.Replace(this.RemoveScriptAndStyle(htmlString), "<(.|\\n)*?>", "\n");
        }
        public string RemoveScriptAndStyleForName(string HTML)
        {
            // Unlike RemoveScriptAndStyle, this pattern also removes noscript blocks, so their
            // fallback text cannot be read as a name.
            string pattern = @"<(script|style|noscript)\b[^>]*?>.*?</\1>";
            return Regex.Replace(HTML, pattern, "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        }
        private string CleanHtmlForName(string html)
        {
            string text = this.RemoveScriptAndStyleForName(html);
            // Each word in programmerRegexList is deleted from the page text; the filter only skips a word equal to
            // the whole text. Runs of two or more spaces left behind are then collapsed to one.
            string cleaned = this.programmerRegexList.Where<string>(x => !text.Equals(x)).Aggregate<string, string>(text, (current, word) => current.Replace(word, ""));
            Regex regex = new Regex(@"[ ]{2,}", RegexOptions.None);
            return regex.Replace(cleaned, " ");
        }
        private string GetTextUpTo(string text, string marker, ref int position)
        {
            if (text == null)
            {
                return "";
            }
            // Any exception, for example from Substring when position is negative, is swallowed
            // and "" is returned.
            try
            {
                // Returns the text from position up to the end of the first occurrence of marker
                // and advances position past it. For example, with the marker at index 50, length
                // 5 and position 20, it returns 35 characters and sets position to 55. It returns
                // "" if the marker ends at or before position, or if the marker is missing; in
                // that case IndexOf gives -1, so end = marker.Length - 1.
                int end = text.IndexOf(marker) + marker.Length;
                int start = position;
                if (end > start)
                {
                    int length = end - start;
                    if (length > 0)
                    {
                        string result = text.Substring(start, length);
                        position = end;
                        return result;
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        private string FindUserName(string html, string pageUrl, string marker, ref int position)
        {
            // Name search needs both the pattern list and the host list. Entries are matched by
            // index, so userTagsDomainList[i] selects the pattern _UserTagsList[i] and the per-pattern settings at
            // the same index.
            if ((this._UserTagsList == null) || (this.userTagsDomainList == null))
            {
                return "";
            }
            if ((this._UserTagsList.Count <= 0) || (this.userTagsDomainList.Count <= 0))
            {
                return "";
            }
            // The Uri is built outside the try, so a malformed pageUrl throws to the caller
            // instead of returning "".
            Uri uri = new Uri(pageUrl);
            int tagIndex = 0;
            string name = "";
            try
            {
                if (!this.m_Settings.AllowForwardSearch)
                {
                    // Backward search reads only the text between position and the end of the
                    // marker, and it advances position. Ten characters or fewer are treated as too
                    // short to hold a name.
                    string textBefore = this.GetTextUpTo(html, marker, ref position);
                    if ((textBefore != null) && (textBefore.Length > 10))
                    {
                        foreach (string host in this.userTagsDomainList)
                        {
                            // Hosts are compared as exact strings. A matching host whose pattern
                            // gives an empty Title group does not stop the loop, so a later entry
                            // for the same host can still match.
                            if (host == uri.Host)
                            {
                                try
                                {
                                    name = Regex.Match(textBefore, this._UserTagsList[tagIndex], RegexOptions.IgnoreCase).Groups["Title"].Value;
                                    if (name != string.Empty)
                                    {
                                        name = HttpUtility.HtmlDecode(name);
                                        // The name is decoded first and then stripped of tags, so
                                        // an encoded tag such as &lt;b&gt; is also removed.
                                        name = Regex.Replace(name.Trim(), "<[^<>]*>", "");
                                        //Store user preferneces that add all numbers.
                                        this.sameNameForAllNumbers = this.m_Settings.SameUserAllNumberList[tagIndex];
                                        //Store user preferences that add previous name if not found on same page.
                                        this.keepPreviousName = this.m_Settings.AllowPreviousNameIfNotFoundOnSamePageList[tagIndex];
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // tagIndex grows for every entry, matching or not, so it stays equal
                            // to the list position of host.
                            tagIndex++;
                        }
                    }
                }
                else if (this.m_Settings.AllowForwardSearch)
                {
                    // Forward search looks at everything after the marker's first occurrence. If
                    // the marker is missing, IndexOf gives -1 and the search starts at
                    // marker.Length - 1.
                    int startIndex = html.IndexOf(marker) + marker.Length;
                    string textAfter = html.Substring(startIndex, html.Length - startIndex);
                    tagIndex = 0;
                    if (textAfter.Length > 10)
                    {
                        foreach (string host in this.userTagsDomainList)
                        {
                            if (host == uri.Host)
                            {
                                try
                                {
                                    name = Regex.Match(textAfter, this._UserTagsList[tagIndex], RegexOptions.IgnoreCase).Groups["Title"].Value;
                                    if (name != string.Empty)
                                    {
                                        name = HttpUtility.HtmlDecode(name);
                                        name = Regex.Replace(name.Trim(), "<[^<>]*>", "");
                                        this.sameNameForAllNumbers = this.m_Settings.SameUserAllNumberList[tagIndex];
                                        this.keepPreviousName = this.m_Settings.AllowPreviousNameIfNotFoundOnSamePageList[tagIndex];
                                        // position moves forward only, to where the name first
                                        // appears after it, so a later call with the same position
                                        // does not find that name again.
                                        int namePosition = html.IndexOf(name, position);
                                        if (namePosition > position)
                                        {
                                            position = namePosition;
                                        }
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            tagIndex++;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure returns whatever name was found so far, which is "" unless a match
                // had already been assigned.
                return name;
            }
            return name;
        }
        private string fetchedNumberLastResortLogic(string number)
        {
            int startIndex = 0;
            int endIndex = 0;
            char[] chars = number.ToCharArray();
            // Finds the first letter, digit, '+' or '(' from the left; the search stops before the
            // last character.
            for (int i = 0; i < (number.Length - 1); i++)
            {
                if (char.IsLetterOrDigit(chars[i]) || ((chars[i] == '+') || (chars[i] == '(')))
                {
                    startIndex = i;
                    break;
                }
            }
            // From the right, only a letter or digit can end the number, so trailing ')' or '.' is
            // dropped.
            for (int j = number.Length - 1; j >= 0; j--)
            {
                if (!char.IsLetterOrDigit(chars[j]))
                {
                    continue;
                }
                endIndex = j;
                break;
            }
            // The length test comes first, so an empty string returns "" before chars is indexed.
            // A string with no letter or digit keeps endIndex at 0 and also returns "".
            if ((number.Length == 0) || !char.IsLetterOrDigit(chars[endIndex]) || (endIndex < startIndex))
            {
                return "";
            }
            // For "  (555) 123-4567." the start is 2 and the end is 15, giving "(555) 123-4567".
            return number.Substring(startIndex, (endIndex - startIndex) + 1);
        }
    }
}
