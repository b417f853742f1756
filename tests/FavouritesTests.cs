/*
 * Checks the favourites feature on the shared window. Each test writes a temporary page and stores
 * it, either directly through 收藏add or from a tab. It then drives the address bar's star, the
 * favourites bar or the manager form on the UI thread through w.Run and w.Call. Finally it checks
 * both the stored rows, counted by Rows, and what the controls show. The constructor and Dispose
 * trim the strip to one tab, so each test starts and ends with a single tab. Every page a test
 * stores is removed again before it ends, mostly through the control under test.
 */
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.DSkinChrome.ChromeTab;
using Xunit;

namespace velronia.Tests
{
    // Favourites: the address bar's star, the favourites bar and the manager, through data_favor.
    [Collection("window")]
    public class FavouritesTests : System.IDisposable
    {
        private readonly MainWindow w;

        public FavouritesTests(MainWindow window)
        {
            w = window;
            // Settle runs first because CloseAllOther needs any tab still animating closed to be
            // finished or taken out.
            w.Settle();
            // Keeps whichever tab is selected, which may not be the first one.
            w.Run(() => w.Form.ChromeTab.CloseAllOther(w.Form.ChromeTab.SelectedItem));
        }

        // Closes the tabs a test opened, back to the first one.
        public void Dispose()
        {
            w.Settle();
            // Keeps the item at index 0, not the selected one, so a tab a test selected is closed
            // too.
            w.Run(() => w.Form.ChromeTab.CloseAllOther((ChromeTabItem)w.Form.ChromeTab.ChromeTabItems[0]));
        }

        /// <summary>
        /// Counts the favourites rows whose url column equals url exactly. 0 means the page is
        /// absent, and a count above 1 would show a duplicate. It reads on the test thread and
        /// closes the reader after the loop.
        /// </summary>
        private static int Rows(string url)
        {
            int n = 0;
            var r = mod_收藏夹.收藏get();
            while (r.Read()) n += r["url"].ToString() == url ? 1 : 0;
            r.Close();
            return n;
        }

        /// <summary>
        /// Main-frame address of every tab in strip order, read on the UI thread.
        /// </summary>
        private string[] TabAddresses => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Cast<ChromeTabItem>().Select(t => t.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url).ToArray());

        [Fact]
        public void StarAddsThePageOnceAndRemovesIt()
        {
            string url = MainWindow.Page("fav-star");
            w.Run(() => w.Form.Newtab(url, null, null));
            // Page writes the name into the page's title, so the title changing to it shows the
            // page has loaded.
            MainWindow.Wait(() => w.Run(() => w.Form.ChromeTab.SelectedItem.Title) == "fav-star");
            var bar = w.Run(() => w.Form.ChromeTab.SelectedItem.网址框);
            // The star's handler is called directly, with null event args.
            w.Run(() => bar.BtnFavor_MouseClick(bar.BtnFavor, null));
            // A second store of the same address after the star stored it; Rows staying at 1 shows
            // a duplicate is not added.
            mod_收藏夹.收藏add(url, "fav-star");
            Assert.Equal(1, Rows(url));
            Assert.Equal("★", w.Run(() => bar.BtnFavor.Text));
            // Clicking the star on a stored page removes the row, and the star goes back to the
            // empty glyph.
            w.Run(() => bar.BtnFavor_MouseClick(bar.BtnFavor, null));
            Assert.Equal(0, Rows(url));
            Assert.Equal("☆", w.Run(() => bar.BtnFavor.Text));
        }

        [Fact]
        public void APageStillLoadingIsNotStored()
        {
            // The title given is the one the test name treats as still loading, so 收藏add keeps no
            // row for it.
            mod_收藏夹.收藏add("http://loading.example/", "正在加载...");
            Assert.Equal(0, Rows("http://loading.example/"));
        }

        [Fact]
        public void BarShowsTheSavedPageOpensItAndItsMenuDeletesIt()
        {
            string url = MainWindow.Page("fav-bar");
            mod_收藏夹.收藏add(url, "fav-bar");
            // refresh收藏 rebuilds the bar; its item is found by _url once it appears, hence the
            // wait.
            w.Run(() => w.Form.refresh收藏());
            favarItem2 item = null;
            MainWindow.Wait(() => (item = w.Run(() => w.Form.FavorBar1.DUIControls.OfType<favarItem2>().FirstOrDefault(i => i._url == url))) != null);
            // A left click on the item's button opens its address in a tab.
            w.Run(() => w.Call(item, "DSkinButton1_MouseClick", item.DSkinButton1, MainWindow.Mouse(MouseButtons.Left)));
            MainWindow.Wait(() => TabAddresses.Contains(url));
            // X is item.Left + 1 so that the right click lands inside that item; the bar then
            // records its address in clickUrl.
            w.Run(() => w.Call(w.Form.FavorBar1, "FavorBar_MouseClick", w.Form.FavorBar1, new MouseEventArgs(MouseButtons.Right, 1, item.Left + 1, 1, 0)));
            Assert.Equal(url, w.Form.FavorBar1.clickUrl);
            // The menu 操作 is closed and its delete entry clicked directly, which removes the row
            // of the right-clicked item from the data and then from the bar.
            w.Run(() => w.Form.FavorBar1.操作.Close());
            w.Run(() => w.Form.FavorBar1.删除ToolStripMenuItem.PerformClick());
            Assert.Equal(0, Rows(url));
            MainWindow.Wait(() => w.Run(() => !w.Form.FavorBar1.DUIControls.OfType<favarItem2>().Any(i => i._url == url)));
        }

        [Fact]
        public void ManagerSearchesOpensAndDeletes()
        {
            string url = MainWindow.Page("fav-manager");
            mod_收藏夹.收藏add(url, "fav-manager");
            // The window's manager form; 收藏按钮_click shows it and fills List with rows whose Tag is
            // the stored address.
            var m = w.Form.form_收藏管理;
            w.Run(() => w.Call(w.Form, "收藏按钮_click"));
            MainWindow.Wait(() => w.Run(() => m.List.Items.Cast<listItem1>().Any(i => (string)i.Tag == url)));
            // A search for "manager" narrows the list; the wait holds until exactly one row, the
            // stored page, is listed.
            w.Run(() => m.refreshALL("manager"));
            listItem1 li = null;
            MainWindow.Wait(() => (li = w.Run(() => m.List.Items.Count == 1 ? m.List.Items.Cast<listItem1>().FirstOrDefault(i => (string)i.Tag == url) : null)) != null);
            // A left click on the row opens it in a tab.
            w.Run(() => MainWindow.Raise(li));
            MainWindow.Wait(() => TabAddresses.Contains(url));
            // The new tab's load may rebuild the list: select the row that is there now.
            MainWindow.Wait(() => w.Run(() =>
            {
                listItem1 row = m.List.Items.Cast<listItem1>().FirstOrDefault(i => (string)i.Tag == url);
                if (row != null)
                {
                    // isSelected = 1 ticks the row, and DSkinButton1_Click then deletes the ticked
                    // rows from the data.
                    row.isSelected = 1;
                    w.Call(m, "DSkinButton1_Click", m, System.EventArgs.Empty);
                }
                return row != null;
            }));
            MainWindow.Wait(() => Rows(url) == 0);
            w.Run(() => m.Hide());
        }

        [Fact]
        public void ManagerSearchInSelectModeOffersTheTicks()
        {
            string url = MainWindow.Page("fav-select");
            mod_收藏夹.收藏add(url, "fav-select");
            var m = w.Form.form_收藏管理;
            w.Run(() => w.Call(w.Form, "收藏按钮_click"));
            MainWindow.Wait(() => w.Run(() => m.List.Items.Cast<listItem1>().Any(i => (string)i.Tag == url)));
            // Select mode, then a search: the rows it lists are in select mode too.
            w.Run(() => { w.Call(m, "DSkinButton2_Click", m, System.EventArgs.Empty); m.refreshALL("fav-select"); });
            listItem1 li = null;
            MainWindow.Wait(() => (li = w.Run(() => m.List.Items.Count == 1 ? m.List.Items.Cast<listItem1>().FirstOrDefault(i => (string)i.Tag == url) : null)) != null);
            Assert.Equal(1, w.Run(() => li.mode));
            w.Run(() => { w.Call(m, "DSkinButton2_Click", m, System.EventArgs.Empty); m.Hide(); });
            // This test deletes nothing through the form, so the row is removed directly.
            mod_收藏夹.收藏del(url);
        }
    }
}
