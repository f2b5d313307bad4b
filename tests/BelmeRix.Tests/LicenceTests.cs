/*
 * Checks what the window does while unregistered: the activation path leaves it unregistered, and
 * showing links, loading and saving the site list, exporting, opening a row's site and auto-saving
 * the results all stop without doing their work. The link and export paths are checked through the
 * messages added to Ui.Messages, the list paths through the list's items and the file's unchanged
 * text, and the site and auto-save paths through the server's request count and a missing
 * GridData.csv. The last test reads search engines from INI text passed to Ui.NewWindow.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>
    /// The copy runs unregistered (the licence stand-in always refuses): the jobs behind the licence
    /// check end at it. And the INI library that reads se.ini.
    /// </summary>
    public class LicenceTests
    {
        /// <summary>
        /// The message each link menu item shows instead of its list.
        /// </summary>
        const string FreeVersion = "We cannot show this links in free version. Please register full version";

        [Fact]
        public void UnregisteredWindowRefusesActivationAndTheListAndLinkJobs()
        {
            Ui.Run(() =>
            {
                var w = Ui.NewWindow();
                var panel = Ui.Field<Panel>(w, "panelUnregistered");
                var activate = Ui.Field<ToolStripButton>(w, "toolStripButtonActivate");
                var sites = Ui.Field<ListView>(w, "listViewWebSites");
                Assert.True(panel.Visible);
                Assert.True(activate.Visible);
                // Both the tool strip Activate and the panel's btnActivate are pressed, and the
                // panel and the button must stay visible afterwards.
                activate.PerformClick();
                Ui.Field<Button>(w, "btnActivate").PerformClick();
                Assert.True(panel.Visible);
                Assert.True(activate.Visible);
                // The two fields must still differ and worker cc must not be busy.
                Assert.NotEqual(Ui.Field<int>(w, "bj"), Ui.Field<int>(w, "ao"));
                Assert.False(Ui.Field<BackgroundWorker>(w, "cc").IsBusy);

                Ui.Field<ToolStripMenuItem>(w, "showProcessedLinksToolStripMenuItem").PerformClick();
                Ui.Field<ToolStripMenuItem>(w, "showUnprocessedLinksToolStripMenuItem").PerformClick();
                // Each menu item shows the free-version message once, and nothing else is shown.
                Assert.Equal(new[] { FreeVersion, FreeVersion }, Ui.Messages);

                // Were a file dialog to open, loading would fill the list and saving would overwrite the file.
                string file = Path.Combine(Path.GetTempPath(), "belmerix-sites.txt");
                File.WriteAllText(file, "http://127.0.0.1:9/loaded\n");
                // A file answer is queued, yet the list ends with only the typed site and the file
                // keeps its content, so neither the load nor the save used it.
                Ui.AnswerFile(file);
                ListTests.Press(w, 1, "btnLoadList");
                Ui.Field<TextBox>(w, "textBoxWebsites").Text = "http://127.0.0.1:9/typed";
                ListTests.Press(w, 1, "btnAddWebsite");
                Ui.AnswerFile(file);
                ListTests.Press(w, 1, "btnSaveList");
                Assert.Equal(new[] { "http://127.0.0.1:9/typed" }, ListTests.Texts(sites));
                Assert.Equal("http://127.0.0.1:9/loaded\n", File.ReadAllText(file));
                // Load, add and save show no messages beyond the two from the menu items.
                Assert.Equal(2, Ui.Messages.Count);
                Assert.True(panel.Visible);
                Ui.Close(w);
            });
        }

        [Fact]
        public void ExportOpenSiteAndAutoSaveOfTheResultsEndAtTheLicenceCheck()
        {
            Ui.Run(() =>
            {
                using (var server = ListTests.Site())
                {
                    var w = Ui.NewWindow();
                    // AutoSave and bAutoSaveGrid are both set to 1 before the crawl, and
                    // GridData.csv is deleted first, so its absence afterwards shows that the auto
                    // save did not write it.
                    File.WriteAllText(Path.Combine(Ui.Dir, "Settings.ini"), "[General]\nAutoSave=1\nbAutoSaveGrid=1\n");
                    string gridData = (string)Ui.Call(w, "GetTempDir", "GridData.csv");
                    File.Delete(gridData);
                    ListTests.CrawlSite(w, server);
                    Assert.Single(Ui.Rows(w));
                    Assert.True(Ui.Field<Settings>(w, "m_Settings").AutoSave);
                    Assert.False(File.Exists(gridData));

                    bool exportOptionsShown = false;
                    // The handler closes SaveOptions if it appears, and the flag must stay false.
                    Ui.OnDialog("SaveOptions", f => { exportOptionsShown = true; f.Close(); });
                    Ui.Field<ToolStripButton>(w, "toolStripButtonExport").PerformClick();
                    Ui.Pump(200);
                    Assert.False(exportOptionsShown);

                    // Past the check, the double click would start a browser on the row's site.
                    var grid = Ui.Field<DataGridView>(w, "dataGridViewResults");
                    // Column 3 is the site column; the double click is raised through the grid's
                    // OnCellDoubleClick.
                    grid.CurrentCell = grid[3, 0];
                    int requests = server.Requested.Count;
                    Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(3, 0));
                    Ui.Pump(300);
                    // No new request reached the server, and exactly one message was shown.
                    Assert.Equal(requests, server.Requested.Count);
                    Assert.Single(Ui.Messages);
                    Assert.True(Ui.Field<Panel>(w, "panelUnregistered").Visible);
                    Ui.Close(w);
                }
            });
        }

        [Fact]
        public void SearchEngineCountryAndUrlComeThroughTheIniLibraryWithAnEmptyDefault()
        {
            Ui.Run(() =>
            {
                // INI text with a padded country value, a section with a space in its name, and a
                // section with no country line.
                var w = Ui.NewWindow("[Alpha]\ncountry = Narnia \nURL=http://127.0.0.1:9/a?q=%search%&p=%page%\n\n[Beta Engine]\nURL=http://127.0.0.1:9/b?q=%search%\n");
                var engines = Ui.Field<ListView>(w, "listViewSearchEngines").Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text.TrimEnd('\0')).ToArray()).ToList();
                // The padded country comes back trimmed.
                Assert.Equal(new[] { "Alpha", "Narnia", "http://127.0.0.1:9/a?q=%search%&p=%page%" }, engines[0]);
                // The missing country reads as an empty string.
                Assert.Equal(new[] { "Beta Engine", "", "http://127.0.0.1:9/b?q=%search%" }, engines[1]);
                Ui.Close(w);
            });
        }
    }
}
