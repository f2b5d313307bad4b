/*
 * Starts an extraction run when the start button is pressed. It checks a lock and connectivity,
 * then builds start URIs from the selected tab. It reloads settings and turns them into
 * phone-length, omit, programmer-pattern, domain-pattern and must-have lists held in form fields.
 * Tab 2 runs ProcessFilesList on a new thread. Other tabs reset status and lists, build a crawler
 * with GetCrawler, may seed it with the previous run's queue and visited map, and run DoWork on a
 * new thread. Fields such as qPageTocrawl, dictCrawledPages, lastSearchTab and lastSearchKey carry
 * state from one run to the next.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using LinkProcessorPhoneProLib;
using Abot.Core;
using Abot.Crawler;
using Abot.Poco;
using Abot.Util;
using log4net;
using log4net.Config;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BelmeRix;
using System.Linq;

namespace BelmeRix
{
	public partial class WebPhoneExtracter : System.Windows.Forms.Form
	{
        #region event handlers

		/// <summary>
		/// Runs on the UI thread. Every early return up to the URL-list check exits before any
		/// worker thread starts and before any control is disabled.
		/// </summary>
		private void StartButton_Click(object sender, System.EventArgs e) {

            // A true result from CheckLockedTrail(0) ends the handler here, before settings are
            // loaded or any field other than those already set is touched.
            if (CheckLockedTrail(0))
            {
                MessageBox.Show(this.Parent, "Your registration has been canceled due to refunding amount or any reason. Your software copy will not work properly." + System.Environment.NewLine + "Please contact support@vendor.example with your purchase information.", "Registeraton Cancelled");
                return;
            }

            // These two flags are set on every start that passes the lock check, even if a later
            // validation returns.
            fy = true;
            ex = false;

			// Tab 2 reads local files, so only the other tabs require a connection; a return value
			// of 0 from C30A0.IsInternetAvailable is treated as offline.
			if (C30A0.IsInternetAvailable()==0 && tabControlMain.SelectedIndex!=2)
			{
				MessageBox.Show("Internet connection is not available. Please check your internet connection.","Internet Failure",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			
			// Settings are loaded here, before any m_Settings value below is read.
			m_Settings.LoadSettings();
			
			List<string> uriList = new List<string>();
			bool isSearchEngineCrawling = false;
            // Filled on tab 0 and compared with lastSearchKey on resume to decide whether the
            // keyword set changed.
            string currentSearchKey = "";
            searchCompleted = false;
			
			switch(tabControlMain.SelectedIndex)
			{
				#region TabBtn_SearchEngines
				// Builds one URI per checked engine per keyword: the row's SubItems[2] is a
				// template whose %search% gets the keyword and %page% gets 0. Example: two
				// keywords and three checked engines give six URIs.
				case 0:
					if(listViewKeywords.Items.Count<1){MessageBox.Show("Please add Keywords to search Phone Number."); return;}

                    if (listViewSearchEngines.CheckedItems.Count == 0) { MessageBox.Show("Please select one or more search engines from search engine list."); return; }
					
					foreach (ListViewItem listItem in listViewSearchEngines.CheckedItems)
					{
						// Engines are matched by a case-insensitive substring of the first column
						// and the first matching branch wins, so a checked row that matches no
						// branch adds nothing.
						if(listItem.SubItems[0].Text.IndexOf("Bing",StringComparison.OrdinalIgnoreCase)>= 0){
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("\0", string.Empty)));
						}
						else if(listItem.SubItems[0].Text.IndexOf("Google",StringComparison.OrdinalIgnoreCase)>= 0){
							// This template also fills %linksnum% with 10; spaces in the keyword
							// become '+', and null characters are stripped from the result.
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("%linksnum%","10").Replace("\0", string.Empty)));
                            

                        }
						else if(listItem.SubItems[0].Text.IndexOf("Yahoo",StringComparison.OrdinalIgnoreCase)>= 0){
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("%linksnum%","10").Replace("\0", string.Empty)));
						}
						else if(listItem.SubItems[0].Text.IndexOf("ASk",StringComparison.OrdinalIgnoreCase)>= 0){
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("\0", string.Empty)));
						}
                        else if (listItem.SubItems[0].Text.IndexOf("Baidu", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Here the keyword is only trimmed, so inner spaces stay unencoded,
                            // unlike the '+' replacement used by most other branches.
                            uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item => listItem.SubItems[2].Text.Replace("%search%", item.SubItems[0].Text.Trim()).Replace("%page%", "0").Replace("\0", string.Empty)));
                        }
						else if(listItem.SubItems[0].Text.IndexOf("Mail",StringComparison.OrdinalIgnoreCase)>= 0){
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("\0", string.Empty)));
						}
						else if(listItem.SubItems[0].Text.IndexOf("Yandex",StringComparison.OrdinalIgnoreCase)>= 0){
							// Spaces are percent-encoded instead: "red car" becomes "red%20car".
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(" ", "%20")).Replace("%page%","0").Replace("\0", string.Empty)));
						}
						else if(listItem.SubItems[0].Text.IndexOf("Rambler",StringComparison.OrdinalIgnoreCase)>= 0){
							uriList.AddRange(listViewKeywords.Items.Cast<ListViewItem>().Select(item=>listItem.SubItems[2].Text.Replace("%search%",item.SubItems[0].Text.Replace(' ','+')).Replace("%page%","0").Replace("\0", string.Empty)));
						}
					}
					// Keywords are joined with no separator, so "ab"+"c" and "a"+"bc" both give
					// the key "abc".
					for (var i = 0; i < listViewKeywords.Items.Count; i++)
					{
                        currentSearchKey += listViewKeywords.Items[i].SubItems[0].Text;
					}
                    // This flag is passed to both GetCrawler and DoWork.
                    isSearchEngineCrawling = true;
				break;
				#endregion
				#region TabBtn_Sites_List
				// Tab 1 takes every site row, checked or not; an empty list is caught by the
				// URL-list check further down.
				case 1:
					uriList.AddRange(listViewWebSites.Items.Cast<ListViewItem>().Select(item=>item.SubItems[0].Text));
					break;
				#endregion
                #region TabBtn_Sites_Crawlers_List
                // Tab 3 takes only checked rows. Tab 2 has no case and adds no URIs, since it
                // reads files instead.
                case 3:
                    if (listViewDirectorySites.CheckedItems.Count <= 0)
                    {
                        MessageBox.Show("Please select one or more sites in the list."); return;
                    }

                    uriList.AddRange(listViewDirectorySites.CheckedItems.Cast<ListViewItem>().Where(item => item.Checked).Select(item => item.SubItems[0].Text));
                    break;
                #endregion
            }

            // With no must-have filter, the user may open settings on tab 1. The run continues
            // whatever they answer, and the values read below come from m_Settings after that
            // dialog closes.
            if (m_Settings.PhoneMustHave.Trim().Length == 0)
            {//equal to zero
                if (MessageBox.Show( "You have not added(selected) phone filters like country code or area code to optimize your search results. To get best results please add country code and area codes" + Environment.NewLine + "Would you like to add these filters?", "Configurations", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information)== DialogResult.Yes)
                {
                    m_Settings.SelectTab(1);
                    m_Settings.ShowDialog(); 
                } 
            }

            // Copied after the optional dialog, so limits edited there apply to this run.
            m_iMinPhoneLength = m_Settings.PhoneMinLen;
            m_iMaxPhoneLength = m_Settings.PhoneMaxLen;
            phoneFilterMatchSide = m_Settings.PhoneFilterMatchSide;


			//Validations
			if(tabControlMain.SelectedIndex!=2 && uriList.Count==0){MessageBox.Show("URL List is empty."); return;}
            // Anchored pattern that accepts a string with at least m_iMinPhoneLength digits anywhere, ignoring
            // separators. Example: with m_iMinPhoneLength = 7 the quantifier is {7,}, so "555-1234" matches
            // (seven digits) while "555-123" does not. No upper bound is placed here, so m_iMaxPhoneLength must
            // be applied elsewhere.
            m_sPhoneRegEx = "^\\D*(?:\\d\\D*){" + m_iMinPhoneLength + ",}$";

            // Toggled only while the crawling panel is hidden, so starting while it is shown does
            // not switch it back.
            if(!panelCrawling.Visible)
                ToggleButtonsPanel();
			
			
			#region OmittedPhones
            if (m_Settings.OmitPhoneContainging != null)
			{
                // Tabs and line breaks become spaces before splitting; "12 34\n56" yields "12",
                // "34" and "56", each trimmed and stored lowercase.
                string omitPhonesText =  System.Text.RegularExpressions.Regex.Replace(m_Settings.OmitPhoneContainging, @"\t|\n|\r", " ");
				string[] omitPhones = omitPhonesText.Split(' ');
				omitPhoneList =  new List<string>();
                foreach (string oItem in omitPhones.Select(item => item.Trim()).Where(item => !string.IsNullOrEmpty(item)))
				{
                    // omitPhoneList is rebuilt on each run, which means old patterns do not carry over.
                    omitPhoneList.Add(oItem.ToLower());
				}
			}
			#endregion
			#region ParseProgrammerRegEx
			if(m_Settings.ProgammerRegExTxt!=null)
			{
				// Each line becomes one pattern, and tabs count as line breaks too; entries are
				// trimmed and blank ones dropped, so "a\t\tb" gives "a" and "b".
				string pieces = System.Text.RegularExpressions.Regex.Replace( m_Settings.ProgammerRegExTxt, @"\t|\n|\r", "\r");
				string[]regexList= pieces.Split('\r');
                // programmerRegexList is only cleared if it is non-null, but the Add below assumes it is non-null.
                if (programmerRegexList != null)
				{
                    if (programmerRegexList.Any())
						programmerRegexList.Clear();
				}

                foreach (string sItem in regexList.Select(item => item.Trim()).Where(item => !item.Equals("")))
				{
                    programmerRegexList.Add(sItem);
				}
			}
            // Each user tag list is replaced only when the settings list is non-empty; an empty
            // one leaves the field with its earlier value.
            if (m_Settings.UserTagsList.Count > 0)
            {
                _UserTagsList = m_Settings.UserTagsList;
            }
            if (m_Settings.UserTagsDomainList.Count > 0)
            {
                userTagsDomainList = m_Settings.UserTagsDomainList;
            }
			#endregion
			#region ParseDomainRegEx
                // Unlike the programmer patterns, domain lines are not trimmed, so leading or
                // trailing spaces remain part of each pattern.
                string domainRegex = System.Text.RegularExpressions.Regex.Replace(m_Settings.RegExTxt, @"\t|\n|\r", "\r");
				string[]domainRegexLines= domainRegex.Split('\r');
                if (domainRegexList != null)
				{
                    if (domainRegexList.Any())
                        domainRegexList.Clear();
				}

                foreach (string dm in domainRegexLines.Where(item => !item.Equals("")))
				{
                    domainRegexList.Add(dm);
				}
			#endregion


            #region phoneFilter

            // Spaces also act as separators here, so "1 800\n44" yields "1", "800" and "44".
            string[] phoneMustHaveParts = System.Text.RegularExpressions.Regex.Replace(m_Settings.PhoneMustHave, @"\t|\n|\r| ", "\r").Split('\r');
            if (phoneMustHaveList != null)
                if (phoneMustHaveList.Any())
                    phoneMustHaveList.Clear();

            foreach (string mustHave in phoneMustHaveParts.Where(item => !item.Equals("")))
            {
                phoneMustHaveList.Add(mustHave.Trim());
            }

            #endregion


            // Set before either worker thread is started.
            isCrawling = true;

            // Empties log.txt in the working directory; any failure is swallowed so the run still
            // starts.
            if (m_Settings.ChkClearLogs)
            {
                try
                {
                    System.IO.File.WriteAllText("log.txt", string.Empty);
                }
                catch (Exception)
                {
                }
            }

			// Tab 2 runs ProcessFilesList instead of the crawler and skips the resume logic.
			if(tabControlMain.SelectedIndex ==2)
			{
				// Both flags are set before ProcessFilesList starts on its own thread.
				isProcessingFiles = true;
                isCrawling = true;
				crawlThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessFilesList));
				crawlThread.Start();
			}
			else
			{				
                // Status and lists are reset before GetCrawler, and the worker
                // starts only after the history is seeded.
                ResetStatus();
                // Status and lists are cleared before the crawler is built, so counts from the
                // previous run do not show in this one.
                ResetLists();
				#region CrawlerInit
                // GetCrawler is told whether this is a search-engine run; the same flag goes to
                // DoWork below.
                crawler = GetCrawler(isSearchEngineCrawling);
				isProcessingFiles = false;

                int searchTab = tabControlMain.SelectedIndex;
                
                if (checkBoxResume.Checked)
                {
                    // On resume, each start URI is removed from dictCrawledPages so it is fetched
                    // again instead of being skipped as already visited; empty URIs are passed
                    // over.
                    object removedValue;
                    foreach (string uri in uriList.Where(item => !string.IsNullOrEmpty(item)))
                    {
                        dictCrawledPages.TryRemove(uri, out removedValue);
                    }

                    // Queue reuse depends on which tab started the previous run (lastSearchTab). Switching
                    // tabs only keeps the queue if the user agrees below.
                    if (lastSearchTab == searchTab)
                    {
                        switch (searchTab)
                        {
                            // On tab 0 the user is asked only if the keyword set changed and a
                            // queue remains; with the same keywords the queue is kept silently.
                            // lastSearchKey is updated only inside this branch.
                            case 0:
                                if (lastSearchKey != currentSearchKey && qPageTocrawl != null && qPageTocrawl.Count > 0)
                                {
                                    if (MessageBox.Show("In the last search there were " + qPageTocrawl.Count + " pages in the queque to crawl. Would you like to keep this list of pages instead of recrawling links again?", "Extractor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        qPageTocrawl = null;
                                    }
                                    lastSearchKey = currentSearchKey;
                                }
                                break;
                            case 1:
                            case 3:
                                // For tabs 1 and 3: in modes 1 and 2 a non-empty queue is kept
                                // unless the user answers No, and an empty one is set to null;
                                // mode 3 always drops it; any other mode leaves it untouched.
                                switch (crawlMode)
                                {
                                    case 1:
                                        if (qPageTocrawl != null && qPageTocrawl.Count > 0 && MessageBox.Show("In the last search there were " + qPageTocrawl.Count + " pages in the queque to crawl. Would you like to keep this list of pages instead of recrawling links again?", "Extractor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                                        {
                                            //ignore the continue
                                        }
                                        else
                                        {
                                            qPageTocrawl = null;
                                        }
                                        break;
                                    case 2:
                                        if (qPageTocrawl != null && qPageTocrawl.Count > 0 && MessageBox.Show("In the last search there were " + qPageTocrawl.Count + " pages in the queque to crawl. Would you like to keep this list of pages instead of recrawling links again?", "Extractor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                                        {
                                            //ignore the continue
                                        }
                                        else
                                        {
                                            qPageTocrawl = null;
                                        }
                                        break;
                                    case 3:
                                        qPageTocrawl = null;
                                        break;
                                }

                                break;
                        }

                    }
                    else
                    {
                        // After a tab switch, a non-empty queue is kept unless the user answers
                        // No; an empty or null queue is left as it is.
                        if (qPageTocrawl != null && qPageTocrawl.Count > 0 && MessageBox.Show("In the last search there were " + qPageTocrawl.Count + " pages in the queque to crawl. Would you like to keep this list of pages instead of recrawling links again?", "Extractor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            qPageTocrawl = null;
                        }
                    }

                    // The operators group as (qPageTocrawl non-empty) || (dictCrawledPages non-null && non-empty), so
                    // history is passed when either part holds.
                    if ((qPageTocrawl != null && qPageTocrawl.Count > 0) || dictCrawledPages!=null && dictCrawledPages.Count>0)
                    {
                        // Seeds the crawler with the kept queue qPageTocrawl and the visited map dictCrawledPages, so this
                        // step must run after the TryRemove loop above; otherwise the start URIs
                        // would still count as visited.
                        crawler.PreviousCrawledPagesHistory(qPageTocrawl, dictCrawledPages);   
                    }
                }


                // searchTab is captured before the thread starts, so later tab changes do not affect
                // DoWork.
                crawlThread = new System.Threading.Thread(delegate()
                {
            	    // uriList and crawler are locals captured by the delegate, so the thread works
            	    // on this run's list and crawler.
            	    DoWork(uriList, isSearchEngineCrawling, crawler,searchTab);
                });			
                crawlThread.Start();
                // Recorded after the worker starts and read on the next start to decide which
                // queue-reuse branch applies.
                lastSearchTab = tabControlMain.SelectedIndex;

                #endregion

			}

            // The status thread is started on both the file-processing and crawling paths.
            statusThread = new System.Threading.Thread(new System.Threading.ThreadStart(UpdateStatus));
            statusThread.Start();
            
            // Every control on the tab control and the options panel is disabled, so inputs read
            // above cannot be edited while the threads run.
            foreach (System.Windows.Forms.Control c in tabControlMain.Controls)
                c.Enabled=false;
            foreach (System.Windows.Forms.Control c in panelOptions.Controls)
                c.Enabled = false;
            #region CrawlButtons
            // The crawl buttons are updated last, after both threads have been started.
            SetCrawlButtons(false);
            #endregion
        }

        #endregion

    }
}
