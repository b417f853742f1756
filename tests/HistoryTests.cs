using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using velronia.DSkinChrome.ChromeTab;
using Xunit;

namespace velronia.Tests
{
    // History, clearing data, reopening closed tabs and the last session, through the window's handlers.
    [Collection("window")]
    public class HistoryTests : System.IDisposable
    {
        private readonly MainWindow w;

        public HistoryTests(MainWindow window)
        {
            w = window;
            // Tabs closed here are recorded on worker threads, by the second: they settle before the rows go.
            if (Items.Length > 1)
            {
                w.Run(() => w.Form.ChromeTab.CloseAllOther(w.Form.ChromeTab.SelectedItem));
                Thread.Sleep(1100);
            }
            mode_sqlite.setSQLite("delete from data_history");
            mode_sqlite.setSQLite("delete from data_restore");
        }

        // The first tab, on the fixture's about:blank, is left alone and selected again.
        public void Dispose()
        {
            w.Run(() => MainWindow.Raise(Items[0], "MouseDown"));
            w.Run(() => w.Form.ChromeTab.CloseAllOther(Items[0]));
        }

        private ChromeTabItem[] Items => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Cast<ChromeTabItem>().ToArray());

        private static string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        private static string[] Rows(System.Data.SQLite.SQLiteDataReader reader, string column = "url") => DataLayerTests.Column(reader, column).ToArray();

        private ChromeTabItem Open(string name)
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page(name), null, null));
            MainWindow.Wait(() => Items.Any(i => w.Run(() => i.Title) == name));
            return Items.First(i => Address(i) == MainWindow.Page(name));
        }

        [Fact]
        public void LoadedPageIsRecordedInHistoryWithItsTitle()
        {
            Open("visited");
            MainWindow.Wait(() => Rows(mod_历史记录.历史get(), "name").Contains("visited"));
            Assert.Contains(MainWindow.Page("visited"), Rows(mod_历史记录.历史get()));
        }

        [Fact]
        public void ClearingDataEmptiesOnlyWhatIsTicked()
        {
            mode_sqlite.setSQLite("insert into data_history(name,url,time) values(@p0,@p1,@p2)", "Kept", "http://kept.test/", 100);
            mode_sqlite.setSQLite("insert into data_restore(name,url,time) values(@p0,@p1,@p2)", "Gone", "http://gone.test/", 100);
            w.Run(() =>
            {
                var clear = new Form_清理历史();
                ((listItem1)clear.ListBox.Items[1]).选择框Click();
                w.Call(clear, "DSkinButton2_Click", clear, System.EventArgs.Empty);
            });
            Assert.Empty(Rows(mod_恢复记录.恢复get()));
            Assert.Equal(new[] { "http://kept.test/" }, Rows(mod_历史记录.历史get()));
            mode_sqlite.setSQLite("delete from data_history");
        }

        [Fact]
        public void ReopeningWithNothingClosedOpensNoTab()
        {
            w.Key(Keys.Control | Keys.Shift | Keys.T);
            Thread.Sleep(500);
            Assert.Single(Items);
        }

        [Fact]
        public void LastSessionsTabsAreReopenedAndOpenTabsAreKeptAsPagesLoad()
        {
            Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", MainWindow.Page("s1") + "," + MainWindow.Page("s2"));
            w.Call(w.Form, "主程序_Load");
            MainWindow.Wait(() => Items.Skip(1).Select(Address).SequenceEqual(new[] { MainWindow.Page("s1"), MainWindow.Page("s2") }));
            Open("s3");
            MainWindow.Wait(() => Interaction.GetSetting("ysbrowser", "restore_list", "restore_list", "") == string.Join(",", Items.Select(Address)));
        }
    }
}
