/*
 * Checks browsing history, the restore list of closed tabs, data clearing and the start-up session
 * restore on the shared window. The constructor trims the strip to the selected tab and empties
 * data_history and data_restore, so each test sees only the rows it causes. Those rows are read
 * through 历史get and 恢复get. Tests open temporary pages with Open and drive handlers on the UI
 * thread with w.Run, w.Call and MainWindow.Raise. They poll with MainWindow.Wait because recording
 * and page loads finish later. Dispose selects the first tab again and closes the rest.
 */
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
            w.Settle();
            // Tabs closed here are recorded on worker threads, by the second: they settle before the rows go.
            if (Items.Length > 1)
            {
                // Only reached when other tabs exist; with one tab nothing is closed and the wait
                // is skipped.
                w.Run(() => w.Form.ChromeTab.CloseAllOther(w.Form.ChromeTab.SelectedItem));
                Thread.Sleep(1100);
            }
            // The tables are emptied after the wait, so rows recorded for the tabs just closed do
            // not reach the test.
            mode_sqlite.setSQLite("delete from data_history");
            mode_sqlite.setSQLite("delete from data_restore");
        }

        // The first tab, on the fixture's about:blank, is left alone and selected again.
        public void Dispose()
        {
            w.Settle();
            // MouseDown selects the first tab before the others close, since CloseAllOther keeps
            // the item it is given.
            w.Run(() => MainWindow.Raise(Items[0], "MouseDown"));
            w.Run(() => w.Form.ChromeTab.CloseAllOther(Items[0]));
        }

        /// <summary>
        /// A snapshot of the strip's items, taken on the UI thread; later changes need a new read.
        /// </summary>
        private ChromeTabItem[] Items => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Cast<ChromeTabItem>().ToArray());

        private static string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        /// <summary>
        /// One column's values from the reader, read through DataLayerTests.Column; the default is
        /// the address column.
        /// </summary>
        private static string[] Rows(System.Data.SQLite.SQLiteDataReader reader, string column = "url") => DataLayerTests.Column(reader, column).ToArray();

        private ChromeTabItem Open(string name)
        {
            w.Run(() => w.Form.Newtab(MainWindow.Page(name), null, null));
            MainWindow.Wait(() => Items.Any(i => w.Run(() => i.Title) == name));
            // After the title shows up, the tab with the page's address is returned; First throws
            // if none has it.
            return Items.First(i => Address(i) == MainWindow.Page(name));
        }

        [Fact]
        public void LoadedPageIsRecordedInHistoryWithItsTitle()
        {
            Open("visited");
            // History is recorded asynchronously, so the test waits on the name column and then
            // checks the address column.
            MainWindow.Wait(() => Rows(mod_历史记录.历史get(), "name").Contains("visited"));
            Assert.Contains(MainWindow.Page("visited"), Rows(mod_历史记录.历史get()));
        }

        [Fact]
        public void ClearingDataEmptiesOnlyWhatIsTicked()
        {
            mode_sqlite.setSQLite("insert into data_history(name,url,time) values(@p0,@p1,@p2)", "Kept", "http://kept.test/", 100);
            mode_sqlite.setSQLite("insert into data_restore(name,url,time) values(@p0,@p1,@p2)", "Gone", "http://gone.test/", 100);
            // An empty icon file named after the restore row's host, in the icon folder under the
            // start-up path.
            string icon = System.IO.Path.Combine(Application.StartupPath, "icon", "gone.test.ico");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(icon));
            System.IO.File.WriteAllText(icon, "");
            w.Run(() =>
            {
                // The clearing form is built on the UI thread and never shown; only the entry at
                // index 1 is ticked before DSkinButton2_Click runs.
                var clear = new Form_清理历史();
                ((listItem1)clear.ListBox.Items[1]).选择框Click();
                w.Call(clear, "DSkinButton2_Click", clear, System.EventArgs.Empty);
            });
            // With that entry ticked, data_restore is emptied and the icon file deleted, while the
            // history row stays.
            Assert.Empty(Rows(mod_恢复记录.恢复get()));
            Assert.Equal(new[] { "http://kept.test/" }, Rows(mod_历史记录.历史get()));
            Assert.False(System.IO.File.Exists(icon));
            mode_sqlite.setSQLite("delete from data_history");
        }

        [Fact]
        public void ClosedTabIsRecordedAndCtrlShiftTReopensIt()
        {
            ChromeTabItem closed = Open("closed");
            // The tab is closed through its close button; once it has left Items, data_restore
            // holds exactly one row, named "closed".
            w.Run(() => MainWindow.Raise(closed.CloseButton));
            MainWindow.Wait(() => !Items.Contains(closed));
            MainWindow.Wait(() => Rows(mod_恢复记录.恢复get(), "name").SequenceEqual(new[] { "closed" }));
            // Ctrl+Shift+T opens the closed page again and removes its row, so the restore table
            // ends empty.
            w.Key(Keys.Control | Keys.Shift | Keys.T);
            MainWindow.Wait(() => Items.Any(i => Address(i) == MainWindow.Page("closed")));
            MainWindow.Wait(() => Rows(mod_恢复记录.恢复get()).Length == 0);
        }

        [Fact]
        public void ManagerFromTheRestoreMenuListsNewestFirstFiltersOpensDeletesAndClears()
        {
            // The two history rows have times 100 and 200; the manager lists the later one first.
            foreach (var (name, time) in new[] { ("Older", 100), ("Newer", 200) })
                mode_sqlite.setSQLite("insert into data_history(name,url,time) values(@p0,@p1,@p2)", name, MainWindow.Page(name), time);
            // A restore row, so the restore dropdown has an entry above its last item.
            mode_sqlite.setSQLite("insert into data_restore(name,url,time) values(@p0,@p1,@p2)", "Gone", "http://gone.test/", 100);
            form_历史管理 manager = w.Form.form_历史管理;
            listItem1[] Listed() => w.Run(() => manager.List.Items.Cast<listItem1>().ToArray());
            // Pages that earlier tests opened may still be recorded: only these two rows are looked at.
            string[] Titles() => Listed().Select(i => w.Run(() => i.Text.Text)).Where(t => t == "Newer" || t == "Older").ToArray();
            listItem1 Row(string title) => Listed().First(i => w.Run(() => i.Text.Text) == title);
            // The manager's filter box, reached by reflection through a non-public property.
            var filter = (DuiTextBox)typeof(form_历史管理).GetProperty("DuiTextBox1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(manager);
            // The restore button's dropdown: the closed page, then "查看所有历史记录".
            w.Run(() => w.Call(w.Form.ChromeTab.SelectedItem.控制栏, "restore_myClick2"));
            w.Run(() => MainWindow.Raise(w.Form.谷歌菜单2.DSkinListBox3.Items.Cast<DuiBaseControl>().Last()));
            MainWindow.Wait(() => Titles().SequenceEqual(new[] { "Newer", "Older" }));
            // The filter "Old" matches only the title "Older".
            w.Run(() => filter.Text = "Old");
            MainWindow.Wait(() => Titles().SequenceEqual(new[] { "Older" }));
            // A middle click opens the row in a new tab and hides the manager.
            w.Run(() => w.Call(Row("Older"), "伪装点击", Row("Older"), MainWindow.Mouse(MouseButtons.Middle)));
            MainWindow.Wait(() => Items.Any(i => Address(i) == MainWindow.Page("Older")));
            Assert.False(w.Run(() => manager.Visible));
            // Select mode, tick one row, delete it.
            w.Run(() => { filter.Text = ""; manager.refreshALL(); });
            MainWindow.Wait(() => Titles().Length == 2);
            // DSkinButton4_Click enters select mode, the Newer row is ticked, and
            // DSkinButton2_Click deletes the ticked row from the table and the list.
            w.Run(() => { w.Call(manager, "DSkinButton4_Click", manager, System.EventArgs.Empty); Row("Newer").选择框Click(); w.Call(manager, "DSkinButton2_Click", manager, System.EventArgs.Empty); });
            MainWindow.Wait(() => !Rows(mod_历史记录.历史get(), "name").Contains("Newer") && Titles().SequenceEqual(new[] { "Older" }));
            // 清空 asks first; OK empties the table and the list.
            manager.BeginInvoke(new MethodInvoker(() => w.Call(manager, "DSkinButton1_Click", manager, System.EventArgs.Empty)));
            Form_询问框 question = null;
            MainWindow.Wait(() => (question = w.Run(() => Application.OpenForms.OfType<Form_询问框>().FirstOrDefault(f => f.Visible))) != null);
            w.Run(() => question.DialogResult = DialogResult.OK);
            MainWindow.Wait(() => Rows(mod_历史记录.历史get()).Length == 0 && Listed().Length == 0);
            w.Run(() => manager.Hide());
        }

        [Fact]
        public void ReopeningWithNothingClosedOpensNoTab()
        {
            // With data_restore empty, Ctrl+Shift+T has nothing to reopen; after half a second,
            // one tab remains.
            w.Key(Keys.Control | Keys.Shift | Keys.T);
            Thread.Sleep(500);
            Assert.Single(Items);
        }

        // A start on the home page: Form1_Load starts HomePageThread while the window still loads, which Mono
        // tells by the window's creator thread, not yet set.
        [Fact]
        public void StartReopensTheLastSessionsTabsShowsTheWelcomeTipAndKeepsOpenTabsAsPagesLoad()
        {
            // The promote setting is saved and blanked, then put back in finally. restore_list is
            // set to the two pages to reopen, comma-separated.
            string promote = Interaction.GetSetting("ysbrowser", "onload", "promote", "");
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "");
            Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", MainWindow.Page("s1") + "," + MainWindow.Page("s2"));
            // Mono's private creator_thread field on Control is nulled while HomePageThread starts
            // through MyThread, then put back after 1.5 s before any check. Later Invoke calls
            // then see the window's thread again.
            var creator = typeof(Control).GetField("creator_thread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            object thread = creator.GetValue(w.Form);
            creator.SetValue(w.Form, null);
            功能函数_新_.MyThread(w.Form, (s, e) => w.Call(w.Form, "HomePageThread", s, e));
            Thread.Sleep(1500);
            creator.SetValue(w.Form, thread);
            try
            {
                // The first tab is skipped; the reopened tabs follow it in the saved order.
                MainWindow.Wait(() => Items.Skip(1).Select(Address).SequenceEqual(new[] { MainWindow.Page("s1"), MainWindow.Page("s2") }));
                // isSetPosition 0 and every width above 1 show the strip's layout has come to
                // rest.
                MainWindow.Wait(() => w.Run(() => w.Form.ChromeTab.isSetPosition == 0 && Items.All(i => i.Width > 1)));
                layer_启动提示 tip = null;
                MainWindow.Wait(() => (tip = w.Run(() => Application.OpenForms.OfType<layer_启动提示>().FirstOrDefault())) != null);
                // Read on the UI thread, a false InvokeRequired shows the tip was created on the
                // window's thread.
                Assert.False(w.Run(() => tip.InvokeRequired));
                w.Run(() => tip.Close());
                Open("s3");
                // After another page opens, restore_list holds every tab's address in strip order,
                // about:blank included.
                MainWindow.Wait(() => Interaction.GetSetting("ysbrowser", "restore_list", "restore_list", "") == string.Join(",", Items.Select(Address)));
            }
            finally
            {
                // Only promote is put back; restore_list keeps what the window wrote.
                Interaction.SaveSetting("ysbrowser", "onload", "promote", promote);
            }
        }
    }
}
