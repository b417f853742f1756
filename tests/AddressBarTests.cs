/*
 * Exercises the address box with its history dropdown, the control bar's back, forward, reload,
 * stop and home, and the search box with its engine picker, by calling their private handlers or
 * sending window messages through the shared MainWindow fixture. Each test runs in a second tab:
 * the constructor first runs Dispose to close every tab but the first, then opens about:blank and
 * waits for two tabs, so a search that opens a new tab shows up as a count of three. Loads are
 * awaited by polling the frame's URL, the box text and IsLoading. Field reads the private dropdown
 * and picker objects by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.DSkinChrome.ChromeTab;
using Xunit;

namespace velronia.Tests
{
    // The address bar, its dropdown, the control bar and the search box, through their handlers.
    [Collection("window")]
    public class AddressBarTests : IDisposable
    {
        private readonly MainWindow w;

        // Each test works in a second tab on about:blank; the first tab is left as the start made it.
        public AddressBarTests(MainWindow window)
        {
            w = window;
            // The cleanup runs first as well, so tabs left by an earlier test are closed before
            // the second tab is opened.
            Dispose();
            w.Run(() => w.Form.Newtab("about:blank", null, null));
            MainWindow.Wait(() => Count == 2);
        }

        public void Dispose()
        {
            w.Settle();
            w.Run(() =>
            {
                var first = (ChromeTabItem)w.Form.ChromeTab.ChromeTabItems[0];
                // The first tab gets a mouse down and up, as a click would, before CloseAllOther
                // keeps it and closes the rest.
                MainWindow.Raise(first, "MouseDown");
                MainWindow.Raise(first, "MouseUp");
                w.Form.ChromeTab.CloseAllOther(first);
            });
        }

        private ChromeTabItem Tab => w.Run(() => w.Form.ChromeTab.SelectedItem);

        private int Count => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Count);

        /// <summary>
        /// The address the engine's main frame reports, which can differ from the box text while a
        /// load is under way; Open waits for both to agree.
        /// </summary>
        private static string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        /// <summary>
        /// Reads a non-public instance field by name; a name that matches no field makes GetField
        /// return null and the call throw.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private void Enter(ChromeTabItem tab, string text)
        {
            w.Run(() =>
            {
                tab.网址框.Text1.Text = text;
                // Return is simulated by setting the text and then calling the box's KeyDown
                // handler with Keys.Return.
                w.Call(tab.网址框, "Text1_KeyDown", tab.网址框.Text1, new KeyEventArgs(Keys.Return));
            });
        }

        private void Open(ChromeTabItem tab, string url)
        {
            Enter(tab, url);
            // Waits until the frame URL and the box text both equal url and the load has finished,
            // so the next step does not start while the page is still loading.
            MainWindow.Wait(() => Address(tab) == url && w.Run(() => tab.网址框.Text1.Text) == url && !tab.cefBrowser.Browser_WebBrowser.IsLoading);
        }

        [Fact]
        public void EnterLoadsAnAddressInTheTabAndSearchesWords()
        {
            ChromeTabItem tab = Tab;
            Open(tab, MainWindow.Page("a"));
            Assert.Equal(2, Count);
            // Text that is not an address is searched: a third tab opens on the search page with
            // the words as its wd value.
            Enter(tab, "bank");
            MainWindow.Wait(() => Count == 3);
            Assert.Equal("http://www.baidu.com/s?wd=bank", Address(Tab));
        }

        [Fact]
        public void EnterOnAnEmptyAddressDoesNothing()
        {
            ChromeTabItem tab = Tab;
            // Whitespace only: no tab is added and the tab stays on about:blank.
            Enter(tab, "  ");
            Assert.Equal(2, Count);
            Assert.Equal("about:blank", Address(tab));
        }

        [Fact]
        public void TypingDropsDownHistoryAndTheArrowsPickARow()
        {
            ChromeTabItem tab = Tab;
            string page = MainWindow.Page("dropdown");
            Open(tab, page);
            // The words match the page's title once its visit is in the history that the dropdown caches.
            MainWindow.Wait(() => DataLayerTests.Column(mod_历史记录.历史get(), "url").Contains(page));
            layer_网址下拉 drop = null;
            int n = 0;
            // The text alternates between two prefixes on each poll, so every retry is a real
            // change of the text; the wait ends once the dropdown is visible with the page as its
            // first row.
            MainWindow.Wait(() => w.Run(() =>
            {
                tab.网址框.Text1.Focus();
                tab.网址框.Text1.Text = n++ % 2 == 0 ? "dropdow" : "dropdown";
                drop = Field<layer_网址下拉>(tab.网址框, "下拉");
                return drop.Visible && ((listItem2)drop.DSkinListBox3.Items[0]).str == page;
            }));
            // The next key lists the rows anew: the page once.
            w.Run(() => tab.网址框.Text1.Text = "dropdo");
            // Assert.Single fails if the page is listed in more than one row.
            Assert.Single(w.Run(() => drop.DSkinListBox3.Items.Cast<DuiBaseControl>().ToArray()));
            // Down puts the first row's address into the box; raising that row then opens it in a
            // new tab and hides the dropdown.
            w.Run(() => w.Call(tab.网址框, "Text1_KeyDown", tab.网址框.Text1, new KeyEventArgs(Keys.Down)));
            Assert.Equal(page, w.Run(() => tab.网址框.Text1.Text));
            w.Run(() => MainWindow.Raise(drop.DSkinListBox3.Items[0]));
            MainWindow.Wait(() => Count == 3);
            Assert.Equal(page, Address(Tab));
            Assert.False(w.Run(() => drop.Visible));
        }

        [Fact]
        public void ADropdownRowKeepsItsNoteShown()
        {
            // A history row shows the address with the page's title beside it.
            Assert.True(w.Run(() =>
            {
                // A row built directly, not by the dropdown: after setText and setText2 its
                // rightTextEnable must still be true.
                var item = new listItem2() { Width = 280, rightTextEnable = true };
                item.setText("http://a.test/");
                item.setText2("A");
                return item.rightTextEnable;
            }));
        }

        [Fact]
        public void TypingWithNoHistoryOrFavouritesOffersASearch()
        {
            ChromeTabItem tab = Tab;
            string page = MainWindow.Page("recorded");
            // History is emptied before the visit, so the wait below can only be met by this
            // visit's row.
            mode_sqlite.setSQLite("delete from data_history");
            Open(tab, page);
            // The visit is recorded on a worker: the rows go once it is.
            MainWindow.Wait(() => DataLayerTests.Column(mod_历史记录.历史get(), "url").Contains(page));
            mode_sqlite.setSQLite("delete from data_history");
            mode_sqlite.setSQLite("delete from data_favor");
            // sourceArr is reset to null so the wait below ends only when 加载下拉缓存 has rebuilt the
            // cache from the now empty tables.
            mod_缓存数据.sourceArr = null;
            mod_缓存数据.加载下拉缓存(w.Form);
            MainWindow.Wait(() => mod_缓存数据.sourceArr != null);
            w.Run(() =>
            {
                tab.网址框.Text1.Focus();
                tab.网址框.Text1.Text = "bank";
            });
            var drop = Field<layer_网址下拉>(tab.网址框, "下拉");
            // With nothing cached the dropdown holds exactly one row, the search offer 搜索 followed
            // by the typed words.
            Assert.Equal(new[] { "搜索 bank" }, w.Run(() => drop.DSkinListBox3.Items.Cast<listItem2>().Select(i => i.Text.Text).ToArray()));
        }

        [Fact]
        public void TheDropdownOpensWithoutTakingTheFocusFromTheAddressBox()
        {
            ChromeTabItem tab = Tab;
            // The key typed next goes to the box at once, not after the dropdown gives the focus back.
            Assert.True(w.Run(() =>
            {
                tab.网址框.Text1.Focus();
                tab.网址框.Text1.Text = "f";
                // Checked in the same Run as the typing: the dropdown must be visible while the
                // address control and its inner text box both still hold the focus.
                return Field<layer_网址下拉>(tab.网址框, "下拉").Visible && tab.网址框.Focused && tab.网址框.Text1.Focused;
            }));
        }

        [Fact]
        public void ControlBarAndKeysGoBackForwardReloadStopAndHome()
        {
            ChromeTabItem tab = Tab;
            string a = MainWindow.Page("back"), b = MainWindow.Page("forward");
            Open(tab, a);
            Open(tab, b);
            控制栏 bar = tab.控制栏;
            // After 按钮5_myClick the tab must return to a, the earlier page; after Forward_myClick
            // it must be on b again.
            w.Run(() => w.Call(bar, "按钮5_myClick"));
            MainWindow.Wait(() => Address(tab) == a && !tab.cefBrowser.Browser_WebBrowser.IsLoading);
            w.Run(() => w.Call(bar, "Forward_myClick"));
            MainWindow.Wait(() => Address(tab) == b && !tab.cefBrowser.Browser_WebBrowser.IsLoading);
            w.Key(Keys.F5);
            MainWindow.Wait(() => !tab.cefBrowser.Browser_WebBrowser.IsLoading);
            // Escape comes right after the home click: the address must then start with
            // 公共变量.homePage and the tab must not be loading.
            w.Run(() => w.Call(bar, "tohome_myClick"));
            w.Key(Keys.Escape);
            Assert.StartsWith(公共变量.homePage, Address(tab));
            Assert.False(tab.cefBrowser.Browser_WebBrowser.IsLoading);
        }

        [Fact]
        public void SearchBoxSuggestsAndSearchesOnTheChosenEngine()
        {
            搜索框 box = w.Form.搜索框1;
            // The engine picker opens on a left click of the engine icon; DSkinButton2 picks the
            // engine whose search page the asserts below expect, and the test ends by clicking
            // DSkinButton1, since the ampersand test below expects the other engine's search page.
            w.Run(() => w.Call(box, "SearchEngin_MouseClick", box.Text, MainWindow.Mouse(MouseButtons.Left)));
            layer_搜索选择 picker = Field<layer_搜索选择>(box, "engineSelector");
            w.Run(() => w.Call(picker, "DSkinButton2_Click", picker, EventArgs.Empty));
            // One click in the box, at the left end of its text; its window loses the focus and gets it back (the driver's messages: the focus
            // stays the box's, and the activated window passes it through the box's parent); the keys then typed
            // reach the box, whose focus changed once.
            int changes = 0;
            w.Run(() =>
            {
                box.Text.FocusedChanged += (s, e) => changes++;
                // The last argument packs a point as low word 34 and high word 10, i.e. 10 << 16 |
                // 34 = 655394.
                MainWindow.Send(box.TextBG, 0x201, 1, 34 | 10 << 16);
                MainWindow.Send(box.TextBG, 0x202, 0, 34 | 10 << 16);
                MainWindow.Send(box.TextBG, 0x8, 0, 0);
                MainWindow.Send(w.Form, 0x6, 1, 0);
                foreach (char c in "bank") MainWindow.Send(box.TextBG, 0x102, c, 0);
            });
            // FocusedChanged is counted from before the click, so exactly 1 means the box gained
            // the focus and kept it through the window losing and regaining activation.
            Assert.Equal(1, changes);
            MainWindow.Wait(() => w.Run(() => box.layer_搜索下拉 != null && box.layer_搜索下拉.Visible));
            // The suggestion list must include the full search address of a suggested phrase, read
            // from each row's str.
            Assert.Contains("http://cn.bing.com/search?q=bank of china", w.Run(() => box.layer_搜索下拉.DSkinListBox3.Items.Cast<DuiBaseControl>().Select(i => ((listItem2)i).str).ToArray()));
            // Return sent as a key message to the box opens the search for the typed words in a
            // new tab.
            w.Run(() => MainWindow.Send(box.TextBG, 0x100, (int)Keys.Return, 0));
            MainWindow.Wait(() => Count == 3);
            Assert.Equal("http://cn.bing.com/search?q=bank", Address(Tab));
            w.Run(() => { w.Call(picker, "DSkinButton1_Click", picker, EventArgs.Empty); box.layer_搜索下拉.Hide(); w.Form.Focus(); });
        }

        // Words with an ampersand are searched whole, not cut at it.
        [Fact]
        public void SearchBoxSearchesWordsWithAnAmpersandWhole()
        {
            搜索框 box = w.Form.搜索框1;
            w.Run(() => { box.Text.Text = "fish&chips"; box.goSearch(); });
            MainWindow.Wait(() => Count == 3);
            // The ampersand must reach the query percent-encoded as %26; left raw it would end the
            // wd value at fish.
            Assert.Equal("http://www.baidu.com/s?wd=fish%26chips", Address(Tab));
            // The box is emptied so the words do not carry into later tests.
            w.Run(() => box.Text.Text = "");
        }

        [Fact]
        public void AFailedLoadShowsTheErrorPageAndTheSpinnerStops()
        {
            ChromeTabItem tab = Tab;
            Enter(tab, "http://no-such-host.invalid/");
            // A host under .invalid never resolves, so the load ends on the error page; the next
            // wait needs the status label's 加载完成, and the tab's own IsLoading must be false, so
            // its spinner has stopped.
            MainWindow.Wait(() => Address(tab) == "http://www.vendor-site.example/browser_pc/error.php" && !tab.cefBrowser.Browser_WebBrowser.IsLoading);
            MainWindow.Wait(() => w.Run(() => w.Form.f.DSkinLabel1.Text) == "加载完成");
            Assert.False(w.Run(() => tab.IsLoading));
        }
    }
}
