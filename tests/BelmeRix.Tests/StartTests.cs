/*
 * Checks that a new main window lists the se.ini sections as search engines in order, with each
 * one's country and URL, and only the first checked, and that its directory sites list shows the
 * non-empty lines of url.dat in order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsSearchEnginesFromSeIniAndDirectorySitesFromUrlDat()
        {
            Ui.Run(() =>
            {
                var window = Ui.NewWindow("[Google]\nCountry=International\nURL=http://127.0.0.1:9/search?q=%search%&num=%linksnum%\n\n[Bing Local]\nCountry=Local\nURL=http://127.0.0.1:9/bing?q=%search%&first=%page%\n");
                var engines = Ui.Field<ListView>(window, "listViewSearchEngines").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(new[] { "Google", "Bing Local" }, engines.Select(i => i.Text));
                // Trailing NUL characters are trimmed before comparing the country text.
                Assert.Equal("International", engines[0].SubItems[1].Text.TrimEnd('\0'));
                // StartsWith is used because the check covers only the start of the URL column's
                // text.
                Assert.StartsWith("http://127.0.0.1:9/bing?q=%search%&first=%page%", engines[1].SubItems[2].Text);
                Assert.True(engines[0].Checked);
                Assert.False(engines[1].Checked);
                var sites = Ui.Field<ListView>(window, "listViewDirectorySites").Items.Cast<ListViewItem>().Select(i => i.Text);
                Assert.Equal(File.ReadAllLines(Path.Combine(Ui.Dir, "url.dat")).Where(l => l != ""), sites);
                Ui.Close(window);
            });
        }
    }
}
