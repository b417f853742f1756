/*
 * Drives the browser window's page tools end to end through the shared window fixture. Each test
 * builds a small local site with Site, opens it in a new tab, and reaches a menu item, key or
 * control handler through the fixture's Run, Call, Key and Raise helpers. It then waits with
 * MainWindow.Wait for the page, file, clipboard text or form that the action produces. Actions
 * that open a modal save dialog are queued with BeginInvoke (later: true), so the test thread
 * stays free to answer the dialog with SaveAs. The constructor and Dispose both call
 * CloseAllOther, so each test starts from a single tab.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.DSkinChrome.ChromeTab;
using Xunit;
using ZXing;

namespace velronia.Tests
{
    // Page tools: the page's menus, screenshots, desktop shortcut, QR code, zoom, find, full
    // screen, gestures, the tab overview and dragged links, each through the handler its mouse or key reaches.
    [Collection("window")]
    public class PageToolsTests : IDisposable
    {
        /// <summary>
        /// The window fixture that xUnit hands to every test of the "window" collection. A tab,
        /// form or setting left over by one test is seen by the next.
        /// </summary>
        private readonly MainWindow w;
        /// <summary>
        /// A folder of its own for each test instance, named with a GUID in "N" form (32 hex
        /// digits, no dashes). Pages and saved files from different tests do not land on the same
        /// names.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "velronia-tools-" + Guid.NewGuid().ToString("N"));

        public PageToolsTests(MainWindow window)
        {
            w = window;
            // Site writes into this folder, so it has to exist before any test runs.
            Directory.CreateDirectory(dir);
            w.Settle();
            // Keeps only the selected tab. Index-based checks such as Addresses[1], or the three
            // tiles of the tab overview, count from this single tab.
            w.Run(() => w.Form.ChromeTab.CloseAllOther(w.Form.ChromeTab.SelectedItem));
        }

        // Closes the tabs a test opened, back to the first one, selected. A click on a page focused it; the
        // focus leaves it first, as Mono's tab control cannot pass it on from a page that is removed.
        public void Dispose()
        {
            w.Settle();
            w.Run(() =>
            {
                w.Form.f.ActiveControl = w.Form.f.ChromeTab();
                // After CloseAllOther the first tab is selected on the strip and flagged on the
                // item, and both are set.
                var first = (ChromeTabItem)w.Form.ChromeTab.ChromeTabItems[0];
                w.Form.ChromeTab.CloseAllOther(first);
                w.Form.ChromeTab.SelectedItem = first;
                first.IsSelected = true;
                w.Form.ChromeTab.SetPositions(0, 0);
            });
        }

        // A page with some text, a link and a picture (a QR code of "velronia-qr").
        private string Site()
        {
            // The picture is saved at 120 x 120 as code.png, the name the page's img refers to.
            // The picture-menu QR test reads it back through the page.
            using (Image code = Qrcode.Generate("velronia-qr", 120, 120)) code.Save(Path.Combine(dir, "code.png"), ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "next.html"), "<title>next</title>");
            // The paragraph holds "hello" twice, once capitalised, for the find test. The link and
            // the picture are found by their absolute file URIs in the tests.
            File.WriteAllText(Path.Combine(dir, "tools.html"), "<title>tools</title><p>Hello tools page, hello again</p><a href=\"next.html\">next</a><img src=\"code.png\">");
            return new Uri(Path.Combine(dir, "tools.html")).AbsoluteUri;
        }

        /// <summary>
        /// Reads the main frame's URL without going through Run. Callers that need the window
        /// thread wrap it themselves, as Addresses does.
        /// </summary>
        private string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        /// <summary>
        /// Read through Run on every use, so it reflects whichever tab is selected at that moment.
        /// </summary>
        private ChromeTabItem Selected => w.Run(() => w.Form.ChromeTab.SelectedItem);

        private global::Xilium.CefGlue.Demo.Browser.WebBrowser Browser => Selected.cefBrowser.Browser_WebBrowser;

        /// <summary>
        /// The address of each tab in strip order: index 0 is the tab kept by the constructor, and
        /// tabs opened later follow.
        /// </summary>
        private string[] Addresses => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Cast<ChromeTabItem>().Select(Address).ToArray());

        /// <summary>
        /// Opens url in a new tab and returns only once the selected tab shows the given title. The
        /// title tells which page the wait is for.
        /// </summary>
        private void Open(string url, string title)
        {
            w.Run(() => w.Form.Newtab(url, null, null));
            MainWindow.Wait(() => w.Run(() => w.Form.ChromeTab.SelectedItem.Title) == title);
        }

        // A right click on the page, as the page control hands it to the engine.
        private void RightClick(PointF at)
        {
            var page = Selected.cefBrowser;
            // The +2 moves the click inside the target's bounds instead of onto its top-left
            // corner. A click count of 1 and a wheel delta of 0 make it a single plain click.
            var e = new MouseEventArgs(MouseButtons.Right, 1, (int)at.X + 2, (int)at.Y + 2, 0);
            // Down and then up, through the control's own handlers called by name, in the order a
            // real click delivers them.
            w.Run(() => w.Call(page, "OnMouseDown", e));
            w.Run(() => w.Call(page, "OnMouseUp", e));
        }

        // Where the page draws a link or picture, once it is drawn.
        private PointF Target(string url)
        {
            RectangleF r = RectangleF.Empty;
            // The assignment inside the lambda keeps the last rectangle read. The loop ends as
            // soon as BoundsOf reports the element as drawn, and its top-left corner is returned.
            MainWindow.Wait(() => !(r = Browser.BoundsOf(url)).IsEmpty);
            return r.Location;
        }

        // Opens a menu with a right click and clicks its item.
        private void Choose(PointF at, Func<Form> menu, string title, bool later = false)
        {
            // Hides a menu still showing from an earlier choice. The wait below then sees the menu
            // opened by this click, not a stale one. The menu is null until the first right click.
            w.Run(() => menu()?.Hide());
            RightClick(at);
            MainWindow.Wait(() => w.Run(() => menu() != null && menu().Visible));
            // DSkinListBox3 is read as a public instance property by reflection. First throws if
            // no listItem2 carries exactly the given title, which makes a renamed item fail here.
            var item = w.Run(() => ((DSkin.Controls.DSkinListBox)menu().GetType().GetProperty("DSkinListBox3").GetValue(menu())).Items.OfType<listItem2>().First(i => i.Text.Text == title));
            // With later, the item is raised from the window's queue and the call returns at once.
            // An item that opens a modal dialog then does not block the test, which answers the
            // dialog next.
            if (later) w.Form.BeginInvoke(new Action(() => MainWindow.Raise(item)));
            else w.Run(() => MainWindow.Raise(item));
        }

        /// <summary>
        /// Right-clicks a fixed point of the page at (600, 400) and picks title from 谷歌菜单.
        /// </summary>
        private void PageMenu(string title, bool later = false) => Choose(new PointF(600, 400), () => w.Form.谷歌菜单, title, later);

        // Answers the file dialog that the window opens, as a person typing a name and pressing Save.
        private void SaveAs(string path)
        {
            Form dialog = null;
            // The dialog is looked up by any visible form whose type name contains DialogForm. It
            // may appear only after the queued action runs, hence the wait.
            MainWindow.Wait(() => (dialog = w.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName.Contains("DialogForm")))) != null);
            w.Run(() =>
            {
                // The exact-type ComboBox with DropDown style is the editable file-name box.
                // Subclasses and fixed lists are skipped by the type and style checks.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
        }

        // A key as the window's key handling receives it, without waiting for what it opens.
        private static void CmdKey(Form form, Keys keys)
        {
            // A default Message is passed, so the handler can go by the keys argument alone.
            var msg = new Message();
            // ProcessCmdKey is non-public, so it is invoked through reflection with the form as
            // the target.
            form.GetType().GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { msg, keys });
        }

        /// <summary>
        /// Returns null when ZXing finds no code in the picture. The cast requires the image to be
        /// a Bitmap.
        /// </summary>
        private static string Decode(Image image) => new BarcodeReader().Decode((Bitmap)image)?.Text;

        [Fact]
        public void PageMenuGoesBackAndForthPrintsShowsSourceAndDevToolsAndSelectsAll()
        {
            string url = Site();
            Open(url, "tools");
            // Loads next.html in the same tab, so the tab's history gains an entry to go back
            // from.
            w.Run(() => Browser.CefBrowser.GetMainFrame().LoadUrl(new Uri(Path.Combine(dir, "next.html")).AbsoluteUri));
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "next");
            PageMenu("后退(B)");
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "tools");
            PageMenu("前进(F)");
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "next");
            PageMenu("后退(B)");
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "tools");
            // The host is read once here. The print and inspect checks below read counters and
            // window settings from this same object.
            var host = Browser.CefBrowser.GetHost();
            PageMenu("打印");
            Assert.Equal(1, host.PrintCount);
            PageMenu("查看源码");
            // The source view writes the page's source to a file, and its text is read back here.
            Assert.Contains("Hello tools page", File.ReadAllText(Browser.CefBrowser.GetMainFrame().SourceFile));
            PageMenu("审查元素");
            Assert.Equal(800, host.DevToolsWindowInfo.Width);
            PageMenu("全选");
            Assert.Contains("Hello tools page", Browser.Selection);
        }

        [Fact]
        public void LinkPictureAndSelectedTextGetTheirOwnMenus()
        {
            string url = Site(), picture = new Uri(Path.Combine(dir, "code.png")).AbsoluteUri;
            Open(url, "tools");
            Choose(Target(picture), () => w.Form.谷歌菜单2, "复制图片地址");
            Assert.Equal(picture, w.Run(() => Clipboard.GetText()));
            // Save-as opens a modal dialog, so the item is raised later and SaveAs answers the
            // dialog.
            Choose(Target(picture), () => w.Form.谷歌菜单2, "图片另存为", later: true);
            SaveAs(Path.Combine(dir, "saved.png"));
            // Waiting for the full length of code.png, not just for the file to exist, keeps the
            // check from passing on a half-written file.
            MainWindow.Wait(() => File.Exists(Path.Combine(dir, "saved.png")) && new FileInfo(Path.Combine(dir, "saved.png")).Length == new FileInfo(Path.Combine(dir, "code.png")).Length);
            // With the page's text selected, the same right click offers the copy item for the
            // selection.
            w.Run(() => Browser.CefBrowser.GetMainFrame().SelectAll());
            Choose(new PointF(600, 400), () => w.Form.谷歌菜单2, "复制");
            Assert.Contains("Hello tools page", w.Run(() => Clipboard.GetText()));
            Choose(Target(new Uri(Path.Combine(dir, "next.html")).AbsoluteUri), () => w.Form.谷歌菜单2, "在新标签页中打开链接");
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "next");
            // The tab opened from the link does not take index 1: the tools tab is still second,
            // after the constructor's single tab.
            Assert.Equal(url, Addresses[1]);
        }

        [Fact]
        public void PageScreenshotIsSavedAndCtrlAltACapturesARegion()
        {
            Open(Site(), "tools");
            // The panel size is read before the screenshot, to compare against the saved picture's
            // size.
            Size panel = w.Run(() => w.Form.BrowserPanel.ClientSize);
            PageMenu("网页截屏保存", later: true);
            // The name is typed without an extension. The wait below expects page.png, so the save
            // adds .png.
            SaveAs(Path.Combine(dir, "page"));
            MainWindow.Wait(() => File.Exists(Path.Combine(dir, "page.png")));
            w.Run(() => { });
            // The saved picture is the page, as the screen shows it once the dialog has gone, not the dialog over it.
            Thread.Sleep(1000);
            using (var saved = new Bitmap(Path.Combine(dir, "page.png")))
            using (var page = (Bitmap)w.Run(() => w.Form.getWebImage()))
            {
                Assert.Equal(panel, saved.Size);
                int differ = 0;
                // Every fourth pixel in each direction is compared. For a 1000 x 600 picture that
                // is 250 x 150 = 37,500 points, and fewer than 100 of them may differ.
                for (int x = 0; x < Math.Min(saved.Width, page.Width); x += 4)
                    for (int y = 0; y < Math.Min(saved.Height, page.Height); y += 4)
                        if (saved.GetPixel(x, y).ToArgb() != page.GetPixel(x, y).ToArgb()) differ++;
                Assert.True(differ < 100, differ + " points differ from the page");
            }
            // The region tool: a drag of 100 x 50 that ends where the mouse pointer is keeps that part of the screen.
            w.Form.BeginInvoke(new Action(() => CmdKey(w.Form, Keys.Control | Keys.Alt | Keys.A)));
            Form tool = null;
            MainWindow.Wait(() => (tool = w.Run(() => Application.OpenForms.OfType<CSharpWin_JD.CaptureImage.CaptureImageTool>().FirstOrDefault(f => f.Visible))) != null);
            Point end = w.Run(() => tool.PointToClient(Cursor.Position));
            // The drag starts 100 to the left of and 50 above the pointer's position and ends on
            // it. For an end at (300, 200) it runs from (200, 150), a 100 x 50 region.
            w.Run(() => w.Call(tool, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, end.X - 100, end.Y - 50, 0)));
            w.Run(() => w.Call(tool, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, end.X, end.Y, 0)));
            w.Run(() => w.Call(tool, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, end.X, end.Y, 0)));
            // The tool hides once the region is taken. Its Image is read only after that.
            MainWindow.Wait(() => w.Run(() => !tool.Visible));
            // The image goes to the clipboard; Mono's X11 clipboard gives no picture back, so the tool's is read.
            Assert.Equal(new Size(100, 50), w.Run(() => ((CSharpWin_JD.CaptureImage.CaptureImageTool)tool).Image.Size));
        }

        // The page menu is made at the first right click; its items act on the tab shown when they are chosen.
        [Fact]
        public void ShortcutOfTheShownTabGoesOnTheDesktopButNotForANewTabPage()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The desktop folder may not exist on the test machine, and the shortcuts are written
            // into it.
            Directory.CreateDirectory(desktop);
            string url = Site(), next = new Uri(Path.Combine(dir, "next.html")).AbsoluteUri;
            // The shortcut is named after the page title plus .url. The third name is the title of
            // the home page.
            string[] files = { Path.Combine(desktop, "tools.url"), Path.Combine(desktop, "next.url"), Path.Combine(desktop, "新标签页.url") };
            // Deletes leftovers from earlier runs. File.Delete does nothing when a file is absent.
            Array.ForEach(files, File.Delete);
            Open(url, "tools");
            PageMenu("在桌面生成网页快捷方式(S)");
            // The shortcut holds exactly these two lines, with the tab's URL as it stands.
            Assert.Equal(new[] { "[InternetShortcut]", "URL=" + url }, File.ReadAllLines(files[0]));
            Open(next, "next");
            PageMenu("在桌面生成网页快捷方式(S)");
            Assert.Equal(new[] { "[InternetShortcut]", "URL=" + next }, File.ReadAllLines(files[1]));
            // Cleared again, so the final check sees only what the new-tab page's menu item wrote.
            Array.ForEach(files, File.Delete);
            Open(公共变量.homePage, "新标签页");
            PageMenu("在桌面生成网页快捷方式(S)");
            // None of the three shortcut files may exist after the click on the new-tab page.
            Assert.DoesNotContain(files, File.Exists);
        }

        [Fact]
        public void QrCodeOfTheAddressShowsAndSavesAtTheTypedSizeButNotAtANegativeOne()
        {
            string url = Site();
            Open(url, "tools");
            PageMenu("生成网址二维码");
            Form_qrcode form = null;
            // LastOrDefault picks the most recently opened visible QR form.
            MainWindow.Wait(() => (form = w.Run(() => Application.OpenForms.OfType<Form_qrcode>().LastOrDefault(f => f.Visible))) != null);
            Assert.Equal(url, Decode(w.Run(() => form.DSkinPictureBox1.Image)));
            // A negative size makes the save button open no file dialog.
            w.Run(() => form.DSkinTextBox1.Text = "-5");
            w.Run(() => w.Call(form, "DSkinButton2_Click", form, EventArgs.Empty));
            Assert.DoesNotContain(w.Run(() => Application.OpenForms.Cast<Form>().ToArray()), f => f.GetType().FullName.Contains("DialogForm"));
            w.Run(() => form.DSkinTextBox1.Text = "120");
            // A valid size opens a modal save dialog, so the click is queued and SaveAs answers
            // it.
            w.Form.BeginInvoke(new Action(() => w.Call(form, "DSkinButton2_Click", form, EventArgs.Empty)));
            SaveAs(Path.Combine(dir, "qr"));
            MainWindow.Wait(() => File.Exists(Path.Combine(dir, "qr.png")));
            w.Run(() => { });
            using (var saved = new Bitmap(Path.Combine(dir, "qr.png")))
            {
                // The saved code has the typed size of 120 x 120 and still decodes to the tab's
                // address.
                Assert.Equal(new Size(120, 120), saved.Size);
                Assert.Equal(url, Decode(saved));
            }
            w.Run(() => form.Close());
            // A new-tab page in a second tab gets none.
            Open(公共变量.homePage, "新标签页");
            PageMenu("生成网址二维码");
            // Each form's Visible is read through Run. A form kept from the first use may exist,
            // but it must stay hidden.
            Assert.DoesNotContain(w.Run(() => Application.OpenForms.OfType<Form_qrcode>().ToArray()), f => w.Run(() => f.Visible));
        }

        // A name typed with its .png is kept, not given a second one.
        [Fact]
        public void QrCodeSavedAsANameEndingInPngKeepsThatName()
        {
            Open(Site(), "tools");
            PageMenu("生成网址二维码");
            Form_qrcode form = null;
            MainWindow.Wait(() => (form = w.Run(() => Application.OpenForms.OfType<Form_qrcode>().LastOrDefault(f => f.Visible))) != null);
            w.Run(() => form.DSkinTextBox1.Text = "120");
            w.Form.BeginInvoke(new Action(() => w.Call(form, "DSkinButton2_Click", form, EventArgs.Empty)));
            SaveAs(Path.Combine(dir, "named.png"));
            // The wait also ends on a doubled extension, so the assert below reports which name
            // was written instead of timing out.
            MainWindow.Wait(() => File.Exists(Path.Combine(dir, "named.png")) || File.Exists(Path.Combine(dir, "named.png.png")));
            w.Run(() => form.Close());
            Assert.True(File.Exists(Path.Combine(dir, "named.png")));
        }

        [Fact]
        public void PictureMenuReadsTheQrCodeInAPicture()
        {
            Open(Site(), "tools");
            // The tab count is taken before the choice. Reading the code is checked only by the
            // one extra tab it opens.
            int tabs = Addresses.Length;
            Choose(Target(new Uri(Path.Combine(dir, "code.png")).AbsoluteUri), () => w.Form.谷歌菜单2, "识别图中二维码");
            MainWindow.Wait(() => Addresses.Length == tabs + 1);
        }

        [Fact]
        public void ZoomKeysAndFooterButtonsScaleThePage()
        {
            Open(Site(), "tools");
            var host = Browser.CefBrowser.GetHost();
            w.Key(Keys.Control | Keys.Add);
            w.Key(Keys.Control | Keys.Add);
            // Two Ctrl+Plus presses give level 2, so each key step moves the zoom level by 1.
            // Ctrl+0 returns it to 0.
            Assert.Equal(2, host.GetZoomLevel());
            w.Key(Keys.Control | Keys.Subtract);
            Assert.Equal(1, host.GetZoomLevel());
            w.Key(Keys.Control | Keys.D0);
            Assert.Equal(0, host.GetZoomLevel());
            // The shared zoom value is set to 0 directly before the footer buttons are tried, so
            // their effect is counted from 0.
            公共变量.Browser_ZoomLevel = 0;
            w.Run(() => w.Call(w.Form.f, "按钮11_myClick"));
            Assert.Equal(1, host.GetZoomLevel());
            // The footer button shows its result in the full-screen tip's label, and the text is
            // compared exactly.
            Assert.Equal("当前缩放比:放大 %100", w.Run(() => My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text));
            w.Run(() => w.Call(w.Form.f, "按钮2_myClick"));
            Assert.Equal(0, host.GetZoomLevel());
            Assert.Equal("恢复正常缩放", w.Run(() => My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text));
        }

        [Fact]
        public void CtrlFFindsTheTypedTextInThePage()
        {
            Open(Site(), "tools");
            w.Key(Keys.Control | Keys.F);
            // The bar holds the keyboard focus, on its box, so that the word typed next goes into it.
            Assert.True(w.Run(() => w.Form.Form_搜索框.Visible && w.Form.Form_搜索框.ContainsFocus && w.Form.Form_搜索框.DSkinTextBox1.Focused));
            w.Run(() => w.Form.Form_搜索框.DSkinTextBox1.Text = "hello");
            // Enter is delivered through the box's KeyDown handler, as pressing it in the box
            // would.
            w.Run(() => w.Call(w.Form.Form_搜索框, "DSkinTextBox1_KeyDown", w.Form.Form_搜索框.DSkinTextBox1, new KeyEventArgs(Keys.Enter)));
            var host = Browser.CefBrowser.GetHost();
            Assert.Equal("hello", host.LastFindText);
            Assert.Equal(2, host.FindCount);
            // A click on its close button gives the focus back to the window, whose Ctrl+F shows the bar again with its box focused.
            var close = w.Run(() => w.Form.Form_搜索框.DSkinButton3);
            // 0x201 and 0x202 are the Windows left-button down and up messages. wParam 1 marks the
            // left button as pressed, and lParam packs x = 5 in the low word and y = 5 in the high
            // word (5 | 5 << 16 = 327685).
            w.Run(() => { MainWindow.Send(close, 0x201, 1, 5 | 5 << 16); MainWindow.Send(close, 0x202, 0, 5 | 5 << 16); });
            Assert.True(w.Run(() => !w.Form.Form_搜索框.Visible && w.Form.ContainsFocus));
            w.Key(Keys.Control | Keys.F);
            Assert.True(w.Run(() => w.Form.Form_搜索框.Visible && w.Form.Form_搜索框.ContainsFocus && w.Form.Form_搜索框.DSkinTextBox1.Focused));
        }

        [Fact]
        public void F11MovesThePageToFullScreenAndEscBringsItBack()
        {
            Open(Site(), "tools");
            var page = Selected.cefBrowser;
            w.Key(Keys.F11);
            // Full screen moves the page control itself into the full-screen form. Parent is then
            // that form.
            Assert.Same(My.MyProject.Forms.fullscreen, w.Run(() => page.Parent));
            Assert.True(w.Run(() => My.MyProject.Forms.fullscreen.Visible));
            // In full screen the keys reach the full-screen window.
            w.Run(() => CmdKey(My.MyProject.Forms.fullscreen, Keys.Escape));
            // Esc moves the same control back into the selected tab page of the strip.
            Assert.Same(w.Run(() => w.Form.f.ChromeTab().SelectedTab), w.Run(() => page.Parent));
            Assert.False(w.Run(() => My.MyProject.Forms.fullscreen.Visible));
            Assert.Equal(0, w.Form.isFullScreen);
            // A second time the page fills the screen again.
            w.Key(Keys.F11);
            // The second time, the page's size has to reach the primary screen's size.
            MainWindow.Wait(() => w.Run(() => page.Size) == Screen.PrimaryScreen.Bounds.Size, 5);
            // Leaves full screen, so the next test starts with the page in its tab.
            w.Run(() => CmdKey(My.MyProject.Forms.fullscreen, Keys.Escape));
        }

        [Fact]
        public void MouseGesturesGoBackAndScrollAndAnUnknownOneDoesNothing()
        {
            Open(Site(), "tools");
            w.Run(() => Browser.CefBrowser.GetMainFrame().LoadUrl(new Uri(Path.Combine(dir, "next.html")).AbsoluteUri));
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "next");
            // The gesture tip's text before and after a gesture, read in the same call as the gesture: the tip
            // closes soon after it is shown (500 ms after the down gesture).
            (string Before, string After) Gesture(params Point[] path)
            {
                // The private recogniser field of 主程序 is read by reflection and used as an
                // IMessageFilter. Mouse messages are fed to it directly instead of arriving from
                // the screen.
                var recogniser = (IMessageFilter)typeof(主程序).GetField("识别器", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(w.Form);
                return w.Run(() =>
                {
                    string before = My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text;
                    for (int i = 0; i < path.Length; i++)
                    {
                        // The first point is a right-button down (0x204), the last a right-button
                        // up (0x205), and any point between them a move (0x200). lParam packs y in
                        // the high word and x in the low word. (500,500), (420,500), (420,500) is
                        // a down, a move of 80 pixels to the left, and an up.
                        var m = Message.Create(IntPtr.Zero, i == 0 ? 0x204 : i == path.Length - 1 ? 0x205 : 0x200, IntPtr.Zero, (IntPtr)((path[i].Y << 16) | path[i].X));
                        recogniser.PreFilterMessage(ref m);
                    }
                    return (before, My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text);
                });
            }
            // A gesture of 80 pixels to the left takes the tab back from next to tools and shows
            // its name in the tip.
            Assert.Equal("手势：后退 ← ", Gesture(new Point(500, 500), new Point(420, 500), new Point(420, 500)).After);
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "tools");
            // Down and up run their scripts on the page, which scroll it by 150 pixels and back.
            File.WriteAllText(Path.Combine(dir, "long.html"), "<title>long</title><a href=\"next.html\">next</a>" + string.Concat(Enumerable.Repeat("<p>line</p>", 80)));
            w.Run(() => Browser.CefBrowser.GetMainFrame().LoadUrl(new Uri(Path.Combine(dir, "long.html")).AbsoluteUri));
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "long");
            string next = new Uri(Path.Combine(dir, "next.html")).AbsoluteUri;
            float top = Target(next).Y;
            // A gesture of 80 pixels down scrolls the page, so the link's drawn position rises by
            // 150.
            Gesture(new Point(500, 400), new Point(500, 480), new Point(500, 480));
            MainWindow.Wait(() => Target(next).Y == top - 150);
            Assert.Equal("手势：向上 ↑ ", Gesture(new Point(500, 480), new Point(500, 400), new Point(500, 400)).After);
            MainWindow.Wait(() => Target(next).Y == top);
            // An unknown gesture shows no tip: the tip keeps the text it had.
            var unknown = Gesture(new Point(500, 400), new Point(500, 480), new Point(500, 400));
            Assert.Equal(unknown.Before, unknown.After);
        }

        [Fact]
        public void StatusBarShowsTheLinkUnderThePointer()
        {
            Open(Site(), "tools");
            string next = new Uri(Path.Combine(dir, "next.html")).AbsoluteUri;
            PointF at = Target(next);
            var page = Selected.cefBrowser;
            // The pointer moves over the link (+2 puts it inside the link), with no button held.
            w.Run(() => w.Call(page, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)at.X + 2, (int)at.Y + 2, 0)));
            MainWindow.Wait(() => w.Run(() => w.Form.f.DSkinLabel1.Text) == next);
            // Moving to an empty spot clears the status label back to "".
            w.Run(() => w.Call(page, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 600, 400, 0)));
            MainWindow.Wait(() => w.Run(() => w.Form.f.DSkinLabel1.Text) == "");
        }

        [Fact]
        public void TabOverviewShowsATilePerTabAndANewTabTile()
        {
            Open(Site(), "tools");
            ChromeTabItem first = w.Run(() => (ChromeTabItem)w.Form.ChromeTab.ChromeTabItems[0]);
            // Alt+T opens the tab overview.
            w.Key(Keys.Alt | Keys.T);
            var overview = w.Run(() => w.Form.Form_标签大图);
            Assert.True(w.Run(() => overview.Visible));
            var tiles = w.Run(() => overview.DSkinListBox1.Items.OfType<标签大图item>().ToArray());
            // Three tiles: one for each of the two tabs and one for a new tab.
            Assert.Equal(3, tiles.Length);
            Assert.NotNull(tiles[1].BackgroundImage);
            // The tile for the second tab carries a picture and is placed to the right of the
            // first.
            Assert.True(w.Run(() => tiles[1].Left > tiles[0].Left));
            // A click in the middle of the first tile, as the list receives it.
            var list = w.Run(() => overview.DSkinListBox1);
            var click = w.Run(() => new MouseEventArgs(MouseButtons.Left, 1, tiles[0].Left + tiles[0].Width / 2, tiles[0].Top + tiles[0].Height / 2, 0));
            // Down, up and click go to the list with the same arguments, in the order a real click
            // delivers them.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) w.Run(() => w.Call(list, step, click));
            Assert.Same(first, Selected);
            Assert.False(w.Run(() => overview.Visible));
            // The tiles are read again after 按钮6_myClick, because the list is filled anew.
            w.Run(() => w.Call(w.Form, "按钮6_myClick"));
            tiles = w.Run(() => overview.DSkinListBox1.Items.OfType<标签大图item>().ToArray());
            // The third tile is the new-tab tile. Raising it opens a tab on the home page.
            w.Run(() => MainWindow.Raise(tiles[2]));
            MainWindow.Wait(() => Addresses.Length == 3);
            // StartsWith allows the address to carry more after the home page's URL.
            Assert.StartsWith(公共变量.homePage, Addresses[2]);
        }

        [Fact]
        public void ADraggedLinkOrFileOpensInANewTab()
        {
            string url = Site();
            var strip = w.Form.ChromeTab;
            void Drop(DataObject data)
            {
                // A drag at (100, 10) on the strip, with every effect allowed and none chosen yet.
                var e = new DragEventArgs(data, 0, 100, 10, DragDropEffects.All, DragDropEffects.None);
                // DragEnter and then DragDrop receive the same event object, as in a real drag.
                w.Run(() => w.Call(strip, "ChromeTab_DragEnter", strip, e));
                w.Run(() => w.Call(strip, "ChromeTab_DragDrop", strip, e));
            }
            var link = new DataObject();
            // The link is given in the UniformResourceLocator format: a stream of the URL's ASCII
            // bytes ending in a NUL.
            link.SetData("UniformResourceLocator", new MemoryStream(System.Text.Encoding.ASCII.GetBytes("http://www.baidu.com/\0")));
            Drop(link);
            MainWindow.Wait(() => Addresses.Contains("http://www.baidu.com/"));
            var file = new DataObject();
            // A dropped file is a FileDrop string array holding its full path.
            file.SetData(DataFormats.FileDrop, new[] { Path.Combine(dir, "tools.html") });
            Drop(file);
            MainWindow.Wait(() => w.Run(() => Selected.Title) == "tools");
            // Plain text, neither link nor file, is not taken.
            var text = new DragEventArgs(new DataObject("just words"), 0, 100, 10, DragDropEffects.All, DragDropEffects.None);
            w.Run(() => w.Call(strip, "ChromeTab_DragEnter", strip, text));
            // DragEnter leaves Effect at None for plain text, so the strip refuses the drop.
            Assert.Equal(DragDropEffects.None, text.Effect);
        }
    }
}
