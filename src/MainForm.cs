/*
 * The main window of a crawler that collects phone numbers and e-mail addresses into a results
 * grid. The constructor builds the keyword, search-engine, saved-list, URL and results views,
 * reads one setting from an INI file, and copies values from the link processor into fields.
 * DoWork gives the shared web crawler its same-domain, URL-filter, prefix and must-have rules,
 * subscribes the page and search handlers, and crawls from the last URL in the list. When Crawl
 * returns, DoWork stops the crawler and clears isCrawling. The small helpers below each change one
 * piece of the busy label, splash panel, panel heights or count labels, and read the shared
 * counters and found-item dictionary.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Abot.Crawler;
using log4net.Config;
using LinkProcessorPhoneAdvLib;

public partial class MainForm : Form
{
	private const string productId = "";

	private const string productVersion = "2.8.2";

	/// <summary>
	/// Regular expression that IsValidPhone tests candidates against; the constructor sets it.
	/// </summary>
	private string phonePattern;

	private IContainer components;

	private TabControl mainTabControl;

	private TabPage tabPage1;

	private RichTextBox richTextBox1;

	private Label label1;

	private Button button1;

	private int counter1;

	private Panel splashPanel;

	private PictureBox pictureBox1;

	private Label label2;

	private Button button2;

	private Button button3;

	private Panel panel1;

	private Label statusLabel;

	private TextBox textBox1;

	private TabPage tabPage2;

	private Button button4;

	private TextBox textBox2;

	private Label label3;

	private Button button5;

	private Button button6;

	private Button button7;

	private Button button8;

	private ListView searchEngineListView;

	private ListView urlListView;

	private Label label4;

	private TabPage tabPage3;

	private ListView listView1;

	private Button button9;

	private Button button10;

	private int gridPrinting;

	private Label label5;

	private string defaultText1;

	private string defaultText2;

	private int defaultLimit;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private MenuStrip menuStrip1;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	private ToolStripMenuItem menuItem4;

	private ToolStripMenuItem menuItem5;

	private ToolStripMenuItem menuItem6;

	private ToolStripMenuItem menuItem7;

	private ToolStripMenuItem menuItem8;

	private ToolStripMenuItem menuItem9;

	private ToolStripSeparator menuSeparator1;

	private ToolStripSeparator menuSeparator2;

	private ToolStripSeparator menuSeparator3;

	private TabPage tabPage4;

	private ListView savedListView;

	private BackgroundWorker backgroundWorker1;

	private Panel panel2;

	private ToolStrip toolStrip1;

	private ToolStripButton toolButton1;

	private ToolStripSeparator toolSeparator1;

	private ToolStripButton toolButton2;

	private ToolStripSeparator toolSeparator2;

	private ToolStripButton toolButton3;

	private ToolStripSeparator toolSeparator3;

	private ToolStripButton toolButton4;

	private ToolStripSeparator toolSeparator4;

	private ToolStripButton toolButton5;

	private ToolStripSeparator toolSeparator5;

	private ToolStripButton toolButton6;

	private ToolStripSeparator toolSeparator6;

	private ToolStripButton toolButton7;

	private ToolStripSeparator toolSeparator7;

	private ToolStripButton toolButton8;

	private ToolStripSeparator toolSeparator8;

	private ToolStripButton toolButton9;

	private Button button11;

	private Button button12;

	private ListView keywordListView;

	private Panel optionsPanel;

	private CheckBox checkBox1;

	private RadioButton radioButton3;

	private Panel panel4;

	private ComboBox comboBox2;

	private RadioButton radioButton4;

	private RadioButton radioButton5;

	private Panel panel5;

	private ComboBox comboBox1;

	private Label label6;

	private Label label7;

	private ToolStripButton toolButton10;

	private ToolStripSeparator toolSeparator9;

	private Panel statsPanel;

	private Label label8;

	private Label label9;

	private Label label10;

	private Label label11;

	private Label label12;

	private Label label13;

	private Label label14;

	private Panel statsPanel2;

	private Label label15;

	private Label label16;

	private Label label17;

	private Label label18;

	private Label label19;

	private Panel countsPanel;

	private Label label20;

	private Label foundCountLabel;

	private Label gridRowCountLabel;

	private Label totalFoundLabel;

	private Label queueCountLabel;

	private ImageList imageList1;

	private Label label21;

	private ToolStripMenuItem menuItem10;

	private ToolStripMenuItem menuItem11;

	private ToolStripMenuItem menuItem12;

	private ToolStripSeparator menuSeparator4;

	private ToolStripSeparator menuSeparator5;

	private Panel gridPanel;

	private Label busyLabel;

	private DataGridView resultsGrid;

	private ToolStripMenuItem menuItem13;

	private ToolStripSeparator menuSeparator6;

	private PictureBox pictureBox2;

	private Button button13;

	private Button button14;

	private ToolStripMenuItem menuItem14;

	private ToolStripSeparator menuSeparator7;

	private ToolStripSeparator menuSeparator8;

	private ToolStripMenuItem menuItem15;

	private static MainForm instance;

	private MainForm2 filterForm = new MainForm2();

	private OptionsForm optionsForm = new OptionsForm();

	private IWebCrawler webCrawler;

	/// <summary>
	/// Static total shown by ShowTotalFound and ShowTotalFound2, so every MainForm instance shares
	/// one value.
	/// </summary>
	private static int totalFound;

	private Thread crawlThread;

	private Thread workerThread;

	private int counter2;

	private int handleValue;

	/// <summary>
	/// Phones to leave out; when this is null, IsNewPhone treats every phone as new.
	/// </summary>
	private List<string> excludedPhones;

	private Stopwatch stopwatch;

	private bool isCrawling;

	private ConcurrentDictionary<string, object> importedItems = new ConcurrentDictionary<string, object>();

	/// <summary>
	/// Keys are distinct strings, and its Count is what the found-count label shows; being
	/// concurrent lets crawl callbacks add entries while the UI reads the count.
	/// </summary>
	private ConcurrentDictionary<string, object> foundItems = new ConcurrentDictionary<string, object>();

	private bool flag1;

	private bool flag2;

	private bool flag3;

	private bool flag4;

	private int minPhoneLength = 8;

	private int maxPhoneLength = 12;

	private bool flag5;

	private bool flag6;

	private Crawler linkProcessor;

	private EncodingForm encodingForm = new EncodingForm();

	private List<string> stringList1 = new List<string>();

	private List<string> urlFilterList = new List<string>();

	private List<string> stringList2 = new List<string>();

	private List<string> stringList3 = new List<string>();

	private List<string> stringList4 = new List<string>();

	private List<string> stringList5 = new List<string>();

	private List<string> stringList6 = new List<string>();

	public List<string> foundEmails;

	private List<string> stringList7;

	/// <summary>
	/// DoWork turns same-domain crawling on only when this is 1 and the search tab is 1 or 3; any
	/// other value passes 0 to the crawler.
	/// </summary>
	private int sameDomainMode;

	private int counter3;

	private List<string> stringList8;

	/// <summary>
	/// Holds the trimmed, non-blank prefix lines from the filter form, or null when there are none.
	/// </summary>
	private List<string> prefixFilters;

	private bool flag7;

	private string text3;

	private object syncRoot = new object();

	private int checkBoxTop;

	private string text4;

	private readonly SolidBrush rowHeaderBrush;

	private int lastIndex = -1;

	private static bool staticFlag = false;

	private int counter4;

	private StreamWriter writer1;

	private StreamWriter writer2;

	private readonly object writeLock1 = new object();

	private readonly object writeLock2 = new object();

	private bool flag8;

	private bool flag9;

	private readonly object listLock = new object();

	private readonly List<string> stringOptions = new List<string>();

	private bool flag10;

	private int gridProperty;

	private string[] importInfo = new string[3];

	private int counter5;

	private int modeOne = 1;

	private int modeTwo = 2;

	private int connValue;

	private int nConnValue;

	private int nxyzValue;

	private int iniValue = 1;

	/// <summary>
	/// Last queue size that passed the -1 check; ShowQueueCount redisplays it without asking the
	/// crawler.
	/// </summary>
	private long urlsInQueue;

	private object queueLock = new object();

	/// <summary>
	/// Raw value from UrlInQueque; -1 means no usable count, and the label is then left as it was.
	/// </summary>
	private long queueCount;

	private int counter6;

	private string text5 = "";

	private string text6 = "";

	private short shortOne = 1;

	private short shortTwo = 2;

	private int counter7 = 1;

	private int counter8;

	private string[] defaultValues = new string[1] { LoopHelper.avl };

	private int selectedIndex2 = -1;

	/// <summary>
	/// Win32 INI reader: copies the value, or lpDefault when the key is missing, into
	/// lpReturnedString as zero-terminated ANSI bytes.
	/// </summary>
	[DllImport("kernel32.dll")]
	private static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.LPStr)] string lpApplicationName, [MarshalAs(UnmanagedType.LPStr)] string lpKeyName, [MarshalAs(UnmanagedType.LPStr)] string lpDefault, byte[] lpReturnedString, int nSize, [MarshalAs(UnmanagedType.LPStr)] string lpFileName);

	[DllImport("kernel32.dll")]
	private static extern int WritePrivateProfileString([MarshalAs(UnmanagedType.LPStr)] string lpApplicationName, [MarshalAs(UnmanagedType.LPStr)] string lpKeyName, [MarshalAs(UnmanagedType.LPStr)] string lpString, [MarshalAs(UnmanagedType.LPStr)] string lpFileName);

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the whole window. This work must finish before the form is shown, because later code
	/// relies on the list columns, the grid columns and the values copied from linkProcessor.
	/// </summary>
	public MainForm()
	{
		phonePattern = LoopHelper.avf;
		defaultText1 = LoopHelper.avh;
		defaultText2 = LoopHelper.avj;
		defaultLimit = 500;
		// When lc returns true, the process is killed here, before any other setup runs.
		if (lc(LoopHelper.avn))
		{
			Process currentProcess = Process.GetCurrentProcess();
			currentProcess.Kill();
		}
		ld(LoopHelper.avp);
		ky();
		ResizeRedraw = true;
		instance = this;
		// Reading Handle forces the window handle to be created during construction.
		handleValue = (int)base.Handle;
		// Fills both combo boxes with the strings "1" to "100"; the loop stops before 101.
		for (int i = 1; i < 101; i++)
		{
			comboBox1.Items.Add(i.ToString());
			comboBox2.Items.Add(i.ToString());
		}
		// IndexOf returns -1 when the value is not listed, and SelectedIndex -1 leaves the combo
		// with no selection.
		comboBox1.SelectedIndex = comboBox1.Items.IndexOf(LoopHelper.avr);
		comboBox2.SelectedIndex = comboBox2.Items.IndexOf("3");
		linkProcessor.GridProptery = gridProperty;
		// The three-slot array is replaced by the split result, so importInfo has one entry per
		// '|' part; for example, "a|b|c" gives three entries.
		string[] array = (importInfo = linkProcessor.GetImportInfo.Split('|'));
		nxyzValue = linkProcessor.nxyz232;
		gridPrinting = linkProcessor.GridPrinting;
		// Moves checkBox1 up 10 pixels and keeps its first Y in checkBoxTop; a box at Y 120 is
		// stored as 120 and drawn at 110.
		Point location = checkBox1.Location;
		checkBoxTop = location.Y;
		location.Y -= 10;
		checkBox1.Location = location;
		connValue = linkProcessor.GetConnVal;
		nConnValue = linkProcessor.GetnConnVal;
		nb(false);
		menuItem15.Enabled = false;
		stringOptions.Add(LoopHelper.avt);
		stringOptions.Add(" ");
		stringOptions.Add(string.Empty);
		ColumnHeader columnHeader = null;
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.avv;
		columnHeader.Width = keywordListView.Width - 25;
		ColumnHeader value = columnHeader;
		keywordListView.Columns.AddRange(new ColumnHeader[1] { value });
		keywordListView.View = View.Details;
		keywordListView.GridLines = true;
		keywordListView.FullRowSelect = true;
		byte[] array2 = new byte[10];
		GetPrivateProfileString(LoopHelper.avx, LoopHelper.avz, "1", array2, array2.Length, AppDomain.CurrentDomain.BaseDirectory + LoopHelper.awb);
		// Turns the bytes before the first zero into characters and parses them. The 10-byte
		// buffer holds at most 9 characters, the default "1" applies when the key is missing, and
		// non-numeric text makes Convert.ToInt32 throw out of the constructor.
		iniValue = Convert.ToInt32(array2.TakeWhile((byte b) => b != 0).Aggregate(string.Empty, (string current, byte b) => current + (char)b));
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.awd;
		columnHeader.Width = 50;
		ColumnHeader value2 = columnHeader;
		searchEngineListView.Columns.AddRange(new ColumnHeader[1] { value2 });
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.awf;
		columnHeader.Width = searchEngineListView.Width - 20;
		ColumnHeader value3 = columnHeader;
		searchEngineListView.Columns.AddRange(new ColumnHeader[1] { value3 });
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.awh;
		// A width of 0 keeps this third column hidden from view.
		columnHeader.Width = 0;
		ColumnHeader value4 = columnHeader;
		searchEngineListView.Columns.AddRange(new ColumnHeader[1] { value4 });
		searchEngineListView.View = View.Details;
		searchEngineListView.CheckBoxes = true;
		searchEngineListView.FullRowSelect = true;
		searchEngineListView.GridLines = true;
		searchEngineListView.SmallImageList = imageList1;
		la();
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.awj;
		columnHeader.Width = savedListView.Width - 25;
		ColumnHeader value5 = columnHeader;
		savedListView.Columns.AddRange(new ColumnHeader[1] { value5 });
		savedListView.View = View.Details;
		savedListView.CheckBoxes = true;
		savedListView.FullRowSelect = true;
		savedListView.GridLines = true;
		if (File.Exists(LoopHelper.awl))
		{
			string[] array3 = File.ReadAllLines(LoopHelper.awn);
			// Blank and whitespace-only lines are skipped, so only real entries become list items.
			foreach (string item in array3.Where((string s) => s.Trim() != string.Empty))
			{
				savedListView.Items.Add(item);
			}
		}
		urlListView.Columns.AddRange(new ColumnHeader[1]
		{
			new ColumnHeader
			{
				Text = LoopHelper.awp,
				Width = urlListView.Width - 25
			}
		});
		urlListView.View = View.Details;
		urlListView.GridLines = true;
		urlListView.FullRowSelect = true;
		resultsGrid.Columns.Add(new DataGridViewTextBoxColumn
		{
			HeaderText = LoopHelper.awr
		});
		resultsGrid.Columns.Add(new DataGridViewTextBoxColumn
		{
			HeaderText = LoopHelper.awt
		});
		resultsGrid.Columns.Add(new DataGridViewTextBoxColumn
		{
			HeaderText = LoopHelper.awv
		});
		resultsGrid.Columns.Add(new DataGridViewTextBoxColumn
		{
			HeaderText = LoopHelper.awx
		});
		linkProcessor.SDYVer = LoopHelper.awz;
		// The 150 set here is overwritten two lines below. With the grid 800 pixels wide, the four
		// columns become 125, 180, 200 and 203, which together with the 70-pixel row headers comes
		// to 778.
		resultsGrid.Columns[0].Width = 150;
		resultsGrid.RowHeadersWidth = 70;
		resultsGrid.Columns[0].Width = resultsGrid.Width / 4 - 75;
		resultsGrid.Columns[1].Width = resultsGrid.Width / 4 - 20;
		resultsGrid.Columns[2].Width = resultsGrid.Width / 4;
		resultsGrid.Columns[3].Width = resultsGrid.Width / 4 + 3;
		columnHeader = new ColumnHeader();
		columnHeader.Text = LoopHelper.axb;
		columnHeader.Width = listView1.Width - 20;
		ColumnHeader value6 = columnHeader;
		listView1.Columns.AddRange(new ColumnHeader[1] { value6 });
		listView1.View = View.Details;
		listView1.GridLines = true;
		listView1.FullRowSelect = true;
		filterForm.ftu();
		filterForm.ftv();
		ny(true);
		// The brush starts with the row-header fore color, but the initializer replaces it with
		// SteelBlue straight away, so only SteelBlue is ever used.
		rowHeaderBrush = new SolidBrush(resultsGrid.RowHeadersDefaultCellStyle.ForeColor)
		{
			Color = Color.SteelBlue
		};
		// The window opens with the splash panel showing and the busy label hidden.
		busyLabel.Visible = false;
		splashPanel.Visible = true;
	}

	/// <summary>
	/// Returns each regex match once, in order of first appearance. The query is evaluated lazily,
	/// so the Contains check sees matches added in earlier iterations; "a b a" gives [a, b].
	/// </summary>
	private List<string> GetNewLinks(string content)
	{
		Regex regex = new Regex(LoopHelper.azj);
		List<string> list = new List<string>();
		foreach (Match item in from Match m in regex.Matches(content)
			where !list.Contains(m.ToString())
			select m)
		{
			list.Add(item.ToString());
		}
		return list;
	}

	private void DoWork(List<string> urlList, bool isSearchEngineEmailCrawling, IWebCrawler crawler, int searchTab)
	{
		// Configures log4net from the application configuration on every call, before any crawl
		// logging happens.
		XmlConfigurator.Configure();
		// Same-domain limits apply only to search tabs 1 and 3. Each URL's host is lowercased and
		// sent to the crawler; a URL that Uri cannot parse is reported in a message box and taken
		// out of urlList.
		if ((searchTab == 1 || searchTab == 3) && sameDomainMode == 1)
		{
			webCrawler.IsSameDomain(sameDomainMode);
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			foreach (string item2 in urlList)
			{
				try
				{
					string item = new Uri(item2).Host.ToLower();
					list.Add(item);
				}
				catch (Exception ex)
				{
					MessageBox.Show(LoopHelper.bbj + item2 + LoopHelper.bbl + ex.Message);
					list2.Add(item2);
				}
			}
			if (list.Count > 0)
			{
				webCrawler.SameSiteDomainList(list);
			}
			if (list2.Count > 0)
			{
				foreach (string item3 in list2)
				{
					urlList.Remove(item3);
				}
			}
		}
		else
		{
			webCrawler.IsSameDomain(0);
		}
		// The last URL becomes the crawl start, and it is removed below before the rest are
		// queued; [a, b, c] starts at c and queues a and b. An empty list, including one emptied
		// by the parse step, throws ArgumentOutOfRangeException here.
		Uri uri = lw(urlList[urlList.Count - 1]);
		if (searchTab == 1 || searchTab == 3)
		{
			if (!string.IsNullOrEmpty(filterForm.configPath))
			{
				// Gets the list while it still holds the start URL, because the RemoveAt comes
				// after this call.
				webCrawler.ParentSitesLinks(urlList);
			}
		}
		urlList.RemoveAt(urlList.Count - 1);
		webCrawler.AddLinksToCrawl(urlList);
		if (stringList8 != null && stringList8.Any())
		{
			stringList8.Clear();
		}
		if (filterForm.gho != null)
		{
			// URL filter text is lowercased, passed through the regex replace, split on carriage
			// returns, trimmed, and stripped of blank lines. The crawler gets the list only when
			// at least one line is left.
			string[] array = Regex.Replace(filterForm.gho.ToLower(), LoopHelper.bbn, LoopHelper.bbp).Split('\r');
			if (urlFilterList != null && urlFilterList.Any())
			{
				urlFilterList.Clear();
			}
			IEnumerable<string> source = from uri1 in array.Select((string uri1) => uri1.Trim()).ToList()
				where uri1.Trim().Length > 0
				select uri1;
			urlFilterList = source.ToList();
			List<string> list3 = urlFilterList;
			if (list3.Any())
			{
				webCrawler.FilterURLList(list3);
			}
		}
		if (prefixFilters != null && prefixFilters.Any())
		{
			prefixFilters.Clear();
		}
		if (filterForm.prefixText != null)
		{
			string[] array2 = Regex.Replace(filterForm.prefixText.ToLower(), LoopHelper.bbr, LoopHelper.bbt).Split('\r');
			List<string> list4 = array2.Select((string uri1) => uri1.Trim()).ToList().Where((string str) => str.Length > 0)
				.ToList();
			// An all-blank prefix text leaves prefixFilters null rather than empty.
			prefixFilters = ((!list4.Any()) ? null : list4);
		}
		if (filterForm.ghp != null)
		{
			string[] source2 = Regex.Replace(filterForm.ghp.ToLower(), LoopHelper.bbv, LoopHelper.bbx).Split('\r');
			List<string> list5 = (from uri1 in source2.Select((string uri1) => uri1.Trim()).ToList()
				where uri1.Trim().Length > 0
				select uri1).ToList();
			if (list5.Any())
			{
				// When no must-have lines are left, the crawler is not called and keeps whatever
				// list it already held.
				webCrawler.FilterPageURLMustHaveList(list5);
			}
		}
		if (!string.IsNullOrEmpty(filterForm.configPath))
		{
			webCrawler.TopLevelDomainsToCrawl(filterForm.configPath);
		}
		webCrawler.SetSearchEngineEmailCrawling(isSearchEngineEmailCrawling);
		// Handlers are added with += on each call, so a crawler instance that passes through
		// DoWork twice raises each event once per subscription.
		webCrawler.PageCrawlStartingAsync += ly;
		webCrawler.PageCrawlCompletedAsync += mm;
		webCrawler.PageCrawlDisallowedAsync += mp;
		webCrawler.PageLinksCrawlDisallowedAsync += mn;
		webCrawler.ELinksHisotry += mq;
		webCrawler.ESearchComplete += ln;
		webCrawler.MyBackupLinksOnStop += mr;
		// Everything from here on runs only after Crawl returns; the crawler is stopped and
		// isCrawling is cleared before lo is called.
		webCrawler.Crawl(uri);
		webCrawler.StopCrawler();
		isCrawling = false;
		instance.lo();
	}

	private void HideSplashPanel()
	{
		splashPanel.Visible = false;
	}

	private void ExpandGridPanel()
	{
		gridPanel.Height += 48;
	}

	private void ExpandStatsPanel()
	{
		statsPanel.Height += 48;
	}

	private void ShowSplashPanel()
	{
		splashPanel.Visible = true;
	}

	private void ShrinkGridPanel()
	{
		gridPanel.Height -= 48;
	}

	private void ShrinkStatsPanel()
	{
		statsPanel.Height -= 48;
	}

	private void RestoreControlsAfterCrawl()
	{
		// Reads the queue size on the label's own thread through Invoke, then re-enables every tab
		// and options control.
		queueCountLabel.Invoke(new MethodInvoker(UpdateQueueCountAfterStop));
		kz(false);
		foreach (Control control in mainTabControl.Controls)
		{
			control.Enabled = true;
		}
		foreach (Control control2 in optionsPanel.Controls)
		{
			control2.Enabled = true;
		}
		lp(true);
	}

	/// <summary>
	/// Asks for the queue size with true, unlike UpdateQueueCount, and does nothing when no crawler
	/// exists yet.
	/// </summary>
	private void UpdateQueueCountAfterStop()
	{
		if (webCrawler != null)
		{
			queueCount = webCrawler.UrlInQueque(true);
			if (queueCount != -1)
			{
				urlsInQueue = queueCount;
				queueCountLabel.Text = urlsInQueue.ToString();
			}
		}
	}

	private void HideBusyLabel()
	{
		busyLabel.Visible = false;
	}

	private void HideBusyLabel2()
	{
		busyLabel.Visible = false;
	}

	private void HideSplashPanel2()
	{
		splashPanel.Hide();
	}

	private void ShowBusyLabel()
	{
		// Centers the label in its parent; with a parent 600 wide and a label 200 wide, Left
		// becomes 200.
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		busyLabel.Visible = true;
	}

	/// <summary>
	/// Unlike the stop-time version, this does not check webCrawler for null, so it must only be
	/// called once a crawler exists.
	/// </summary>
	private void UpdateQueueCount()
	{
		queueCount = webCrawler.UrlInQueque(false);
		if (queueCount != -1)
		{
			urlsInQueue = queueCount;
			queueCountLabel.Text = urlsInQueue.ToString();
		}
	}

	private bool IsNewPhone(string splitPhone)
	{
		// True when the list is null or no entry equals splitPhone exactly; the check is a linear,
		// case-sensitive scan.
		return excludedPhones == null || !excludedPhones.Any((string pphone) => pphone == splitPhone);
	}

	private bool IsValidPhone(string splitPhone)
	{
		// Without anchors in phonePattern, a match anywhere inside splitPhone counts as valid.
		return Regex.Match(splitPhone, phonePattern).Success;
	}

	private void ShowTotalFound()
	{
		totalFoundLabel.Text = totalFound.ToString();
	}

	private void ShowGridRowCount()
	{
		// Shows RowCount minus one; a grid of 5 rows shows 4.
		gridRowCountLabel.Text = (resultsGrid.RowCount - 1).ToString();
	}

	private void ShowFoundCount()
	{
		foundCountLabel.Text = foundItems.Count.ToString();
	}

	private void SetClipboardCopyMode1()
	{
		resultsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
	}

	private void ShowTotalFound2()
	{
		totalFoundLabel.Text = totalFound.ToString();
	}

	private void ShowLabel4()
	{
		label4.Visible = true;
	}

	private void HideTextBox1()
	{
		textBox1.Visible = false;
	}

	private void HideLabel4()
	{
		label4.Visible = false;
	}

	private void ShowTextBox1()
	{
		textBox1.Visible = true;
	}

	private void SetClipboardCopyMode2()
	{
		resultsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
	}

	private void ShowGridRowCount2()
	{
		gridRowCountLabel.Text = (resultsGrid.RowCount - 1).ToString();
	}

	private void ShowFoundCount2()
	{
		foundCountLabel.Text = foundItems.Count.ToString();
	}

	private void SetClipboardCopyMode3()
	{
		resultsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
	}

	private void ShowGridRowCount3()
	{
		gridRowCountLabel.Text = (resultsGrid.RowCount - 1).ToString();
	}

	private void ShowFoundCount3()
	{
		foundCountLabel.Text = foundItems.Count.ToString();
	}

	private void ShowBusyLabel2()
	{
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		busyLabel.Visible = true;
	}

	private void ShowBusyMessage1()
	{
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		// Sets the busy text after positioning, so the label is centered on its width from before
		// the new text.
		busyLabel.Text = LoopHelper.ccd;
		busyLabel.Visible = true;
	}

	private void HideBusyMessage1()
	{
		busyLabel.Visible = false;
		// Resets the busy text after hiding it, so the next Show call starts from this text.
		busyLabel.Text = LoopHelper.ccf;
	}

	private void ShowBusyMessage2()
	{
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		busyLabel.Text = LoopHelper.cch;
		busyLabel.Visible = true;
	}

	private void HideBusyMessage2()
	{
		busyLabel.Visible = false;
		busyLabel.Text = LoopHelper.ccj;
	}

	private void HideBusyMessage3()
	{
		busyLabel.Visible = false;
		busyLabel.Text = LoopHelper.ccl;
	}

	private void ShowBusyMessage3()
	{
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		busyLabel.Text = LoopHelper.ccn;
		busyLabel.Visible = true;
	}

	private void HideBusyMessage4()
	{
		busyLabel.Visible = false;
		busyLabel.Text = LoopHelper.ccp;
	}

	private void ShowBusyMessage4()
	{
		busyLabel.Left = (busyLabel.Parent.Width - busyLabel.Width) / 2;
		busyLabel.Top = (busyLabel.Parent.Height - busyLabel.Height) / 2;
		busyLabel.Text = LoopHelper.ccr;
		busyLabel.Visible = true;
	}

	private void ShowGridRowCount4()
	{
		// Counts through Rows.Count rather than RowCount; both give the same number, minus one as
		// above.
		gridRowCountLabel.Text = (resultsGrid.Rows.Count - 1).ToString();
	}

	private void HideBusyMessage5()
	{
		busyLabel.Visible = false;
		busyLabel.Text = LoopHelper.cct;
	}

	private void HideBusyMessage6()
	{
		busyLabel.Visible = false;
		busyLabel.Text = LoopHelper.ccv;
	}

	/// <summary>
	/// Shows the cached urlsInQueue without querying the crawler, so the label keeps the last value
	/// that was not -1.
	/// </summary>
	private void ShowQueueCount()
	{
		queueCountLabel.Text = urlsInQueue.ToString();
	}
}
