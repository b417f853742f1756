/*
 * Checks the main window's tab strip, tab menu, caption buttons, window dragging, strip position
 * setting and close prompt on the shared window. Presses, releases and clicks reach the strip's
 * overridden mouse methods, the tabs' DirectUI events and the window's handlers through w.Call and
 * MainWindow.Raise, and keys reach ProcessCmdKey through w.Key. There is no Dispose: the
 * constructor alone trims the strip and restores the normal window state. A test that leaves a
 * later tab selected therefore selects the first tab again itself.
 */
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using velronia.DSkinChrome.ChromeTab;
using Xunit;

namespace velronia.Tests
{
    // The main window's own jobs, each through the handler its mouse or key reaches.
    [Collection("window")]
    public class MainWindowTests
    {
        private readonly MainWindow w;

        public MainWindowTests(MainWindow window)
        {
            // Settle comes before CloseAllOther, which needs closing tabs finished or taken out.
            w = window;
            // Each test starts from one tab on about:blank, in a normal window.
            w.Settle();
            w.Run(() =>
            {
                w.Form.ChromeTab.CloseAllOther(w.Form.ChromeTab.SelectedItem);
                // A previous test may leave the window maximised or minimised.
                w.Form.WindowState = FormWindowState.Normal;
            });
        }

        /// <summary>
        /// Only the reference is read here; members used on it still go through w.Run.
        /// </summary>
        private ChromeTab Tabs => w.Form.ChromeTab;

        private int Count => w.Run(() => Tabs.ChromeTabItems.Count);

        private ChromeTabItem[] Items => w.Run(() => Tabs.ChromeTabItems.Cast<ChromeTabItem>().ToArray());

        private string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        [Fact]
        public void OpensWithOneTabOnTheStartAddress()
        {
            Assert.Equal(1, Count);
            // The fixture started the program on about:blank.
            Assert.Equal("about:blank", Address(Items[0]));
            // The progress line runs until the page has loaded.
            MainWindow.Wait(() => !w.Run(() => w.Form.进度器1.Visible), 5);
        }

        [Fact]
        public void PlusButtonAndCtrlTOpenTheHomePageInANewTab()
        {
            // A press and release at the middle of the + button, as the strip receives them, once the button is
            // back on the strip (it slides while the tabs that the set-up closed go).
            MainWindow.Wait(() => w.Run(() => Tabs.BtnAdd.Left + Tabs.BtnAdd.Width <= Tabs.Width), 5);
            // The middle of the button; for example, Left 200 and Width 30 give X 215.
            var click = w.Run(() => new MouseEventArgs(MouseButtons.Left, 1, Tabs.BtnAdd.Left + Tabs.BtnAdd.Width / 2, Tabs.BtnAdd.Top + Tabs.BtnAdd.Height / 2, 0));
            // OnMouseDown and then OnMouseUp at the same point, in that order, make the click.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp" }) w.Run(() => w.Call(Tabs, step, click));
            MainWindow.Wait(() => Count == 2);
            w.Key(Keys.Control | Keys.T);
            MainWindow.Wait(() => Count == 3);
            // Ctrl+T puts the home page at index 2 and selects it.
            Assert.StartsWith(公共变量.homePage, Address(Items[2]));
            Assert.Same(Items[2], w.Run(() => Tabs.SelectedItem));
        }

        [Fact]
        public void ClickingATabSelectsIt()
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page("2"), null, null));
            MainWindow.Wait(() => Count == 2);
            ChromeTabItem first = Items[0];
            // MouseDown and MouseUp select the tab, and the selected tab's address bar becomes the
            // first control in 网址框Panel.
            w.Run(() => MainWindow.Raise(first, "MouseDown"));
            w.Run(() => MainWindow.Raise(first, "MouseUp"));
            Assert.Same(first, w.Run(() => Tabs.SelectedItem));
            Assert.Same(first.网址框, w.Run(() => w.Form.网址框Panel.Controls[0]));
        }

        [Fact]
        public void CloseButtonAndCtrlWCloseTabsButNeverTheLast()
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page("2"), null, null));
            w.Run(() => w.Form.Newtab(MainWindow.Page("3"), null, null));
            MainWindow.Wait(() => Count == 3);
            ChromeTabItem second = Items[1];
            // The middle of three tabs closes; the counter on 大图按钮 shows the 2 left.
            w.Run(() => MainWindow.Raise(second.CloseButton));
            MainWindow.Wait(() => Count == 2);
            Assert.DoesNotContain(second, Items);
            Assert.Equal("2", w.Run(() => w.Form.大图按钮.button.Text));
            w.Key(Keys.Control | Keys.W);
            MainWindow.Wait(() => Count == 1);
            // With one tab left, Ctrl+W changes nothing, so there is no wait.
            w.Key(Keys.Control | Keys.W);
            Assert.Equal(1, Count);
        }

        [Fact]
        public void PageTitleWithBracesIsTheTabTip()
        {
            // Page writes "{x}" into the title; the tab's tip shows it with the braces as they
            // are.
            w.Run(() => w.Form.Newtab(MainWindow.Page("{x}"), null, null));
            MainWindow.Wait(() => Count == 2);
            ChromeTabItem added = Items[1];
            MainWindow.Wait(() => w.Run(() => added.Title) == "{x}");
            Assert.Equal("{x}", w.Run(() => added.ToolTip));
            // The start tab is selected again, so that the next test keeps it.
            ChromeTabItem first = Items[0];
            w.Run(() => MainWindow.Raise(first, "MouseDown"));
            w.Run(() => MainWindow.Raise(first, "MouseUp"));
        }

        [Fact]
        public void TabClosedWhileItStillGrowsLeavesTheStrip()
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page("2"), null, null));
            ChromeTabItem added = Items[1];
            // The close button is clicked once the tab has begun to grow.
            MainWindow.Wait(() => w.Run(() =>
            {
                // A width above 1 means the tab has begun to grow; the close is raised in the same
                // UI call that checks it.
                if (added.Width > 1)
                    MainWindow.Raise(added.CloseButton);
                return added.Width > 1;
            }));
            MainWindow.Wait(() => Count == 1, 5);
            // isSetPosition 0 shows the strip's layout came to rest after the tab left.
            Assert.Equal(0, w.Run(() => Tabs.isSetPosition));
        }

        [Fact]
        public void TabMenuClosesTheTabsLeftOrRightOfTheSelectedOne()
        {
            foreach (string n in new[] { "2", "3", "4" })
            {
                w.Run(() => w.Form.Newtab(MainWindow.Page(n), null, null));
            }
            MainWindow.Wait(() => Count == 4);
            ChromeTabItem third = Items[2];
            // The tab on page 3 is selected before the menu opens.
            w.Run(() => MainWindow.Raise(third, "MouseDown"));
            w.Run(() => MainWindow.Raise(third, "MouseUp"));
            // A right press on the window opens the tab menu, whose items are found by their text.
            w.Run(() => w.Call(w.Form, "主程序_MouseDown", w.Form, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            listItem2 MenuItem(string title) => w.Run(() => w.Form.layer_chrome标题菜单.DSkinListBox3.Items.Cast<DuiBaseControl>().OfType<listItem2>().First(i => i.Text.Text == title));
            // Closing to the right of the page-3 tab leaves about:blank, 2 and 3.
            w.Run(() => MainWindow.Raise(MenuItem("关闭右侧所有标签")));
            Assert.Equal(new[] { "about:blank", MainWindow.Page("2"), MainWindow.Page("3") }, Items.Select(Address));
            // Closing to the left of it then leaves only page 3.
            w.Run(() => MainWindow.Raise(MenuItem("关闭左侧所有标签")));
            Assert.Equal(new[] { MainWindow.Page("3") }, Items.Select(Address));
        }

        [Fact]
        public void TabMenuOpensAgainAfterOneOfItsItemsClosedIt()
        {
            var click = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            w.Run(() => w.Call(w.Form, "主程序_MouseDown", w.Form, click));
            // Choosing an item closes the menu; the second right press must show it again.
            w.Run(() => MainWindow.Raise(w.Form.layer_chrome标题菜单.DSkinListBox3.Items.Cast<DuiBaseControl>().OfType<listItem2>().First(i => i.Text.Text == "置顶标签栏")));
            w.Run(() => w.Call(w.Form, "主程序_MouseDown", w.Form, click));
            Assert.True(w.Run(() => w.Form.layer_chrome标题菜单.Visible));
            w.Run(() => w.Form.layer_chrome标题菜单.Hide());
        }

        [Fact]
        public void PressOnTheEmptyStripDragsTheWindowUntilTheRelease()
        {
            var start = w.Run(() => w.Form.Location);
            // A point on the empty strip 10 pixels from its right end.
            var empty = w.Run(() => new MouseEventArgs(MouseButtons.Left, 1, Tabs.Width - 10, 5, 0));
            // The window position that puts the press point under a cursor at (300,300). For
            // example, Tabs.Left 0 and Width 800 give X 790, so X becomes 300 - 790 - 0 = -490.
            var moved = w.Run(() => new System.Drawing.Point(300 - empty.X - Tabs.Left, 300 - empty.Y - Tabs.Top));
            w.Run(() => Cursor.Position = new System.Drawing.Point(300, 300));
            w.Run(() => w.Call(Tabs, "OnMouseDown", empty));
            w.Run(() => w.Call(Tabs, "OnMouseMove", empty));
            MainWindow.Wait(() => w.Run(() => w.Form.Location) == moved, 5);
            // Released, the pointer moves on alone.
            w.Run(() => w.Call(Tabs, "OnMouseUp", empty));
            // After the release, a move to another point is given 300 ms and must leave the window
            // where it was.
            w.Run(() => Cursor.Position = new System.Drawing.Point(400, 350));
            w.Run(() => w.Call(Tabs, "OnMouseMove", empty));
            System.Threading.Thread.Sleep(300);
            Assert.Equal(moved, w.Run(() => w.Form.Location));
            // The window goes back to its starting place for later tests.
            w.Run(() => w.Form.Location = start);
        }

        [Fact]
        public void TabStripPositionIsKeptInTheSetting()
        {
            w.Run(() => w.Form.setChromeTabPosition("middle", 13));
            // Each call stores the position name under setting/tabPosition, which the test reads
            // back.
            Assert.Equal("middle", Interaction.GetSetting("ysbrowser", "setting", "tabPosition", ""));
            Assert.Equal(12, w.Run(() => Tabs.Top));
            w.Run(() => w.Form.setChromeTabPosition("top", 0));
            Assert.Equal("top", Interaction.GetSetting("ysbrowser", "setting", "tabPosition", ""));
            Assert.Equal(0, w.Run(() => Tabs.Top));
        }

        [Fact]
        public void CaptionButtonsAndDoubleClickMinimiseMaximiseAndRestore()
        {
            // 按钮2_myClick maximises the window to the primary screen's working area, and a double
            // click restores it.
            w.Run(() => w.Call(w.Form, "按钮2_myClick"));
            Assert.Equal(FormWindowState.Maximized, w.Run(() => w.Form.WindowState));
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, w.Run(() => w.Form.Size));
            w.Run(() => w.Call(w.Form, "主程序_DoubleClick", w.Form, System.EventArgs.Empty));
            Assert.Equal(FormWindowState.Normal, w.Run(() => w.Form.WindowState));
            Assert.NotEqual(Screen.PrimaryScreen.WorkingArea.Size, w.Run(() => w.Form.Size));
            w.Run(() => w.Call(w.Form, "按钮3_myClick"));
            // Minimising is waited for; the next test's constructor makes the window normal again.
            MainWindow.Wait(() => w.Run(() => w.Form.WindowState) == FormWindowState.Minimized, 5);
        }

        [Fact]
        public void ClosingWithTwoTabsAsksFirst()
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page("2"), null, null));
            MainWindow.Wait(() => Count == 2);
            // Posted with BeginInvoke because the close handler waits on the question box; the
            // test thread finds the visible box and answers it.
            w.Form.BeginInvoke(new MethodInvoker(() => w.Call(w.Form, "按钮1_myClick")));
            Form_询问框 question = null;
            MainWindow.Wait(() => (question = w.Run(() => Application.OpenForms.OfType<Form_询问框>().FirstOrDefault(f => f.Visible))) != null);
            // The question's text is compared exactly.
            Assert.Equal("当前多个标签未关闭，确定要退出吗？", w.Run(() => question.content));
            // Cancel keeps the window open with both tabs.
            w.Run(() => question.DialogResult = DialogResult.Cancel);
            MainWindow.Wait(() => !w.Run(() => question.Visible));
            Assert.True(w.Run(() => w.Form.Visible && !w.Form.IsDisposed));
            Assert.Equal(2, Count);
        }
    }
}
