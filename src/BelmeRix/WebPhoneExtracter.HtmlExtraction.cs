/*
 * Scans web pages and local files for phone-number-shaped text and adds each accepted number, with
 * a name, page title and address, to the results grid. Crawler callbacks hand every crawled page
 * to ExtractPhonesFromHtml. That method filters the page, narrows it to body text and matches
 * candidates, splitting runs that are too long. Each candidate then passes omit, domain and
 * must-have filters and is deduplicated by its digits in the shared foundPhones dictionary before
 * grid rows are added on the UI thread. ProcessFilesList feeds local files through the same
 * extractor, or through ExtractPhonesFromText, with an empty url. The remaining handlers keep the
 * pending crawl queue, resize columns, switch tabs and track elapsed time and connectivity.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections.Concurrent;
using LinkProcessorPhoneProLib;
using System.Drawing;
using Abot.Core;
using Abot.Crawler;
using Abot.Poco;
using System.Net.NetworkInformation;
using System.Diagnostics;

namespace BelmeRix
{
    public partial class WebPhoneExtracter : Form
    {

        #region Methods

        /// <summary>
        /// Runs on crawler threads through OnPageCrawlCompleted, and from ProcessFilesList with url
        /// "". The outer catch swallows every exception, so a failure ends this page's scan
        /// silently: rows already added stay, but the counters below are not updated for that page.
        /// </summary>
        private void ExtractPhonesFromHtml(string rawContent, string url)
        {
            Regex r;
            MatchCollection matches;
            int i;
            string newUrl;
            Uri res;
            try
            {
                // The first two checks end the scan early: a nonzero state from CheckLockedTrail(0), or
                // the ex flag, which is set once the result limit has been reached further down.
                if (CheckLockedTrail(0))
                {
                    return;
                }
                if (ex) { return; }

                // The required-word test runs on the raw content, markup included, and ignores
                // case; a page passes when it contains any one of the words. A null or empty list
                // accepts every page.
                if (pageMustHaveWords != null && pageMustHaveWords.Count > 0)
                {
                    if (!pageMustHaveWords.Any(w => rawContent.ToLower().Contains(w.ToLower())))
                    {
                        return;
                    }
                }

                // The skipUrlWords test is case-sensitive, and an empty url (a local file)
                // bypasses it.
                if (url != "" && skipUrlWords.Any(url.Contains))
                {
                    return;
                }

                // pageUrl is the address written to the grid; for a google.com address it is
                // replaced below by the first embedded target.
                string pageUrl = url;
                if (url.Contains("google.com"))
                {
                    r = new Regex("(?<==).*?(?=&)", RegexOptions.IgnoreCase);
                    matches = r.Matches(url);
                    for (i = 0; i < matches.Count; i++)
                    {
                        try
                        {
                            if (matches[i].Groups[0].Value == string.Empty ||
                                (!matches[i].Groups[0].Value.Contains("http") &&
                                 !matches[i].Groups[0].Value.Contains(".")))
                            {
                                continue;
                            }

                            newUrl = matches[i].Groups[0].Value;
                            bool isValidUrl = Uri.TryCreate(newUrl, UriKind.Absolute, out res);
                            if (!isValidUrl)
                            {
                                continue;
                            }
                            else
                            {
                                pageUrl = matches[i].Groups[0].Value.ToLower();
                                break;
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The title comes from the whole raw content, before the body cut, and is empty
                // when the page has no title tag.
                string pageTitle = Regex.Match(rawContent, @"\<title\b[^>]*\>\s*(?<Title>[\s\S]*?)\</title\>",
                    RegexOptions.IgnoreCase).Groups["Title"].Value;
                var bodyStart = rawContent.IndexOf("<body", StringComparison.CurrentCultureIgnoreCase);
                var bodyEnd = rawContent.LastIndexOf("</body>", StringComparison.CurrentCultureIgnoreCase);
                // Cut from the first "<body" to the end of the last "</body>" so the title and
                // head markup are not scanned for numbers. A page lacking either tag is scanned whole.
                var formatedHtml = bodyStart < 0 || bodyEnd < 0 ? rawContent : rawContent.Substring(bodyStart, bodyEnd - bodyStart + "</body>".Length);

                // Candidates are matched in the text produced by HtmlToText, while name lookups
                // below use CleanHtmlForName on the full raw content.
                formatedHtml = HtmlToText(formatedHtml);

                MatchCollection mc = Regex.Matches(formatedHtml, m_sPhoneCharsRegEx);
                string username = "";
                // startIndex is passed by ref to FindUserName for every candidate on this page, so
                // the position carries from one lookup to the next and restarts at 0 for each
                // page.
                int startIndex = 0;
                string nameHtml = CleanHtmlForName(rawContent);
                // Both flags are fields reset at the start of each page. keepPreviousName turns
                // true inside the grid-add delegates, so after the first row on a page a failed
                // lookup no longer clears username.
                sameNameForAllNumbers = false;
                keepPreviousName = false;
                for (i = 0; i < mc.Count; i++)
                {
                    // The user name from the saved tags for this host: once one is found with "same
                    // name for all numbers" it is kept; otherwise a miss keeps the previous name only
                    // when that is allowed. Local files (no url) have no host.
                    if (!sameNameForAllNumbers && url != "")
                    {
                        string name = FindUserName(nameHtml, url, mc[i].Groups[0].Value.Trim(), ref startIndex);
                        if (name != "" || !keepPreviousName)
                        {
                            username = name;
                        }
                    }

                    // Everything except digits, "+", ".", space, "," and "-" is removed, and the
                    // result is not trimmed again. For example, "Tel: (555) 123-4567" becomes "
                    // 555 123-4567", with a leading space: two spaces and one dash.
                    string phone = Regex.Replace(mc[i].Groups[0].Value.ToLower().Trim(), @"[^0-9+. ,-]", "");

                    // A candidate with more separators than the settings allow is dropped without
                    // further checks. The example above needs Spaces of at least 2 and Dashes of
                    // at least 1.
                    if (Regex.Matches(phone, @"[-]").Count <= m_Settings.Dashes &&
                        Regex.Matches(phone, @"[.]").Count <= m_Settings.Dots &&
                        Regex.Matches(phone, @"[ ]").Count <= m_Settings.Spaces &&
                        Regex.Matches(phone, @",").Count <= m_Settings.Commas)
                    {
                        // Three outcomes follow. More than 15 digits triggers a re-scan for
                        // smaller runs. Fewer than m_iMinPhoneLength digits drops the candidate,
                        // because the inner branch handles only the over-15 case. Anything else
                        // goes to the single-number path in the else branch.
                        var letterCount = phone.Count(char.IsDigit);
                        if (letterCount < m_iMinPhoneLength || letterCount > 15)
                        {
                            if (letterCount > 15)
                            {
                                // Re-scan the raw match for smaller number-shaped runs. Each run
                                // is then judged against the m_iMinPhoneLength..m_iMaxPhoneLength digit range instead of the
                                // fixed 15.
                                MatchCollection more = Regex.Matches(mc[i].Groups[0].Value.ToLower().Trim(),
                                    @"([+(]?\d{0,2}[)]?)([-/.\s]?\d+)+");
                                for (int j = 0; j < more.Count; j++)
                                {
                                    // Each run is stripped with the same character set as the
                                    // whole candidate.
                                    phone = Regex.Replace(more[j].Groups[0].Value.ToLower().Trim(), @"[^0-9., +-]", "");
                                    letterCount = phone.Count(char.IsDigit);
                                    if (letterCount < m_iMinPhoneLength || letterCount > m_iMaxPhoneLength)
                                    {
                                        // A run outside the digit range is split on the first of
                                        // dash, comma, dot or space that occurs exactly once,
                                        // checked in that order. For example, "555-1234 555-9876"
                                        // has two dashes and one space, so it is split on the
                                        // space. A run where none of these occurs exactly once is
                                        // skipped.
                                        char separator;
                                        if (Regex.Matches(phone, "-").Count == 1)
                                        {
                                            separator = '-';
                                        }
                                        else if (Regex.Matches(phone, ",").Count == 1)
                                        {
                                            separator = ',';
                                        }
                                        else if (Regex.Matches(phone, "[.]").Count == 1)
                                        {
                                            separator = '.';
                                        }
                                        else if (Regex.Matches(phone, "[ ]").Count == 1)
                                        {
                                            separator = ' ';
                                        }
                                        else
                                        {
                                            continue;
                                        }

                                        // Parts containing any do-not-call entry are dropped,
                                        // matched case-insensitively. Parts that fail the m_sPhoneRegEx
                                        // pattern are dropped as well.
                                        var splitPhones = phone.Split(separator)
                                            .Where(splitPhone => omitPhoneList == null || !omitPhoneList.Any(w => splitPhone.ToLower().Contains(w.ToLower())))
                                            .Where(splitPhone => Regex.Match(splitPhone, m_sPhoneRegEx).Success);

                                        // Split parts are never checked against m_iMinPhoneLength.
                                        // Only m_sPhoneRegEx, the filters and the
                                        // m_iMaxPhoneLength cap below limit them.
                                        foreach (string splitPhone in splitPhones)
                                        {
                                            // domainRegexList is applied unless the whole fragment is
                                            // no more than a bracket prefix such as "+44" or "(1)".
                                            if (domainRegexList.Count > 0 && !Regex.Match(splitPhone, @"^([+(]?\d{0,2}[)]?)$").Success)
                                            {
                                                if (!domainRegexList.Any(w => splitPhone.ToLower().Contains(w.ToLower())))
                                                {
                                                    continue;
                                                }
                                            }

                                            if (phoneMustHaveList.Count > 0)
                                            {
                                                // Modes 0 and 1 apply the same case-insensitive
                                                // contains test; mode 2 compares case-sensitively.
                                                // Any other phoneFilterMatchSide value applies no phoneMustHaveList filter.
                                                switch (phoneFilterMatchSide)
                                                {
                                                    case 0:
                                                        if (!phoneMustHaveList.Any(w => splitPhone.ToLower().Contains(w.ToLower())))
                                                        {
                                                            continue;
                                                        }
                                                        break;
                                                    case 1:
                                                        if (!phoneMustHaveList.Any(w => splitPhone.ToLower().Contains(w.ToLower())))
                                                        {
                                                            continue;
                                                        }
                                                        break;
                                                    case 2:
                                                        if (!phoneMustHaveList.Any(splitPhone.Contains))
                                                        {
                                                            continue;
                                                        }

                                                        break;
                                                }
                                            }

                                            // Uniqueness is decided on digits alone, so "555-1234"
                                            // and "555.1234" count as one number. TryAdd on the
                                            // shared foundPhones dictionary keeps this atomic across
                                            // crawler threads. The row is added on the grid's UI
                                            // thread.
                                            if (splitPhone.Count(char.IsDigit) <= m_iMaxPhoneLength &&
                                                foundPhones.TryAdd(Regex.Replace(splitPhone, @"[^0-9]", ""), null))
                                            {
                                                // Invoke blocks this crawler thread until the UI
                                                // thread has added the row, so the row carries
                                                // username, pageTitle and pageUrl as they stand at
                                                // this call.
                                                dataGridViewResults.Invoke(new MethodInvoker(delegate
                                                {
                                                    dataGridViewResults.Rows.Add(splitPhone, username, pageTitle, pageUrl);
                                                    keepPreviousName = true;
                                                }));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For a run inside the digit range, the omit test is
                                        // case-sensitive and checks the unstripped run text,
                                        // unlike the case-insensitive test on split parts.
                                        if (omitPhoneList != null && omitPhoneList.Any(w => more[j].Groups[0].Value.Contains(w)))
                                        {
                                            continue;
                                        }

                                        // m_sPhoneRegEx is matched against the raw run, while the
                                        // domain and must-have filters below use the stripped
                                        // phone.
                                        if (Regex.Match(more[j].Groups[0].Value, m_sPhoneRegEx).Success)
                                        {
                                            // The bracket-prefix exemption is tested on the
                                            // stripped phone.
                                            if (domainRegexList.Count > 0 && !Regex.Match(phone, @"^([+(]?\d{0,2}[)]?)$").Success)
                                            {
                                                if (!domainRegexList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                                {
                                                    continue;
                                                }
                                            }

                                            if (phoneMustHaveList.Count > 0)
                                            {
                                                switch (phoneFilterMatchSide)
                                                {
                                                    case 0:
                                                        if (!phoneMustHaveList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                                        {
                                                            continue;
                                                        }
                                                        break;
                                                    case 1:
                                                        if (!phoneMustHaveList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                                        {
                                                            continue;
                                                        }
                                                        break;
                                                    case 2:
                                                        if (!phoneMustHaveList.Any(phone.Contains))
                                                        {
                                                            continue;
                                                        }

                                                        break;
                                                }
                                            }

                                            int letterCount_NUMBER = phone.Count(char.IsDigit);
                                            if (letterCount_NUMBER <= m_iMaxPhoneLength &&
                                               foundPhones.TryAdd(Regex.Replace(phone, @"[^0-9]", ""), null))
                                            {
                                                dataGridViewResults.Invoke(new MethodInvoker(delegate
                                                {
                                                    dataGridViewResults.Rows.Add(phone, username, pageTitle, pageUrl);
                                                    keepPreviousName = true;
                                                }));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This path takes candidates from m_iMinPhoneLength up to 15 digits.
                            // The omit test is case-sensitive and runs on the raw match.
                            if (omitPhoneList != null && omitPhoneList.Any(w => mc[i].Groups[0].Value.Contains(w)))
                            {
                                continue;
                            }
                            // As in the run path, the pattern is tested on the raw match, while
                            // the filters below work on the stripped phone.
                            if (Regex.Match(mc[i].Groups[0].Value, m_sPhoneRegEx).Success)
                            {
                                if (domainRegexList.Count > 0 && !Regex.Match(phone, @"^([+(]?\d{0,2}[)]?)$").Success)
                                {
                                    if (!domainRegexList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                    {
                                        continue;
                                    }
                                }

                                if (phoneMustHaveList.Count > 0)
                                {
                                    switch (phoneFilterMatchSide)
                                    {
                                        case 0:
                                            if (!phoneMustHaveList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                            {
                                                continue;
                                            }
                                            break;
                                        case 1:
                                            if (!phoneMustHaveList.Any(w => phone.ToLower().Contains(w.ToLower())))
                                            {
                                                continue;
                                            }
                                            break;
                                        case 2:
                                            if (!phoneMustHaveList.Any(phone.Contains))
                                            {
                                                continue;
                                            }

                                            break;
                                    }
                                }
                                // Because the earlier cap is 15 rather than m_iMaxPhoneLength, the
                                // digit check here still decides. With m_iMaxPhoneLength at 12, a
                                // 14-digit candidate reaches this point and is not added.
                                var phoneDigits = phone.Count(char.IsDigit);
                                // Unlike the other two add paths, this one also needs
                                // InvokeRequired. A call made on the UI thread therefore records
                                // nothing, and the number is not entered into foundPhones either.
                                if (phoneDigits <= m_iMaxPhoneLength && dataGridViewResults.InvokeRequired &&
                                    foundPhones.TryAdd(Regex.Replace(phone, @"[^0-9]", ""), null))
                                {
                                    dataGridViewResults.Invoke(new MethodInvoker(delegate
                                    {
                                        dataGridViewResults.Rows.Add(phone, username, pageTitle, pageUrl);
                                        keepPreviousName = true;
                                    }));
                                }
                            }
                        }
                    }
                }

                // Domains are recorded only while isProcessingFiles is false, before the counts below show them.
                if (!isProcessingFiles)
                {
                    AddUrlToConcurrentDomains(url);
                }

                // The counter pagesProcessed is bumped atomically, since several crawler threads update it at once.
                Interlocked.Increment(ref pagesProcessed);
                // All three label updates test labelProcessedCount.InvokeRequired and are
                // marshalled through dataGridViewResults.Invoke. A call made on the UI thread
                // updates none of the labels.
                if (labelProcessedCount.InvokeRequired)
                {
                    dataGridViewResults.Invoke(new MethodInvoker(delegate
                    {
                        labelProcessedCount.Text = pagesProcessed.ToString();
                    }));
                }

                if (labelProcessedCount.InvokeRequired)
                {
                    dataGridViewResults.Invoke(new MethodInvoker(delegate
                    {
                        // The shown count is RowCount minus one; for example, RowCount 6 shows 5.
                        labelNumbersCount.Text = (dataGridViewResults.RowCount - 1).ToString();
                    }));
                }
                if (labelProcessedCount.InvokeRequired)
                {
                    dataGridViewResults.Invoke(new MethodInvoker(delegate
                    {
                        labelDomainsCount.Text = foundDomains.Count.ToString();
                    }));
                }

                // When isProcessingFiles is set, the method returns here before the limit check.
                if (isProcessingFiles)
                {
                    return;
                }

                // When ao equals bj, the row limit below is not applied.
                if (ao == bj)
                {
                    return;
                }

                // The result limit applies only while ao differs from bj and the grid holds more
                // than m_iMaxUnregisteredPhones rows.
                if (dataGridViewResults.RowCount <= m_iMaxUnregisteredPhones)
                {
                    return;
                }

                // Reading and clearing fy under the lock lets only one thread handle the limit;
                // threads that arrive later find fy false and return. Setting ex to true makes
                // every later call return at the top of this method.
                lock (fz)
                {
                    if (!fy)
                    {
                        return;
                    }

                    ex = true;
                    CheckForStop();
                    fy = false;
                    // The message box is modal and shown while the lock is held, so other threads
                    // that reach the lock wait until it is dismissed.
                    MessageBox.Show(m_sRegistrationMsg, "Web Phone Extactor ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Unless C30A0.Activate() returns 1, the method returns here with ex still
                    // set. On 1, ao is set to bj, so later pages skip the limit check. The notice
                    // panel and button are then hidden, cc is started when idle, and the clipboard
                    // mode is changed on the grid's thread.
                    if (C30A0.Activate() != 1)
                    {
                        return;
                    }

                    ao = bj;
                    panelUnregistered.Visible = false;
                    toolStripButtonActivate.Visible = false;
                    if (!cc.IsBusy)
                    {
                        cc.RunWorkerAsync();
                    }

                    dataGridViewResults.Invoke(new MethodInvoker(delegate { dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText; }));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Static crawler callback that reaches the form through mainWindow. The page is recorded
        /// by AbsoluteUri, the same key OnBackupLinkOnStop looks up, while the extractor receives
        /// Uri.ToString().
        /// </summary>
        private static void OnPageCrawlCompleted(object sender, PageCrawlCompletedArgs e)
        {

            // Extract first, then record the address in dictCrawledPages. OnBackupLinkOnStop treats addresses in dictCrawledPages as
            // done and never re-queues them.
            mainWindow.ExtractPhonesFromHtml(e.CrawledPage.RawContent, e.CrawledPage.Uri.ToString());
            dictCrawledPages.TryAdd(e.CrawledPage.Uri.AbsoluteUri, null);

        }

        /// <summary>
        /// Pages whose links may not be crawled need no handling.
        /// </summary>
        private static void OnPageLinksCrawlDisallowed(object sender, PageLinksCrawlDisallowedArgs e)
        {
        }

        /// <summary>
        /// Disallowed pages need no handling.
        /// </summary>
        private static void OnPageCrawlDisallowed(object sender, PageCrawlDisallowedArgs e)
        {
        }

        private static void OnLinksHistory(object sender, PagesCrawlHistoryArgs e)
        {

            // Keep the crawler's pending queue, so that OnBackupLinkOnStop can push pages back into it
            // when the crawl stops.
            qPageTocrawl = e._pagesToCrawl;

        }
        /// <summary>
        /// A page goes back into the pending queue only when it has not been crawled and is not
        /// already queued; Contains scans the whole queue. Every exception is swallowed, so if
        /// qPageTocrawl has not yet been set by OnLinksHistory, the page is not re-queued.
        /// </summary>
        private static void OnBackupLinkOnStop(object sender, MyBackupLinksOnStopArg e)
        {
            try
            {

                if (dictCrawledPages.ContainsKey(e.page.Uri.AbsoluteUri))
                {
                    return;
                }
                if (!qPageTocrawl.Contains(e.page))
                {
                    qPageTocrawl.Enqueue(e.page);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maximizes the window and applies the stored preferences before deciding whether to
        /// restore the last session.
        /// </summary>
        private void WebPhoneExtracterM_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            PopulatePreferences();

            
            // The last session is restored only when ao equals bj, auto-save is on, and "load last
            // search and data" is set. The data loads on its own thread while LoadSearchSettings runs
            // here.
            if (ao != bj)
            {
                return;
            }

            if (!m_Settings.AutoSave || m_Settings.bLoadLastSearchAndData == false)
            {
                return;
            }

            // LoadAutoSaveData runs on a new foreground thread while LoadSearchSettings runs here
            // at the same time.
            new Thread(LoadAutoSaveData).Start();
            LoadSearchSettings();


        }

        private void ResizeListColumns()
        {
            // The four result columns share the grid width in quarters with small offsets. The
            // visit-site link is hidden when panelHeader is narrower than 850 pixels.
            dataGridViewResults.Columns[0].Width = dataGridViewResults.Width / 4 - 75;
            // For a 1000-pixel grid, the columns get 175, 230, 250 and 260 pixels, 915 in total.
            dataGridViewResults.Columns[1].Width = dataGridViewResults.Width / 4 - 20;
            dataGridViewResults.Columns[2].Width = dataGridViewResults.Width / 4;
            dataGridViewResults.Columns[3].Width = dataGridViewResults.Width / 4 + 10;
            // The search-engine list splits its width into two columns. Each single-column list
            // fills its width minus 25.
            listViewSearchEngines.Columns[0].Width = listViewSearchEngines.Width / 2 - 5;
            listViewSearchEngines.Columns[1].Width = listViewSearchEngines.Width / 2 - 15;
            listViewDirectorySites.Columns[0].Width = listViewDirectorySites.Width - 25;
            listViewKeywords.Columns[0].Width = listViewKeywords.Width - 25;
            listViewWebSites.Columns[0].Width = listViewWebSites.Width - 25;
            listViewFiles.Columns[0].Width = listViewFiles.Width - 25;
            linkLabelVisitSite.Visible = panelHeader.Width >= 850;
        }

        #endregion

        #region Events

        #region RESIZE - EVENTS

        private void WebPhoneExtracterM_Resize(object sender, EventArgs e)
        {
            ResizeListColumns();
        }

        private void WebPhoneExtracterM_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the form background on every Paint event, using the event's graphics.
            base.OnPaintBackground(e);
        }

        #endregion

        #region GENERAL - EVENTS
        /// <summary>
        /// Shared Delete-key handler. The sender is cast to ListView, so it must only be attached
        /// to list views.
        /// </summary>
        private void ListView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Delete)
            {
                return;
            }

            // Removing an item also removes it from SelectedItems, so walking backward keeps the
            // remaining indexes valid.
            for (int i = ((ListView)sender).SelectedItems.Count - 1; i >= 0; i--)
            {
                ListViewItem item = ((ListView)sender).SelectedItems[i];
                ((ListView)sender).Items.Remove(item);
            }
        }

        private void cmdClearKeywordsList_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show("Are you sure to clear the keywords list?", "Web Phone Extactor ",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Items are removed from last to first so that each index still points to an item.
            for (int i = listViewKeywords.Items.Count - 1; i >= 0; i--)
            {
                ListViewItem item = listViewKeywords.Items[i];
                listViewKeywords.Items.Remove(item);
            }
        }

        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column widths are recalculated because the newly shown tab's lists may have a
            // different size.
            ResizeListColumns();
            switch (tabControlMain.SelectedIndex)
            {
                case 0:
                    {
                        Point top = checkBoxResume.Location;
                        // Moves checkBoxResume up 10 pixels only while the new Y stays at or below resumeCheckBoxY.
                        // Repeated switching between tabs then keeps the shift within that limit.
                        if ((top.Y - 10) <= resumeCheckBoxY)
                        {
                            top.Y = top.Y - 10;
                        }

                        checkBoxResume.Location = top;

                        checkBoxResume.Visible = true;
                        ShowCrawlModeOptions(false);
                        break;
                    }



                // Tabs 1 and 3 show the crawl-mode options and move checkBoxResume down 10 pixels
                // if the result stays at or below resumeCheckBoxY. For example, with
                // resumeCheckBoxY 100, Y 90 becomes 100, and at Y 100 it stays put because 110 is
                // too far.
                case 1:
                case 3:
                    {
                        Point top = checkBoxResume.Location;
                        if (top.Y + 10 <= resumeCheckBoxY)
                        {
                            top.Y = top.Y + 10;
                        }

                        checkBoxResume.Location = top;
                        checkBoxResume.Visible = true;
                        ShowCrawlModeOptions(true);
                        break;
                    }
                // Every other tab hides both the resume box and the crawl-mode options.
                default:
                    {
                        checkBoxResume.Visible = false;
                        ShowCrawlModeOptions(false);
                        break;
                    }
            }
        }

        private void ShowCrawlModeOptions(bool visible = true)
        {
            radioButtonLight.Visible = visible;
            radioButtonNormal.Visible = visible;
            radioButtonLocal.Visible = visible;
        }

        /// <summary>
        /// Returns at once unless a crawl is running. Hours come from TimeSpan.Hours, so days are
        /// dropped: a 25-hour run shows 01:00:00.
        /// </summary>
        private void UpdateElapsedTime()
        {
            if (!isCrawling)
            {
                return;
            }

            var span = crawlStopwatch.Elapsed;
            string elapsedTime =
                $"Time Elapse: {span.Hours:00}:{span.Minutes:00}:{span.Seconds:00}";

            // The label is only updated when this runs off the UI thread.
            if (labelElapsed.InvokeRequired)
            {
                labelElapsed.Invoke(
                    new MethodInvoker(delegate
                    {
                        labelElapsed.Text = elapsedTime;
                    }));
            }

            // File processing has no network check, so the method stops here.
            if (isProcessingFiles)
            {
                return;
            }

            // With no connection crawlThread is suspended and the offline indicator is shown. crawlThread
            // is resumed only when isPaused is false and the thread is actually suspended, because
            // Resume on a running thread throws.
            if (C30A0.IsInternetAvailable() == 0)
            {

                crawlThread.Suspend();
                labelOffline.Invoke(new MethodInvoker(delegate { labelOffline.Visible = true; }));
                labelCurrentUrl.Invoke(new MethodInvoker(delegate { labelCurrentUrl.Visible = false; }));
                return;
            }

            if (!isPaused && crawlThread.ThreadState == System.Threading.ThreadState.Suspended)
            {
                crawlThread.Resume();
                labelOffline.Invoke(new MethodInvoker(delegate { labelOffline.Visible = false; }));
                labelCurrentUrl.Invoke(new MethodInvoker(delegate { labelCurrentUrl.Visible = true; }));
            }


        }

        /// <summary>
        /// Files are added only when FindWholeItem finds no matching item in listViewFiles. Each
        /// duplicate is reported separately, and the remaining selected files are still added.
        /// </summary>
        private void AddFiles_Click(object sender, EventArgs e)
        {

            var fd = new OpenFileDialog();
            fd.Filter =
                @"Files (*.html;*.htm;*.txt;*.csv)|*.HTML;*.HTM;*.TXT;*.CSV";
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;
            fd.Multiselect = true;
            fd.Title = "Raw Files having Phone Numbers";
            var result = fd.ShowDialog();
            if (result != DialogResult.OK) return;

            foreach (var filename in fd.FileNames)
            {
                try
                {
                    var found = FindWholeItem(listViewFiles, filename);
                    if (found == null || !listViewFiles.Items.Contains(found))
                    {
                        listViewFiles.Items.Add(new ListViewItem(filename));
                    }
                    else
                    {
                        MessageBox.Show("Item already exists in list:" + filename);
                    }
                }
                catch (System.Security.SecurityException ex)
                {
                    MessageBox.Show(
                        "Security error. Please contact your administrator for details.\\n\\n" +
                        "Error message: " + ex.Message + "\\n\\n" +
                        "Details (send to Support):\\n\\n" + ex.StackTrace
                    );
                }
                catch (Exception ex)
                {
                    // The message shows the name from its last backslash onward.
                    MessageBox.Show("Cannot display the image: " + filename.Substring(filename.LastIndexOf('\\')) +
                                    ". You may not have permission to read the file, or " +
                                    "it may be corrupt.\\n\\nReported error: " + ex.Message);
                }
            }
        }       

        private void ClearFiles_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to clear the files list?", "Web Phone Extactor ", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Removal runs from last to first so that each index stays valid.
            for (int i = listViewFiles.Items.Count - 1; i >= 0; i--)
            {
                ListViewItem item = listViewFiles.Items[i];
                listViewFiles.Items.Remove(item);
            }

        }

        /// <summary>
        /// Reads list items and sets labels through Invoke, so it is run off the UI thread. Files
        /// are processed from the last list item to the first.
        /// </summary>
        private void ProcessFilesList()
        {
            // Returns without calling FinishCrawl when no crawl is running.
            if (!isCrawling)
            {
                return;
            }

            string path = "";
            for (int i = listViewFiles.Items.Count - 1; i >= 0; i--)
            {
                // Unlike the extractor's strict "greater than", this check fires once the grid
                // holds at least m_iMaxUnregisteredPhones rows. Every outcome ends in break, so
                // the remaining files are skipped even after a successful activation.
                if (ao != bj && dataGridViewResults.RowCount >= m_iMaxUnregisteredPhones)
                {
                    MessageBox.Show(m_sRegistrationMsg);
                    if (C30A0.Activate() != 1)
                    {
                        break;
                    }

                    panelUnregistered.Visible = false;
                    toolStripButtonActivate.Visible = false;
                    if (!dataGridViewResults.InvokeRequired)
                    {
                        break;
                    }

                    dataGridViewResults.Invoke(new MethodInvoker(delegate { dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText; }));
                    break;
                }

                // If this runs on the UI thread, path is never assigned and stays empty, so
                // File.Exists rejects it and the file is skipped.
                if (listViewFiles.InvokeRequired)
                {
                    listViewFiles.Invoke(new MethodInvoker(delegate { path = listViewFiles.Items[i].Text; }));
                    if (labelCurrentUrl.InvokeRequired)
                    {
                        labelCurrentUrl.Invoke(new MethodInvoker(delegate { labelCurrentUrl.Text = path; }));
                    }
                }

                if (File.Exists(path))
                {
                    if (radioButtonTextFiles.Checked)
                    {
                        string content = "";
                        int lineCount = 0;
                        foreach (string line in File.ReadLines(path))
                        {
                            if (lineCount++ > 1000)
                            {
                                content = content + line + Environment.NewLine;
                                // An empty url means ExtractPhonesFromText gets no page address
                                // for the results.
                                ExtractPhonesFromText(content, "");
                                content = "";
                                lineCount = 0;
                            }
                            else
                            {
                                content = content + line + Environment.NewLine;
                            }
                        }

                        if (content.Length > 0)
                        {
                            ExtractPhonesFromText(content, "");
                        }
                    }
                    else
                    {
                        // HTML files are read whole and go through the same extractor with an
                        // empty url, so skip words, google address parsing and name lookups do not
                        // apply.
                        ExtractPhonesFromHtml(File.ReadAllText(path), "");
                    }
                }
            }

            // FinishCrawl runs after the loop ends normally, after a break, and when the list is
            // empty.
            mainWindow.FinishCrawl();
        }
        #endregion

        #endregion

    }
}
