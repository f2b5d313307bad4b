/*
 * Filters phone-number candidates out of page text and writes the ones that pass into the results
 * grid. Alongside it sit a link-harvesting variant, a hardware identifier built from WMI, form and
 * grid handlers, a reflection switch for the framework's header parsing, and a background license
 * check. ExtractPhonesFromText and CrawlerProcessPageCrawlCompleted run off the UI thread and send
 * every grid or label change through Invoke. Both share foundPhones, so a key already added is not
 * shown again, and both read the filter lists that StartButton_Click fills before the worker
 * starts. BgTrialChecker_DoWork and CheckLockedTrail share B40AA under the fl lock, and
 * ExtractPhonesFromText returns at once when it is set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Reflection;
using System.Net;
using Abot.Crawler;
using Abot.Poco;
using System.Diagnostics;
using System.Net.Mail;
using LinkProcessorPhoneProLib;
using System.Net.Sockets;

namespace BelmeRix
{
    public partial class WebPhoneExtracter : Form
    {
        /// <summary>
        /// Runs every match of m_sPhoneCharsRegEx through a chain of filters: separator counts,
        /// digit count, omit list, minimum-length pattern, domain list, must-have list and maximum
        /// length. A match with more than 15 digits is split into shorter runs that go through the
        /// same chain. Any exception is swallowed, so a page that fails is simply not counted.
        /// </summary>
        private void ExtractPhonesFromText(string content, string pageUrl)
        {
            try
            {

                if (CheckLockedTrail(0)) { return; }

                if (ex) { return; }
                if (!isCrawling) { return; }
                // Pages whose URL contains any skipUrlWords entry are skipped; an empty URL
                // bypasses this test.
                if (pageUrl != "" && skipUrlWords.Any(url => pageUrl.Contains(url))) { return; }
                MatchCollection phoneMatches = Regex.Matches(content, m_sPhoneCharsRegEx);
                sameNameForAllNumbers = false;
                keepPreviousName = false;
                for (int i = 0; i < phoneMatches.Count; i++)
                {
                    // number keeps only digits, '+' and '-'; for example '(555) 123-4567' becomes
                    // '555123-4567'.
                    var number = Regex.Replace(phoneMatches[i].Groups[0].Value.ToLower().Trim(),
                    @"[^0-9+-]", "");

                    // Dots, spaces and commas are counted in the match itself, since number no longer holds them.
                    string match = phoneMatches[i].Groups[0].Value.Trim();
                    // Separator limits come from settings. Dashes are counted in number, while the
                    // others are counted in the raw match. With Dashes = 1, '555-123-4567' has two
                    // dashes and is rejected.
                    if (Regex.Matches(number, @"[-]").Count <= m_Settings.Dashes && Regex.Matches(match, @"[.]").Count <= m_Settings.Dots && Regex.Matches(match, @"[ ]").Count <= m_Settings.Spaces && Regex.Matches(match, @",").Count <= m_Settings.Commas)
                    {
                        var count = number.Count(char.IsDigit);
                        // 15 is a fixed ceiling for one number, and m_iMaxPhoneLength is checked
                        // later. A count above the settings maximum but not above 15 is still
                        // rejected there.
                        if (count >= m_iMinPhoneLength && count <= 15)
                        {
                            // Patterns are tested against the raw match text with Contains, not
                            // against the cleaned number.
                            if (omitPhoneList != null && omitPhoneList.Any((test) => phoneMatches[i].Groups[0].Value.Contains(test)))
                            {
                                continue;
                            }

                            if (Regex.Match(phoneMatches[i].Groups[0].Value, m_sPhoneRegEx).Success)
                            {

                                // The domain list applies only when it is non-empty, and a number
                                // that is only a short prefix such as '+1' or '(44)' passes
                                // untouched. Otherwise number must contain one entry as a plain
                                // substring; entries are not used as regexes here.
                                if (domainRegexList.Count > 0 && !Regex.Match(number, @"^([+(]?\d{0,2}[)]?)$").Success && !domainRegexList.Any((check) => number.Contains(check)))
                                {
                                    continue;
                                }

                                if (phoneMustHaveList.Count > 0)
                                {
                                    // phoneFilterMatchSide picks where the must-have tokens are
                                    // sought: 0 the raw match, 1 the page URL, 2 the cleaned
                                    // number. Any other value applies no must-have filter.
                                    switch (phoneFilterMatchSide)
                                    {
                                        case 0:
                                            if (!phoneMustHaveList.Any((check) => phoneMatches[i].Groups[0].Value.Contains(check)))
                                            {
                                                //skip if not found
                                                continue;
                                            }
                                            break;

                                        case 1:
                                            if (!phoneMustHaveList.Any((check) => pageUrl.Contains(check)))
                                            {
                                                continue;
                                            }
                                            break;

                                        case 2:
                                            if (!phoneMustHaveList.Any((check) => number.Contains(check)))
                                            {
                                                continue;
                                            }
                                            break;
                                    }
                                }

                                // The settings upper bound is counted on the digits of number.
                                if (number.Count(char.IsDigit) <= m_iMaxPhoneLength)
                                {
                                    // Rows are added only when this runs off the UI thread; a call
                                    // on the UI thread adds no row.
                                    if (dataGridViewResults.InvokeRequired)
                                    {
                                        // The key is digits only, so '555-1234' and '5551234'
                                        // count as one number and only the first page to report it
                                        // adds a row.
                                        if (foundPhones.TryAdd(Regex.Replace(number, @"[^0-9]", ""), null))
                                        {
                                            dataGridViewResults.Invoke(new MethodInvoker(() =>
                                            {
                                                // Columns are the number as extracted, two empty
                                                // cells and the source URL;
                                                // GridMainView_CellDoubleClick opens the URL from
                                                // index 3.
                                                dataGridViewResults.Rows.Add(number, "", "", pageUrl);
                                            }));//if add fails it will be duplicate, don't add.
                                        }
                                    }
                                }
                            }
                        }
                        else if (count > 15)
                        {
                            // A long match is re-split into runs. Each run is an optional prefix
                            // such as '+1' or '(44)' followed by digit groups joined by at most
                            // one '-', '/', '.' or whitespace. For example '5551234567,
                            // 5559876543' gives '5551234567' and ' 5559876543', because the comma
                            // ends the first run.
                            MatchCollection runs = Regex.Matches(phoneMatches[i].Groups[0].Value.ToLower().Trim(),
                                @"([+(]?\d{0,2}[)]?)([-/.\s]?\d+)+");

                            for (int j = 0; j < runs.Count; j++)
                            {
                                number = Regex.Replace(runs[j].Groups[0].Value.ToLower().Trim(),
                @"[^0-9+-]", "");

                                count = number.Count(char.IsDigit);
                                // Runs allow up to 16 digits rather than 15; the settings maximum
                                // still applies below.
                                if (count >= m_iMinPhoneLength && count <= 16)
                                {

                                    if (omitPhoneList != null && omitPhoneList.Any((test) => runs[j].Groups[0].Value.Contains(test)))
                                    {
                                        continue;
                                    }

                                    if (Regex.Match(runs[j].Groups[0].Value, m_sPhoneRegEx).Success)
                                    {

                                        if (domainRegexList.Count > 0 && !Regex.Match(number, @"^([+(]?\d{0,2}[)]?)$").Success && !domainRegexList.Any((check) => number.Contains(check)))
                                        {
                                            continue;
                                        }

                                        if (phoneMustHaveList.Count > 0)
                                        {
                                            switch (phoneFilterMatchSide)
                                            {
                                                case 0:
                                                    if (!phoneMustHaveList.Any((check) => runs[j].Groups[0].Value.Contains(check)))
                                                    {
                                                        //skip if not found
                                                        continue;
                                                    }
                                                    break;

                                                case 1:
                                                    if (!phoneMustHaveList.Any((check) => pageUrl.Contains(check)))
                                                    {
                                                        continue;
                                                    }
                                                    break;

                                                case 2:
                                                    if (!phoneMustHaveList.Any((check) => number.Contains(check)))
                                                    {
                                                        continue;
                                                    }
                                                    break;
                                            }
                                        }

                                        if (number.Count(char.IsDigit) <= m_iMaxPhoneLength)
                                        {
                                            if (dataGridViewResults.InvokeRequired)
                                            {
                                                if (foundPhones.TryAdd(Regex.Replace(number, @"[^0-9]", ""), null))
                                                {
                                                    dataGridViewResults.Invoke(new MethodInvoker(() =>
                                                    {
                                                        dataGridViewResults.Rows.Add(number, "", "", pageUrl);
                                                    }));//if add fails it will be duplicate, don't add.
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }



                }



                // Counted for every page that gets here, whether or not a number was found. The
                // label updates also run only off the UI thread, and the numbers label shows
                // RowCount minus one.
                pagesProcessed += 1;
                if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelProcessedCount.Text = "" + pagesProcessed));
                if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelNumbersCount.Text = "" + (dataGridViewResults.RowCount - 1)));
                if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelDomainsCount.Text = "" + foundDomains.Count));


                // The row-limit steps below apply only to crawling, not to file processing.
                if (isProcessingFiles) { return; }

                if (ao == bj) { return; }


                // Once the grid holds more rows than m_iMaxUnregisteredPhones and ao differs from
                // bj, ex is set so later calls return at once. CheckForStop then halts the run
                // before the message is shown.
                if (dataGridViewResults.RowCount <= m_iMaxUnregisteredPhones) { return; }
                ex = true;
                CheckForStop();

                MessageBox.Show(m_sRegistrationMsg);
                // Any result other than 1 leaves ex set, so extraction stays off until
                // StartButton_Click clears it on the next run.
                if (C30A0.Activate() != 1) { return; }


                // After a result of 1, ao takes bj's value so the limit check above passes from
                // then on, and the unregistered panel and button are hidden.
                ao = bj;
                panelUnregistered.Visible = false;
                toolStripButtonActivate.Visible = false;

                if (!cc.IsBusy)
                {
                    cc.RunWorkerAsync();
                }
                if (dataGridViewResults.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText));

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Link counterpart of ExtractPhonesFromText: it matches URL-shaped text and records each
        /// link lower-cased in foundPhones. Because this is the same dictionary that holds phone
        /// digits, links and numbers share one duplicate set, and case variants of a link count
        /// once.
        /// </summary>
        private void CrawlerProcessPageCrawlCompleted(string content, string pageUrl)
        {
            if (!isCrawling) { return; }

            // Matches a scheme or 'www' prefix, a host of letters, digits, dots and hyphens, then
            // any number of '/'-led path segments. A ':port' ends the match before the port.
            Regex linkRegex = new Regex(@"((https?|ftp|file)\://|www.)[A-Za-z0-9\.\-]+(/[A-Za-z0-9\?\&\=;\+!'\(\)\*\-\._~%]*)*", RegexOptions.IgnoreCase);
            var links = linkRegex.Matches(content);
            MatchCollection phoneMatches = Regex.Matches(content, m_sPhoneCharsRegEx);

            for (var i = 0; i < links.Count; i++)
            {

                if (omitPhoneList != null && omitPhoneList.Any((test) => links[i].Groups[0].Value.Contains(test)))
                {
                    continue;
                }
                if (dataGridViewResults.InvokeRequired)
                {
                    //compare url
                    if (foundPhones.TryAdd(links[i].Groups[0].Value.ToLower(), null))
                    {
                        dataGridViewResults.Invoke(new MethodInvoker(() =>
                        {
                        }));//if add fails it will be duplicate, don't add.
                    }
                    // Each link handled off the UI thread adds a 40 ms pause, so a page with 100
                    // links takes at least 4 seconds.
                    Thread.Sleep(40);
                }
                // Checked after each link, so a stop takes effect part way through a page.
                if (!isCrawling) { break; }
            }

            pagesProcessed += 1;
            if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelProcessedCount.Text = "" + pagesProcessed));
            if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelNumbersCount.Text = "" + (dataGridViewResults.RowCount - 1)));
            if (labelProcessedCount.InvokeRequired) dataGridViewResults.Invoke(new MethodInvoker(() => labelDomainsCount.Text = "" + foundDomains.Count));
        }

        /// <summary>
        /// Builds an identifier from ProcessorID and the baseboard SerialNumber. Each loop keeps
        /// only the last object's value. The baseboard serial comes first, then every character
        /// other than letters, digits, spaces and hyphens is removed.
        /// </summary>
        private string MachineExtension()
        {
            string id;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_processor");
            ManagementObjectCollection mObject = searcher.Get();
            string value = "";
            foreach (ManagementObject obj in mObject)
            {
                value = obj["ProcessorID"].ToString();

            }

            // Win32_BaseBoard

            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection collection = searcher1.Get();
            string BOSDETAILS = "";
            foreach (ManagementObject wmi in collection)
            {
                BOSDETAILS = (string)wmi["SerialNumber"];
            }
            Regex rgx = new Regex("[^a-zA-Z0-9 -]");
            id = rgx.Replace(BOSDETAILS + value, "");

            return id;
        }


        private void WebPhoneExtracter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while isCrawling is set. Otherwise the user must confirm, and
            // clearing isCrawling makes the page handlers above return at once.
            if (isCrawling)
            {
                MessageBox.Show("Phone Extractor is fetching emails. Please first stop it and try again to close the application.", "Web Phone Extactor ");
                e.Cancel = true;
                return;
            }
            if (MessageBox.Show("Are you sure to close the Phone Extactor?", "Web Phone Extactor ", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
            else
            {
                isCrawling = false;
            }
        }

        private void GridMainView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void GridMainView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (C30A0.CheckGridVals() != bj) { return; }
            if (dataGridViewResults.RowCount < 2) { return; }

            if (dataGridViewResults.CurrentRow == null || dataGridViewResults.CurrentRow.Cells[3] == null || dataGridViewResults.CurrentRow.Cells[3].Value == null || dataGridViewResults.CurrentRow.Cells[3].Value.Equals("")) { return; }


            if (!dataGridViewResults.CurrentRow.Cells[3].Value.ToString().StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !dataGridViewResults.CurrentRow.Cells[3].Value.ToString().StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                Process.Start("http://" + dataGridViewResults.CurrentRow.Cells[3].Value);
            }
            else
            {
                Process.Start(dataGridViewResults.CurrentRow.Cells[3].Value.ToString());
            }
        }


        private void LabelVisitMySite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void DeleteKeywords_Click(object sender, EventArgs e)
        {
            // Walks the selection from the end, so removing an item does not shift the indices
            // still to visit.
            for (int i = listViewKeywords.SelectedItems.Count - 1; i >= 0; i--)
            {
                ListViewItem lstItem = listViewKeywords.SelectedItems[i];
                listViewKeywords.Items.Remove(lstItem);
            }

        }

        /// <summary>
        /// Acts only while the crawl panel is shown. For a crawl it centres the wait label through
        /// Invoke, stops the crawler and starts WaitForSearchComplete on a separate thread so the
        /// caller is not blocked. For file processing it calls PauseShowAfterPauseBeenClicked
        /// instead.
        /// </summary>
        private void CheckForStop()
        {
            if (!panelCrawling.Visible) { return; }
            if (!isProcessingFiles)
            {
                labelPleaseWait.Invoke(new MethodInvoker(() => { labelPleaseWait.Left = (labelPleaseWait.Parent.Width - labelPleaseWait.Width) / 2; labelPleaseWait.Top = (labelPleaseWait.Parent.Height - labelPleaseWait.Height) / 2; labelPleaseWait.Visible = true; }));


                crawler.StopCrawler();


                Thread workThread = new Thread(WaitForSearchComplete);
                workThread.Start();
            }
            else
            {
                PauseShowAfterPauseBeenClicked();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uses reflection on the internal System.Net settings class to set its private
        /// useUnsafeHeaderParsing field for the whole process. It returns false as soon as the
        /// assembly, type, instance or field cannot be found.
        /// </summary>
        public static bool ToggleAllowUnsafeHeaderParsing(Boolean enable)
        {
            //Get the assembly that contains the internal class
            Assembly asmNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (asmNetAssembly != null)
            {
                //Use the assembly in order to get the internal type for the internal class
                Type settingsSectionType = asmNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (settingsSectionType != null)
                {
                    //Use the internal static property to get an instance of the internal settings class.
                    //If the static instance isn't created allready the property will create it for us.
                    object anInstance = settingsSectionType.InvokeMember("Section", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });

                    if (anInstance != null)
                    {
                        //Locate the private bool field that tells the framework is unsafe header parsing should be allowed or not
                        FieldInfo aUseUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            aUseUnsafeHeaderParsing.SetValue(anInstance, enable);
                            return true;
                        }

                    }
                }
            }
            return false;
        }

        private void btnAllowUnsafeHeader_Click(object sender, EventArgs e)
        {
            // The menu item's check state and the framework switch are flipped together.
            if (allowUnsafeHeaderParsingToolStripMenuItem.CheckState == CheckState.Checked)
            {
                allowUnsafeHeaderParsingToolStripMenuItem.Checked = false;
                ToggleAllowUnsafeHeaderParsing(false);


            }
            else
            {
                allowUnsafeHeaderParsingToolStripMenuItem.Checked = true;
                ToggleAllowUnsafeHeaderParsing(true);
            }
        }

        /// <summary>
        /// Works as both getter and setter under the fl lock. State 0 returns B40AA; state 1 sets
        /// it true and any other non-zero value sets it false, and a set call returns false.
        /// </summary>
        private bool CheckLockedTrail(int state = 0)
        {
            lock (fl)
            {
                if (state != 0)
                {
                    B40AA = state == 1;
                }
                else
                {
                    return B40AA;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns 1 when the server reply contains 'true', 2 when it contains 'false' but not
        /// 'true', and 0 for no stream, an exception or any other reply. The 'true' test runs
        /// first, so a reply containing both words gives 1.
        /// </summary>
        private int CheckLinceneExpired()
        {
            try
            {
                WebClient client = new WebClient();
                client.Credentials = CredentialCache.DefaultCredentials;
                client.Headers.Add("user-agent", "ASP.NET WebClient");
                Stream data = client.OpenRead("http://www.vendor-site.example/cheater.php?key=" + C40A0);
                if (data == null)
                {
                    return 0;
                }
                StreamReader reader = new StreamReader(data);
                string s = reader.ReadToEnd();
                data.Close();
                reader.Close();

                if (s.Contains("true"))
                {
                    return 1;
                }
                else if (s.Contains("false"))
                {
                    return 2;
                }
            }
            catch (Exception)
            {
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Checks once at start, then polls CheckLockedTrail every second until it reports true. A
        /// result of 0 leaves B40AA as it is.
        /// </summary>
        private void BgTrialChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            int state = CheckLinceneExpired();
            if (state != 0)
            {
                CheckLockedTrail(state);
            }

            int hourCount = 0;
            int stateCheckerCounter = 0;
            while (!CheckLockedTrail())
            {
                Thread.Sleep(1000);

                // hourCount grows by 1000 per one-second sleep and resets at 3600000, once an
                // hour; every third reset triggers a recheck, so the server is queried about every
                // three hours.
                hourCount = hourCount + 1000;

                if (hourCount >= 3600000)
                {

                    hourCount = 0;

                    stateCheckerCounter = stateCheckerCounter + 1;


                    if (stateCheckerCounter >= 3)
                    {
                        stateCheckerCounter = 0;
                        state = CheckLinceneExpired();
                        if (state != 0)
                        {
                            CheckLockedTrail(state);
                        }
                    }
                }

            }
        }

        private void BgTrialChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when the checker ends; the message appears only if B40AA is set.
            if (B40AA)
            {
                MessageBox.Show(this.Parent, @"Your registration has been canceled due to refunding amount or any reason. Your software copy will not work properly." + Environment.NewLine + "Please contact support@vendor-site.example with your purchase information.", "Registeraton Cancelled");
            }
        }

        private void ToolStripButtonSettings_Click(object sender, EventArgs e)
        {
            m_Settings.ShowDialog();
        }
    }
}
