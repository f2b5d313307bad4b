/*
 * Saves and restores the form's search lists in a per-application folder under the system temp
 * path, and handles a few form events. SaveSearchSettings writes the keyword list and then the
 * website list to SearchSettings.dat, each under its own marker line. LoadSearchSettings reads
 * that file back into the ListViews, skipping entries that are blank, already present or, for
 * websites, not URL-shaped. clearFiles truncates the session files and resets savedRowCount. All
 * file work returns early unless m_Settings.AutoSave is set. The small static helpers at the end
 * are string and ListViewItem predicates and projections.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Abot.Core;
using Abot.Crawler;
using Abot.Poco;
using log4net;

namespace BelmeRix
{
    public partial class WebPhoneExtracter : Form
    {
        //maintains unique collection of the links which are already processed/crawled
        static ConcurrentDictionary<string, object> dictCrawledPages = new ConcurrentDictionary<string, object>();
        private static bool bGlobalFlag = false;

        /// <summary>
        /// Builds the full path of fileName inside a folder named after the running assembly,
        /// creating the folder when it is missing.
        /// </summary>
        private static string GetTempDir(string fileName)
        {
            try
            {
                string appName = AppDomain.CurrentDomain.FriendlyName;
                // Keeps the text before the first dot, so "BelmeRix.exe" gives "BelmeRix". A name
                // with no dot makes IndexOf return -1, Substring throws, and the catch below
                // handles it.
                appName = appName.Substring(0, appName.IndexOf('.'));
                string tempDir = Path.Combine(Path.GetTempPath(), appName);
                Directory.CreateDirectory(tempDir);
                // The result is, for example, <temp>\BelmeRix\LinksProcessed.dat.
                return tempDir + "\\" + fileName;
            }
            catch (Exception) { }
            // An empty string means the folder could not be prepared; callers pass it straight to
            // File.Open, which throws inside their own try blocks.
            return "";
        }

        private void clearFiles()
        {
            try
            {
                if (!m_Settings.AutoSave) return;
                // The writer fields are closed and set to null before the files are recreated, so
                // later code sees no open stream.
                if (swLogProcessed != null)
                {
                    swLogProcessed.Close(); swLogProcessed = null;
                }
                if (swDataStrm != null)
                {
                    swDataStrm.Close(); swDataStrm = null;
                }

                StreamWriter swTmp;
                // FileMode.Create truncates an existing file to zero length, so each
                // open-and-close pair leaves an empty file.
                swTmp = new StreamWriter(File.Open((GetTempDir("LinksProcessed.dat")), FileMode.Create), Encoding.UTF8);
                swTmp.Close();
                swTmp = new StreamWriter(File.Open((GetTempDir("GridData.csv")), FileMode.Create), Encoding.UTF8);
                swTmp.Close();
                swTmp = new StreamWriter(File.Open((GetTempDir("UnprocesssedLinks.dat")), FileMode.Create), Encoding.UTF8);
                swTmp.Close();

                savedRowCount = 0;
            }
            catch (Exception) { }
        }

        private void SaveSearchSettings()
        {
            try
            {
                if (!m_Settings.AutoSave) return;
                StreamWriter swTmp;
                // The file has one marker line per section, each followed by a single line holding
                // that list's texts, every text ending in "^!~". For example, keywords "a" and "b"
                // give "a^!~b^!~".
                swTmp = new StreamWriter(File.Open((GetTempDir("SearchSettings.dat")), FileMode.Create), Encoding.UTF8);
                StringBuilder sbData = new StringBuilder();
                //keywords
                sbData.Append("***#####([Keyword]***#####)");
                sbData.AppendLine("");

                Cursor.Current = Cursors.WaitCursor;
                foreach (ListViewItem lItem in listViewKeywords.Items)
                {
                    // Only the first column of each row is stored.
                    sbData.Append(lItem.SubItems[0].Text);
                    sbData.Append("^!~");
                }
                sbData.AppendLine("");

                swTmp.Write(sbData);
                sbData.Clear();

                //websites
                sbData.Append("***#####([WebSitesList]***#####)");
                sbData.AppendLine("");

                foreach (ListViewItem lItem in listViewWebSites.Items)
                {
                    sbData.Append(lItem.SubItems[0].Text);
                    sbData.Append("^!~");
                }
                sbData.AppendLine("");
                swTmp.Write(sbData);
                sbData.Clear();
                //end file
                swTmp.Close();

                // This runs only when the whole save succeeds.
                Cursor.Current = Cursors.Default;

            }
            catch (Exception) { }
        }

        private void LoadSearchSettings()
        {
            try
            {
                if (!m_Settings.AutoSave) return;

                Application.UseWaitCursor = false;

                string strFileName = GetTempDir("SearchSettings.dat");
                if (!File.Exists(strFileName)) return;

                IEnumerable<string> lines = File.ReadLines(strFileName);
                // Stays at -1 until a marker line is seen, and no switch case handles -1, so lines
                // before the first marker are ignored.
                int nSect = -1;

                string[] delimeters = { "^!~" };
                foreach (string line in lines)
                {
                    bool processLine = true; //do not process lines containing the section separators

                    if (line.Contains("***#####([Keyword]***#####)"))
                    {
                        processLine = false;
                        nSect = 0; //start processing Keywords
                    }
                    else if (line.Contains("***#####([WebSitesList]***#####)"))
                    {
                        processLine = false;
                        nSect = 1; //start processing WebSitesList
                    }

                    if (processLine)
                    {
                        // StringSplitOptions.None keeps empty pieces, such as the one after the
                        // trailing "^!~". The filters below remove them.
                        string[] records = (line.Split(delimeters, StringSplitOptions.None));

                        if (records.Any())
                        {
                            switch (nSect)
                            {
                                case 0: //Keywords List
                                    var newKeywordsToAdd = from lkeyword in records
                                                           let item = FindWholeItem(listViewKeywords, lkeyword)
                                                           select new
                                                           {
                                                               lkeyword,
                                                               item
                                                           };

                                    // The query is lazy, so each FindWholeItem runs only when
                                    // its keyword is reached, after the earlier keywords from the
                                    // same line have already been added. A keyword repeated later
                                    // in the line is therefore found and skipped too. Blank
                                    // entries are dropped, including the empty one left by the
                                    // trailing separator.
                                    foreach (var newKeyword in newKeywordsToAdd.Where(c => c.item == null || !listViewKeywords.Items.Contains(c.item)).Select(c => c.lkeyword).Where(lkeyword => lkeyword.Trim().Length > 0))
                                    {
                                        listViewKeywords.Items.Add(new ListViewItem(newKeyword));
                                    }
                                    break;
                                case 1: //WebSitesList
                                    var webSiteUrls = records.Where(webUri => webUri.Trim().Length > 3)
                                                        .Select(webUri => !webUri.Contains("https://") && !webUri.Contains("http://") ? "http://" + webUri : webUri)
                                                        .Where(completeUrl => Regex.Match(completeUrl.Trim(), "(http|ftp|https):\\/\\/[\\w\\-_]+(\\.[\\w\\-_]+)+([\\w\\-\\.,@?^=%&amp;:/~\\+#]*[\\w\\-\\@?^=%&amp;/~\\+#])?").Success)
                                                        .Select(completeUrl => new
                                                        {
                                                            completeUrl,
                                                            item = FindWholeItem(listViewWebSites, completeUrl.Trim())
                                                        });

                                    foreach (var newWebSite in webSiteUrls.Where(c => c.item == null || !listViewWebSites.Items.Contains(c.item)).Select(c => c.completeUrl))
                                    {
                                        // The stored text is trimmed, matching the trimmed text
                                        // used for the duplicate lookup above.
                                        listViewWebSites.Items.Add(new ListViewItem(newWebSite.Trim()));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void dataGridViewResults_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Draws the 1-based row number, so row index 0 shows "1". It uses the row's font
                // and the sbRowNumber brush, 10 pixels right of and 4 pixels below the row's
                // top-left corner. InvariantCulture keeps the digits independent of the user's
                // culture.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.InvariantCulture), e.InheritedRowStyle.Font, sbRowNumber, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
            catch (Exception) { }
        }

        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Would you like to clear the history of crawled pages?" + Environment.NewLine + Environment.NewLine + "Note:- If you clear crawled pages history then already crawled pages will again be crawled on your new search.", "Cute Web Phone Number Extractor ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // This swaps in a new empty set instead of clearing the old one. ShouldCrawlBefore
            // reads the static field on each call, so it sees the new set from then on.
            dictCrawledPages = new ConcurrentDictionary<string, object>();
            qPageTocrawl = null;
        }

        private void WebPhoneExtracter_Load(object sender, EventArgs e)
        {
            // LoadAutoSaveData runs on a new thread created with default settings.
            // LoadSearchSettings runs here on the UI thread, which it needs because it adds items
            // to the ListViews.
            new Thread(new ThreadStart(LoadAutoSaveData)).Start();
            LoadSearchSettings();
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
            // "log.txt" is resolved against the current working directory, and the message shows
            // that resolved full path.
            if (File.Exists("log.txt"))
            {
                Process.Start("notepad.exe", "log.txt");
                return;
            }
            MessageBox.Show("Saved URL file not found at path:" + Path.GetFullPath("log.txt"));
        }

        /// <summary>
        /// The item whose text is the whole of text, compared without regard to case as
        /// FindItemWithText does, or null; an item that only begins with text is not taken.
        /// </summary>
        private static ListViewItem FindWholeItem(ListView list, string text) { return list.Items.Count == 0 ? null : list.FindItemWithText(text, true, 0, false); }
        private static bool IsValidTextEntry(string s) { return s.Trim() != string.Empty; }
        private static bool ILTEAdd(string s) { return s.Trim() != string.Empty; }
        /// <summary>
        /// True only when the last '[' is at index 0, meaning '[' appears only as the first
        /// character. "[a]" passes, while "[a[b" and "a[" fail.
        /// </summary>
        private static bool isValidCondFilter(string s) { return s.LastIndexOf('[') == 0; }
        /// <summary>
        /// True when the last ']' is at index 3 or later. "[ab]" passes with index 3, and "[a]"
        /// fails with index 2.
        /// </summary>
        private static bool IsValidCond(string s) { return s.LastIndexOf(']') > 2; }

        private static bool isAnyWebSite(string webUri) { return webUri.Trim().Length > 3; }
        private static bool isAnyWebSite2(string webUri) { return webUri.Trim().Length > 3; }
        private static string WebSitesItemText(ListViewItem listItem) { return listItem.SubItems[0].Text; }
        private static string TrimString(string uri) { return uri.Trim(); }
        private static bool IsPhoneNotEmpty(string str) { return str.Trim().Length > 0; }
        private static string TrimString2(string uri) { return uri.Trim(); }
        /// <summary>
        /// Unlike the other IsPhoneNotEmpty variants, this does not trim, so a string of spaces
        /// counts as non-empty.
        /// </summary>
        private static bool IsPhoneNotEmpty2(string str) { return str.Length > 0; }
        private static string TrimString3(string uri) { return uri.Trim(); }
        private static bool IsPhoneNotEmpty3(string str) { return str.Trim().Length > 0; }

        private static bool IsndsRegexNotEmpty(string reg) { return reg != ""; }

        /// <summary>
        /// Removes every match of the pattern reg from current. An invalid pattern makes
        /// Regex.Replace throw ArgumentException.
        /// </summary>
        private static string CheckAndReplaceItem(string current, string reg)
        {
            return Regex.Replace(current, reg, string.Empty);
        }

        private static string PopulateLvItem(ListViewItem item) { return item.SubItems[0].Text; }

        /// <summary>
        /// Uses the same URL pattern as the website loading in LoadSearchSettings, applied to the
        /// item's trimmed first column.
        /// </summary>
        private static bool WebSitesListFilter(ListViewItem listItem) { return Regex.Match(listItem.SubItems[0].Text.Trim(), "(http|ftp|https):\\/\\/[\\w\\-_]+(\\.[\\w\\-_]+)+([\\w\\-\\.,@?^=%&amp;:/~\\+#]*[\\w\\-\\@?^=%&amp;/~\\+#])?").Success; }
        private static string IsPhoneNotEmpty4(ListViewItem listItem) { return listItem.SubItems[0].Text.Trim(); }
        private static string TrimString4(string em) { return em.Trim(); }
        private static bool IsPhoneNotEmpty5(string str) { return str.Trim().Length > 0; }
        private static string TrimString5(string em) { return em.Trim(); }
        private static bool IsPhoneNotEmpty6(string str) { return str.Trim().Length > 0; }
        private static bool IsndsRegexNotEmpty2(string reg) { return reg != ""; }
        private static bool IsndsCondNotEmpty(string cond) { return cond != ""; }
        /// <summary>
        /// True when url is already a key of dictCrawledPages, meaning it has been recorded as
        /// crawled.
        /// </summary>
        private static bool ShouldCrawlBefore(string url) { return dictCrawledPages.ContainsKey(url); }
        /// <summary>
        /// Removes every occurrence of c. string.Replace throws ArgumentException when c is empty.
        /// </summary>
        private static string CreatePhoneStringEntry(string current, string c) { return current.Replace(c, string.Empty); }
        private static string[] LoadLineIntoArray(string line) { return line.Split(','); }
        private static bool IsLineNotEmpty(string[] rec) { return rec.Length > 0; }
        private static bool WebSitesItem(string link) { return link.Trim().Length > 0; }
        private static bool WebSitesItem2(string link) { return link.Trim().Length > 0; }
    }
}
