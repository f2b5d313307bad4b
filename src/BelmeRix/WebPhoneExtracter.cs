/*
 * Builds the main window for a tool that gathers website URLs and keywords, lists search engines
 * from an ini file, and configures an Abot web crawler for pulling phone numbers out of pages. The
 * constructor runs in a fixed order. It may restart the program elevated, then creates the COM
 * crawler object C30A0, registering its DLL if needed, and only then builds the controls. After
 * that it passes the window handle and a machine id to C30A0.Initialize and loads the URL and
 * phone filters. The list handlers read text boxes and files into list views. Several of them
 * first compare C30A0.CheckGridVals() with bj. GetCrawler turns the thread, depth, mode and
 * Settings values into a CrawlConfiguration and a PoliteWebCrawler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Abot.Crawler;
using Abot.Poco;


namespace BelmeRix
{
    public partial class WebPhoneExtracter : Form
    {
        /// <summary>
        /// Matches a whole string only if it holds at least seven digits, with any non-digits
        /// before, between or after them. For example "(01) 234 5678" has nine digits and matches,
        /// while "12-34" has four and fails.
        /// </summary>
        private string m_sPhoneRegEx = "^\\D*(?:\\d\\D*){7,}$";
        /// <summary>
        /// Picks out a run that starts with a digit or plus and continues with digits, brackets,
        /// spaces, dashes, dots or commas.
        /// </summary>
        private string m_sPhoneCharsRegEx = "[0-9+][0-9() \\-.,]*";
        private string m_sRegistrationMsg = "Web Phone Extractor can extract 500 Phone Numbers per search. Please get registered to activate all the the features.";
        private int m_iMaxUnregisteredPhones = 500;
        private Settings m_Settings = new Settings();
        private PhoneFilters m_PhoneFilters = new PhoneFilters();
        private ConcurrentDictionary<string, object> m_dictLinks = new ConcurrentDictionary<string, object>();
        private ConcurrentDictionary<string, object> m_dictCommands = new ConcurrentDictionary<string, object>();
        private int m_iMinPhoneLength = 8;
        private int m_iMaxPhoneLength = 12;
        private SaveOptions m_SaveOptions = new SaveOptions();
        private List<string> m_lstPhones = new List<string>();
        private List<string> m_lstNames = new List<string>();
        private List<string> m_lstTitles = new List<string>();
        private List<string> m_lstSites = new List<string>();
        private object m_lock = new object();
        private List<string> m_PossibleDateRegExs = new List<string>();
        private int m_iSelectedRow = -1;
        private readonly object m_gridLock = new object();
        private readonly object m_statsLock = new object();
        private readonly object m_saveLock = new object();

        // The one window, for the static crawl handlers; the crawler's queue kept for resuming; the
        // search-complete signal.
        private static WebPhoneExtracter mainWindow;
        private static ConcurrentQueue<PageToCrawl> qPageTocrawl;
        private static bool searchCompleted;
        private LinkProcessorPhoneProLib.Crawler C30A0;
        private IWebCrawler crawler;
        private Thread crawlThread;
        private Thread statusThread;
        private Stopwatch crawlStopwatch;
        // Found phone numbers (digits only) and found domains.
        private ConcurrentDictionary<string, object> foundPhones = new ConcurrentDictionary<string, object>();
        private ConcurrentDictionary<string, object> foundDomains = new ConcurrentDictionary<string, object>();
        private List<string> domainRegexList = new List<string>();
        private List<string> skipUrlWords = new List<string>();
        private List<string> phoneMustHaveList = new List<string>();
        private List<string> programmerRegexList = new List<string>();
        private List<string> pageMustHaveWords;
        private List<string> fj;
        private List<string> userTagsDomainList;
        private List<string> _UserTagsList;
        private List<string> omitPhoneList;
        private StreamWriter swLogProcessed;
        private StreamWriter swDataStrm;
        private SolidBrush sbRowNumber;
        private readonly object gridSaveLock = new object();
        private readonly object processedLinksLock = new object();
        private readonly object fz = new object();
        private readonly object fl = new object();
        private string C40A0;
        private string lastSearchKey;
        private int bj;
        private int ao;
        private int eq;
        private int pagesProcessed;
        private int lastLoadedRow;
        private int crawlMode;
        private int phoneFilterMatchSide;
        private int resumeCheckBoxY;
        private int lastSearchTab = -1;
        private int savedRowCount;
        private bool isCrawling;
        private bool isProcessingFiles;
        private bool isPaused;
        private bool ex;
        private bool fy;
        private bool sameNameForAllNumbers;
        private bool isSavingGrid;
        private bool crawlEndSaved;
        private bool keepPreviousName;
        private bool B40AA;

        /// <summary>
        /// ANSI import of the ini reader. Section, key, default and path are marshalled as LPStr,
        /// and the value is copied into the caller's byte array. The return value is the number of
        /// characters copied, not counting the terminating null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpApplicationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpKeyName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpDefault, byte[] lpReturnedString, int nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string lpFileName);

        /// <summary>
        /// Nothing below runs if an elevated copy was started, because the current process is
        /// killed first. The crawler object must exist before InitializeComponent and before
        /// Initialize is called further down.
        /// </summary>
        public WebPhoneExtracter()
        {


            // RunAsAdministrator returns true only when a second, elevated instance was actually
            // launched. Killing this one then leaves the elevated copy as the only running window.
            if (RunAsAdministrator("Cute Web Phone Number Extractor Advance"))
            {
                Process.GetCurrentProcess().Kill();
            }


            // The first two patterns need hyphens. In the last two the dot is unescaped, so any
            // single character may separate the two-digit and four-digit groups.
            m_PossibleDateRegExs.Add("\\d{2}-\\d{2}-\\d{4}");
            m_PossibleDateRegExs.Add("\\d{4}-\\d{2}-\\d{2}");
            m_PossibleDateRegExs.Add("\\d{2}.\\d{2}.\\d{4}");
            m_PossibleDateRegExs.Add("\\d{4}.\\d{2}.\\d{2}");

            // If the COM class cannot be created even after registration, CreateCrawler ends the
            // process here, before any control exists.
            CreateCrawler("LinkProcessorPhonePro.dll");


            InitializeComponent();

            this.ResizeRedraw = true;

            // Stored in a static field so that static crawl handlers can reach this window
            // instance.
            mainWindow = this;
            // Reading Handle forces the window handle to be created now, before the form is shown.
            // The value is later passed to C30A0.Initialize.
            eq = (int)Handle;

            // Fills both combo boxes with the strings "1" to "100", so index i holds the number i
            // + 1.
            for (int j = 1; j < 101; j++)
            {
                comboBoxThreads.Items.Add(j.ToString());
                comboBoxDepth.Items.Add(j.ToString());
            }

            // IndexOf("10") gives index 9 and IndexOf("3") gives index 2, so threads default to 10
            // and depth to 3.
            comboBoxThreads.SelectedIndex = (comboBoxThreads.Items.IndexOf("10"));
            comboBoxDepth.SelectedIndex = (comboBoxDepth.Items.IndexOf("3"));

            Point po = checkBoxResume.Location;

            // The designer Y position is kept in resumeCheckBoxY before the box is moved up 10
            // pixels. For example, a box at Y 200 is stored as 200 and redrawn at 190.
            resumeCheckBoxY = checkBoxResume.Location.Y;
            po.Y = po.Y - 10;
            checkBoxResume.Location = po;

            ShowCrawlModeOptions(false);

            var header = new ColumnHeader();
            header.Text = "Keywords List";
            header.Width = listViewKeywords.Width - 25;
            listViewKeywords.Columns.AddRange(new ColumnHeader[] { header });
            listViewKeywords.View = View.Details;
            listViewKeywords.GridLines = true;
            listViewKeywords.FullRowSelect = true;

            var header1 = new ColumnHeader();
            header1.Text = "Search Engine";
            header1.Width = 50;
            // The search-engine list has three columns. Column 0 is the ini section name with an
            // icon, column 1 is the country and column 2 is the URL.
            this.listViewSearchEngines.Columns.AddRange(new ColumnHeader[] { header1 });

            var header2 = new ColumnHeader();
            header2.Text = "Country";
            header2.Width = this.listViewSearchEngines.Width - 20;
            this.listViewSearchEngines.Columns.AddRange(new ColumnHeader[] { header2 });

            var header3 = new ColumnHeader();
            header3.Text = "Site";
            // A zero width hides the URL column on screen while its text stays available as
            // SubItems[2].
            header3.Width = 0;
            this.listViewSearchEngines.Columns.AddRange(new ColumnHeader[] { header3 });
            this.listViewSearchEngines.View = View.Details;
            this.listViewSearchEngines.CheckBoxes = true;
            this.listViewSearchEngines.FullRowSelect = true;
            this.listViewSearchEngines.GridLines = true;
            this.listViewSearchEngines.SmallImageList = this.imageListSearchEngines;
            LoadSearchEnginesFromIni();


            
            var header12 = new ColumnHeader();
            header12.Text = "Well known Phone Number Directory Listing Sites";
            header12.Width = listViewDirectorySites.Width - 25;
       
            listViewDirectorySites.Columns.AddRange(new ColumnHeader[] { header12 });
            
            listViewDirectorySites.View = View.Details;
            listViewDirectorySites.CheckBoxes = true;
            listViewDirectorySites.FullRowSelect = true;
            listViewDirectorySites.GridLines = true;


            // The path is relative to the working directory. Only lines that are exactly empty are
            // skipped, so a line holding only spaces still becomes an item.
            if (File.Exists("url.dat"))
            {

                var lines = File.ReadAllLines("url.dat");

                foreach (var line in lines.Where(delegate (string n) { return !n.Equals(""); }))
                    listViewDirectorySites.Items.Add(line);
            }
            bj = 4;
        	
             var header4 = new ColumnHeader();
            header4.Text = "Websites List";
            header4.Width = listViewWebSites.Width - 25;
       
            listViewWebSites.Columns.AddRange(new ColumnHeader[] { header4 });
            
            listViewWebSites.View = View.Details;
            listViewWebSites.GridLines = true;
            listViewWebSites.FullRowSelect = true;

            // The grid always gets four columns in this order: phone, name, page title and site.
            // The width code below indexes them as 0 to 3.
            this.dataGridViewResults.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Phone Number" });
            this.dataGridViewResults.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "User Name/Company Name" });
            this.dataGridViewResults.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Page Title" });
            this.dataGridViewResults.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Web Site (Double Click to Open Page)" });

            // WMI is not there on every system (under Mono it throws NotImplementedException); the
            // licence component then gets no machine id.
            string machineId = "";
            try
            {
                // If MachineExtension throws, machineId stays an empty string and Initialize is
                // still called.
                machineId = MachineExtension();
            }
            catch (Exception)
            {
            }
            // The value returned here decides, in the check below, whether the unregistered panel
            // stays visible.
            ao = C30A0.Initialize(eq, machineId);

            // This width is replaced a few lines further down, where all four columns are sized
            // from the grid width.
            dataGridViewResults.Columns[0].Width = 150;
          
            C40A0 = C30A0.GetWorkerProc();
            // Only when Initialize returned the same value as bj is the unregistered panel hidden
            // and copying from the grid enabled without header text.
            if (ao == bj)
            {
                panelUnregistered.Visible = false;
                toolStripButtonActivate.Visible = false;
                dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                
                if (cc.IsBusy != true)
                {
                    cc.RunWorkerAsync();
                }
             
            }
           
            dataGridViewResults.RowHeadersWidth = 70;
            // The widths are quarters of the grid width with fixed offsets. For an 800-pixel grid
            // they are 125, 180, 200 and 203, and with the 70-pixel row header they fill 778
            // pixels.
            dataGridViewResults.Columns[0].Width = dataGridViewResults.Width / 4 - 75;
            dataGridViewResults.Columns[1].Width = dataGridViewResults.Width / 4 - 20;
            dataGridViewResults.Columns[2].Width = dataGridViewResults.Width / 4;
            dataGridViewResults.Columns[3].Width = dataGridViewResults.Width / 4 + 3;
            var header5 = new ColumnHeader();
            header5.Text = "Files List";
            header5.Width = listViewFiles.Width - 20;
            this.listViewFiles.Columns.AddRange(new ColumnHeader[] { header5 });
            this.listViewFiles.View = View.Details;
            this.listViewFiles.GridLines = true;
            this.listViewFiles.FullRowSelect = true;

            // Filters are loaded after the controls exist and before any crawl can be started from
            // the UI.
            m_Settings.LoadUrlFitlers(); 
            m_Settings.LoadPhoneFitlers();

            ToggleAllowUnsafeHeaderParsing(true);

            // The brush starts with the header text colour, but that colour is overwritten at
            // once, so it ends up SteelBlue.
            sbRowNumber = new SolidBrush(dataGridViewResults.RowHeadersDefaultCellStyle.ForeColor);
            sbRowNumber.Color = Color.SteelBlue;


            labelPleaseWait.Visible = false;
            panelCrawling.Visible = true;
        }


        #region Others
        /// <summary>
        /// Switches between two layouts. Hiding the crawling panel makes the grid and stats panels
        /// 48 pixels taller, and showing it takes the 48 pixels back. Calls must alternate, or the
        /// panel heights drift by 48 each time. Every change goes through Invoke, so the method can
        /// be called from a worker thread, but the control handles must already exist.
        /// </summary>
        private void ToggleButtonsPanel()
        {
            if (panelCrawling.Visible)
            {
                panelCrawling.Invoke(new MethodInvoker(() => { panelCrawling.Visible = false; }));
                panelGrid.Invoke(new MethodInvoker(() => { panelGrid.Height = panelGrid.Height + 48; }));
                panelStats.Invoke(new MethodInvoker(() => { panelStats.Height = panelStats.Height + 48; }));
                return;
            }

            panelCrawling.Invoke(new MethodInvoker(() => { panelCrawling.Visible = true; }));
            panelGrid.Invoke(new MethodInvoker(() => { panelGrid.Height = panelGrid.Height - 48; }));
            panelStats.Invoke(new MethodInvoker(() => { panelStats.Height = panelStats.Height - 48; }));
        }

        /// <summary>
        /// Returns true only when there is a current Windows identity and it is in the built-in
        /// Administrators role.
        /// </summary>
        private bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            return identity != null && new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Returns false when already elevated, when the user answers No, or when starting the new
        /// process throws, for example if the UAC prompt is declined. It returns true only after an
        /// elevated copy of the same executable has been started in the same working directory.
        /// </summary>
        private bool RunAsAdministrator(string title)
        {
            if (IsAdministrator())
                return false;

            if (MessageBox.Show("UAC is enabled and you will not be able to save changes in configurations and settings permanently with normal access rights. " + Environment.NewLine + Environment.NewLine + "Would you like to run the software with admininstrator rights?", "Runas Administrator [" + title + "]", MessageBoxButtons.YesNo) == DialogResult.No)
                return false;

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = true;
            startInfo.WorkingDirectory = Environment.CurrentDirectory;
            startInfo.FileName = Application.ExecutablePath;
            // The "runas" verb only takes effect with UseShellExecute set to true. It asks Windows
            // to start the program with administrator rights.
            startInfo.Verb = "runas";
            try
            {
                Process.Start(startInfo);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The first attempt to create the COM object usually succeeds. If it throws, a one-line
        /// batch file is written next to the executable that runs regsvr32 silently on the DLL in
        /// the same folder. The batch file is run and waited on, then deleted, and the object is
        /// created again. A second failure shows the command to run by hand and then kills the
        /// process.
        /// </summary>
        private void CreateCrawler(string dllName)
        {
            try
            {
                C30A0 = new LinkProcessorPhoneProLib.Crawler();
            }
            catch (Exception)
            {
                string batFile = AppDomain.CurrentDomain.BaseDirectory + "reg.bat";
                StreamWriter writer = new StreamWriter(File.Open(batFile, FileMode.Create));
                StringBuilder sb = new StringBuilder();
                string cmd = "regsvr32 \"" + AppDomain.CurrentDomain.BaseDirectory + dllName + "\" /s";
                sb.Append(cmd);
                sb.AppendLine("");
                writer.Write(sb);
                sb.Clear();
                writer.Close();

                // WaitForExit makes registration finish before the retry. Process.Start can return
                // null, in which case there is nothing to wait on.
                Process proc = Process.Start(batFile);
                if (proc != null)
                    proc.WaitForExit();

                if (File.Exists(batFile))
                    File.Delete(batFile);

                try
                {
                    C30A0 = new LinkProcessorPhoneProLib.Crawler();
                }
                catch (Exception)
                {
                    MessageBox.Show(dllName + " is not registered. Please register the dll." + Environment.NewLine + "To Register the dll; open command prompt with administrator rights and execute the command:" + Environment.NewLine + cmd);
                    Process current = Process.GetCurrentProcess();
                    current.Kill();
                }
            }
        }

        /// <summary>
        /// The lookbehind requires "&lt;a" to be followed directly, after optional whitespace, by
        /// href and a quote. So only anchors whose first attribute is href are matched, and the
        /// match is case-sensitive. The match is the text up to the next quote.
        /// </summary>
        private List<string> GetNewLinks(string content)
        {
            Regex regexLink = new Regex("(?<=<a\\s*?href=(?:'|\"))[^'\"]*?(?=(?:'|\"))");
            List<string> newLinks = new List<string>();
            // The Where filter runs lazily as each match is enumerated, so it sees links already
            // added. A URL appearing twice in the page therefore ends up in the list once.
            foreach (var match in regexLink.Matches(content).Cast<object>().Where(match => !newLinks.Contains(match.ToString())))
                newLinks.Add(match.ToString());
            return newLinks;
        }
        #endregion


        #region Search Engine tab
        /// <summary>
        /// Reads se.ini with File.ReadAllLines only to find section headers. A header is a trimmed
        /// line that starts with "[" and ends with "]" and is longer than "[]". For each section
        /// the Country and URL values are read with GetPrivateProfileString, and the section name
        /// becomes the list item text.
        /// </summary>
        void LoadSearchEnginesFromIni()
        {
            string fname = "se.ini";

            if (File.Exists(fname))
            {
                var lines = File.ReadAllLines(fname);
                foreach (var line in lines.Where(x => x.Trim().StartsWith("[")).Where(x => x.Trim().EndsWith("]")).Where(x => x.Trim().Length > 2))
                {

                    // Both brackets are replaced with spaces and the result is trimmed, so a line
                    // "[ Google UK ]" gives the key "Google UK".
                    string key = line.Replace(']', ' ').Replace('[', ' ').Trim();
                    byte[] buffer = new byte[10000];
                    // The chosen number is an index into imageListSearchEngines. The first name
                    // found wins, in the order checked below. A key matching none of the names
                    // keeps index 5, the same as the google case.
                    int SEImgIndex = 5;
                    if (key.IndexOf("google", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 5;
                    else if (key.IndexOf("yahoo", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 9;
                    else if (key.IndexOf("bing", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 3;
                    else if (key.IndexOf("yandex", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 10;
                    else if (key.IndexOf("ask", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 0;
                    else if (key.IndexOf("baidu", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 2;
                    else if (key.IndexOf("mail", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 6;
                    else if (key.IndexOf("rambler", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEImgIndex = 7;
                    ListViewItem SEItem = listViewSearchEngines.Items.Add(key, SEImgIndex);

                    // The buffer is reused, so only the length each call returns is decoded.
                    int length = GetPrivateProfileString(key, "Country", "", buffer, buffer.Length, AppDomain.CurrentDomain.BaseDirectory + "se.ini");
                    // A missing key returns the empty default and a length of 0, so the sub-item
                    // becomes an empty string.
                    SEItem.SubItems.Add(Encoding.Default.GetString(buffer, 0, length));

                    length = GetPrivateProfileString(key, "URL", "", buffer, buffer.Length, AppDomain.CurrentDomain.BaseDirectory + "se.ini");
                    SEItem.SubItems.Add(Encoding.Default.GetString(buffer, 0, length));

                    // Only sections whose name contains "Google" and whose country contains
                    // "International" start out checked.
                    if (SEItem.SubItems[1].Text.IndexOf("International", StringComparison.OrdinalIgnoreCase) >= 0 && SEItem.SubItems[0].Text.IndexOf("Google", StringComparison.OrdinalIgnoreCase) >= 0)
                        SEItem.Checked = true;
                }
            }
        }
        #endregion


        #region Websites List
        /// <summary>
        /// Tabs and line breaks become spaces, and the text is split on single spaces. Empty pieces
        /// and lone "!", "_" or "-" are dropped. Each remaining piece is validated, and duplicates
        /// are reported by message box.
        /// </summary>
        void AddWebsiteLinks(object sender, EventArgs e)
        {
            string content = textBoxWebsites.Text.Trim();
            if (content.Length <= 0)
            {
                return;
            }

            string text = Regex.Replace(content, @"\t|\n|\r", " ");
            string[] tbUrls;
            tbUrls = text.Split(' ');
            foreach (var site in tbUrls.Where(delegate (string n) { return !n.Equals("") && !n.Equals("!") && !n.Equals("_") && !n.Equals("-"); }))
            {
                var url = (!site.Contains("https://") && !site.Contains("http://")) ? "http://" + site : site;
                Regex regex = new Regex(@"(http|ftp|https):\/\/[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?");
                // The match is not anchored, so the check passes if any part of the string looks
                // like a URL.
                bool IsValidUrl = regex.Match(url.Trim()).Success;

                if (!IsValidUrl)
                {
                    MessageBox.Show("URL is not valid: " + site.Trim());
                }
                else
                {
                    ListViewItem item = FindWholeItem(listViewWebSites, url.Trim());
                    if (!(item != null && listViewWebSites.Items.Contains(item)))
                        listViewWebSites.Items.Add(new ListViewItem(url.Trim()));
                    else
                        MessageBox.Show("Item already exists in list:" + site);
                }
            }

            // The text box is emptied even when some entries were rejected.
            textBoxWebsites.Text = "";
        }

        /// <summary>
        /// Does nothing unless C30A0.CheckGridVals() equals bj. Unlike AddWebsiteLinks, invalid
        /// URLs and duplicates from the file are skipped without any message.
        /// </summary>
        private void LoadWebsitesList(object sender, EventArgs e)
        {

            if (C30A0.CheckGridVals() != bj)
                return;

            // The same panel, button and clipboard changes as the constructor's check are applied
            // here once the check passes.
            if (panelUnregistered.Visible)
            {
                panelUnregistered.Visible = false;
                toolStripButtonActivate.Visible = false;
                dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Open as text file|*.txt";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckPathExists = true;
            openFileDialog.CheckFileExists = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                var lines = File.ReadAllLines(openFileDialog.FileName);
                foreach (var line in lines.Where(delegate (string n) { return !n.ToString().Trim().Equals(string.Empty); }))
                {
                    var add_site = line.Trim();
                    if (add_site.Length > 0)
                    {
                        string text = Regex.Replace(add_site, @"\t|\n|\r", " ");
                        string[] tbUrls;
                        tbUrls = text.Split(' ');
                        foreach (var site in tbUrls.Where(delegate (string n) { return !n.Equals("") && !n.Equals("!") && !n.Equals("_") && !n.Equals("-"); }))
                        {

                            var url = (!site.Contains("https://") && !site.Contains("http://")) ? "http://" + site : site;
                            Regex regex = new Regex(@"(http|ftp|https):\/\/[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?");
                            bool IsValidUrl = regex.Match(url.Trim()).Success;

                            if (IsValidUrl)
                            {
                                ListViewItem item = FindWholeItem(listViewWebSites, url.Trim());
                                if (!(item != null && listViewWebSites.Items.Contains(item)))
                                    listViewWebSites.Items.Add(new ListViewItem(url.Trim()));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty list is refused before the CheckGridVals check. The file gets one URL per line
        /// from the first column, which is the format LoadWebsitesList reads back.
        /// </summary>
        void SaveWebsitesList(object sender, EventArgs e)
        {
            if (listViewWebSites.Items.Count <= 0)
            {
                MessageBox.Show("Empty List can not be saved.");
                return;
            }

            if (C30A0.CheckGridVals() != bj)
                return;

            if (panelUnregistered.Visible)
            {
                panelUnregistered.Visible = false;
                toolStripButtonActivate.Visible = false;
                dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Save as text file|*.txt";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var lines = listViewWebSites.Items.Cast<ListViewItem>().Select(x => x.SubItems[0].Text).ToList();
                File.WriteAllLines(saveFileDialog.FileName, lines);
            }

        }

        void RemoveSelLinks(object sender, EventArgs e)
        {
            // Walks backwards because removing an item also removes it from SelectedItems. Going
            // forwards would shift the indices and skip items.
            for (int x = listViewWebSites.SelectedItems.Count - 1; x >= 0; x--)
            {
                ListViewItem item = listViewWebSites.SelectedItems[x];
                listViewWebSites.Items.Remove(item);
            }
        }

        /// <summary>
        /// Nothing is removed unless the user answers Yes. The list is emptied one item at a time
        /// from the end.
        /// </summary>
        void ClearWebsitesList(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to clear the websites/pages list?", "Web Phone Extactor ", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            for (int x = listViewWebSites.Items.Count - 1; x >= 0; x--)
            {
                ListViewItem item = listViewWebSites.Items[x];
                listViewWebSites.Items.Remove(item);
            }
        }
        #endregion

        #region Keywords List
        /// <summary>
        /// Only the text as a whole is trimmed. Lines inside it are kept as typed, including blank
        /// lines between keywords, which are added as empty items unless one already exists.
        /// </summary>
        void AddKeywords(object sender, EventArgs e)
        {

            string content = textBoxKeywords.Text.Trim();
            if (content.Length <= 0)
            {
                return;
            }

            // Each line is added as typed; Windows line breaks split as plain line feeds do.
            foreach (string line in content.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                ListViewItem item = FindWholeItem(listViewKeywords, line);
                if (!(item != null && listViewKeywords.Items.Contains(item)))
                    listViewKeywords.Items.Add(new ListViewItem(line));
                else
                    MessageBox.Show("Item already exists in keywords list.");
            }

            textBoxKeywords.Text = "";
        }

        private void gb_crawler_option_Enter(object sender, EventArgs e)
        {

        }
        #endregion


        #region Crawler
        /// <summary>
        /// Sets isCrawling to true itself, then updates the elapsed time about once a second until
        /// another thread sets isCrawling to false. The thread calling this is blocked for the
        /// whole crawl.
        /// </summary>
        void UpdateStatus()
        {
            crawlStopwatch = new Stopwatch();
            crawlStopwatch.Start();
            isCrawling = true;

            // This loops once a second until isCrawling is set to false elsewhere; the stopwatch measures
            // the whole extraction time.
            while (isCrawling == true)
            {

                UpdateElapsedTime();
                Thread.Sleep(1000);
            }
            crawlStopwatch.Stop();
        }
        /// <summary>
        /// Builds a fresh configuration on every call. Threads and depth come from the combo boxes,
        /// where an empty selection converts to 0 because Convert.ToInt32 turns null into 0.
        /// Limits, delay and user agent come from m_Settings.
        /// </summary>
        private IWebCrawler GetCrawler(Boolean bDoAnalysis)
        {
            // If neither the Local nor the Light radio button is checked, mode 2 (normal) is used.
            int selOpt = 2;
            if (radioButtonLocal.Checked)
                selOpt = 1;
            else if (radioButtonLight.Checked)
                selOpt = 3;
            var config = new CrawlConfiguration();
            // In Abot a crawl timeout of 0 means the crawl has no time limit.
            config.CrawlTimeoutSeconds = 0;
            config.DownloadableContentTypes = "text/html, text/plain";

            config.IsExternalPageCrawlingEnabled = true;
            config.IsExternalPageLinksCrawlingEnabled = true;

            config.MaxCrawlDepth = Convert.ToInt32(comboBoxDepth.SelectedItem);
            config.MaxConcurrentThreads = Convert.ToInt32(this.comboBoxThreads.SelectedItem);


            // When bDoAnalysis is true, crawlMode is left as it was and the mode switch is
            // skipped. External pages and their links are then crawled at the combo-box depth.
            if (bDoAnalysis == false)
            {
                if (tabControlMain.SelectedIndex == 3)
                {
                    config.MaxConcurrentThreads = Convert.ToInt32(comboBoxThreads.SelectedItem);
                    config.MaxCrawlDepth = Convert.ToInt32(comboBoxDepth.SelectedItem);
                }
                else
                {
                    config.MaxConcurrentThreads = Convert.ToInt32(comboBoxThreads.SelectedItem);
                    config.MaxCrawlDepth = Convert.ToInt32(comboBoxDepth.SelectedItem);
                }
                // Records the chosen mode whenever a non-analysis crawler is built.
                crawlMode = selOpt;

               
                switch (selOpt)
                {
                    case 1:      //local
                        config.IsExternalPageCrawlingEnabled = true;
                        config.IsExternalPageLinksCrawlingEnabled = true;
                        break;
                    case 2:      //normal
                        config.IsExternalPageCrawlingEnabled = true;
                        config.IsExternalPageLinksCrawlingEnabled = true;
                        break;
                    // Light mode fetches only the start pages: depth 0 and no following of links
                    // found on external pages. Local and normal mode end up with the same settings
                    // here.
                    case 3:      //light
                        config.IsExternalPageCrawlingEnabled = true;
                        config.IsExternalPageLinksCrawlingEnabled = false;
                        config.MaxCrawlDepth = 0;
                        break;
                }
            }

            config.IsRespectRobotsDotTextEnabled = false;
            // Each URI is fetched at most once per crawl.
            config.IsUriRecrawlingEnabled = false;
            config.MaxPagesToCrawl = m_Settings.MaxPagesPerSearch;
            config.MaxPagesToCrawlPerSearchEngine = m_Settings.MaxPagesPerSearchEngine;
            config.MaxPagesToCrawlPerDomain = m_Settings.MaxPerDomain;
            config.MinCrawlDelayPerDomainMilliSeconds = m_Settings.Delay;
            config.UserAgentString = m_Settings.UserAgent;
            // Links are saved only when auto-save and saving of unprocessed links are both turned
            // on.
            config.IsSaveLinksEnabled = m_Settings.AutoSave && m_Settings.bSaveUnprocesssedLinks;

            // Only a ProxyServer value of 1 turns on the proxy. Any other value clears it, so the
            // crawler connects directly.
            if (m_Settings.ProxyServer == 1)
            {
                IWebProxy proxyObject = new WebProxy(m_Settings.ProxyAddress, m_Settings.ProxyPortNumber);
                proxyObject.Credentials = new NetworkCredential(m_Settings.ProxyUsername, m_Settings.ProxyPassword);
                config.ProxyServer = proxyObject;
            }
            else
            {
                config.ProxyServer = null;
            }
            config.ConfigurationExtensions.Add("Somekey1", "SomeValue1");
            config.ConfigurationExtensions.Add("Somekey2", "SomeValue2");

            // The null arguments leave Abot to supply its default implementations for the
            // crawler's components.
            var crawler = new PoliteWebCrawler(config, null, null, null, null, null, null, null, null);
            return crawler;
        }
        #endregion
    }
}
