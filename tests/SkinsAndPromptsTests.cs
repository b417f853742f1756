/*
 * Checks skins, the plugin centre, the sidebar, site information, the default-browser banner, the
 * welcome tip, the page script bridge and the update check. Each handler is called by name through
 * the shared window fixture, and the result is read from the window, its forms, files and the
 * settings stored with Interaction.GetSetting under "ysbrowser". A page's alert is simulated by
 * Alert, which raises the browser's JsDialog event through its Post method, and Shown waits for a
 * visible form of a given type. Tests that change a stored setting put the earlier value back in
 * finally, and Dispose returns the window to its first tab.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using velronia.DSkinChrome.ChromeTab;
using WebBrowser = Xilium.CefGlue.Demo.Browser.WebBrowser;
using JsDialogEventArgs = Xilium.CefGlue.Demo.Browser.JsDialogEventArgs;
using Xunit;

namespace velronia.Tests
{
    // Skins, plugin centre, sidebar, site information, the default-browser banner, tips and
    // prompts, the update check, form filling; each through the handler its button or page reaches.
    [Collection("window")]
    public class SkinsAndPromptsTests : IDisposable
    {
        /// <summary>
        /// The base of the skin gallery's address. Its pictures are under img/ and its page is
        /// index.php.
        /// </summary>
        private const string Skins = "http://www.skins.example/browser_pc/skin/";
        private readonly MainWindow w;

        public SkinsAndPromptsTests(MainWindow window)
        {
            w = window;
        }

        // The first tab, on the fixture's about:blank, is selected again and the others closed.
        public void Dispose()
        {
            w.Settle();
            // A MouseDown raised on the first tab selects it as a click would, before the other
            // tabs are closed.
            w.Run(() => MainWindow.Raise(Items[0], "MouseDown"));
            w.Run(() => w.Form.ChromeTab.CloseAllOther(Items[0]));
        }

        /// <summary>
        /// A snapshot of the tabs in strip order, taken through Run.
        /// </summary>
        private ChromeTabItem[] Items => w.Run(() => w.Form.ChromeTab.ChromeTabItems.Cast<ChromeTabItem>().ToArray());

        private ChromeTabItem Selected => w.Run(() => w.Form.ChromeTab.SelectedItem);

        private static string Address(ChromeTabItem item) => item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;

        private ChromeTabItem Open(string url)
        {
            w.Run(() => w.Form.Newtab(url, null, null));
            // Waits until some tab shows url and has finished loading. If an earlier tab already
            // shows the same url, the earliest one is returned.
            MainWindow.Wait(() => Items.Any(i => Address(i) == url && !i.cefBrowser.Browser_WebBrowser.IsLoading));
            return Items.First(i => Address(i) == url);
        }

        // What a page's alert(text) raises: the engine's dialog event, on the engine's event thread.
        private static void Alert(ChromeTabItem item, string text)
        {
            WebBrowser browser = item.cefBrowser.Browser_WebBrowser;
            // The private JsDialog field holds the handlers subscribed to the event. It is read by
            // reflection so they can be called directly.
            var handler = (EventHandler<JsDialogEventArgs>)typeof(WebBrowser).GetField("JsDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
            var post = typeof(WebBrowser).GetMethod("Post", BindingFlags.NonPublic | BindingFlags.Instance);
            // The handlers run through the browser's own Post. origin_url is the tab's address, so
            // a handler that checks which page spoke sees this tab.
            post.Invoke(browser, new object[] { new Action(() => handler(browser, new JsDialogEventArgs { origin_url = browser.Address, message_text = text })) });
        }

        private T Shown<T>(Func<T, bool> which = null) where T : Form
        {
            T form = null;
            // which narrows the choice among visible forms of type T. Without it, any visible one
            // is taken.
            MainWindow.Wait(() => (form = w.Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f))))) != null);
            return form;
        }

        private static DSkin.Controls.DSkinButton Button(object form, string name) =>
            (DSkin.Controls.DSkinButton)form.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Reads a value stored under "ysbrowser". A missing value reads as "", the same as an
        /// empty one.
        /// </summary>
        private static string Setting(string section, string key) => Interaction.GetSetting("ysbrowser", section, key, "");

        [Fact]
        public void SkinGalleryAlertsSetAndRemoveTheWindowBackground()
        {
            string bkg = Path.Combine(Application.StartupPath, "bkg.png");
            // 按钮9_myClick opens the gallery's index.php in a tab.
            w.Run(() => w.Call(w.Form, "按钮9_myClick"));
            MainWindow.Wait(() => Address(Selected) == Skins + "index.php");
            ChromeTabItem gallery = Selected;
            // The message is a command name, "[=]" and an argument, as both commands in this test
            // show. removeBKG clears the background and the stored picture address.
            Alert(gallery, "removeBKG[=]");
            MainWindow.Wait(() => w.Run(() => w.Form.BackgroundImage) == null && Setting("setting", "bkgUrl") == "");
            // A skin whose picture the server does not have changes nothing.
            Alert(gallery, "usingBKG[=]" + Skins + "img/missing.png");
            // A change that must not happen cannot be waited for, so the test waits a second and
            // then checks that nothing changed.
            System.Threading.Thread.Sleep(1000);
            Assert.Null(w.Run(() => w.Form.BackgroundImage));
            Assert.Equal("", Setting("setting", "bkgUrl"));

            // A click on the first skin runs its onclick, whose alert names the picture; its return false keeps the page.
            System.Drawing.RectangleF sky = System.Drawing.RectangleF.Empty;
            // The skin's link is found by its href, index.php#.
            MainWindow.Wait(() => !(sky = gallery.cefBrowser.Browser_WebBrowser.BoundsOf(Skins + "index.php#")).IsEmpty);
            w.Run(() => w.Call(gallery.cefBrowser, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)sky.X + 2, (int)sky.Y + 2, 0)));
            MainWindow.Wait(() => Setting("setting", "bkgUrl") == Skins + "img/sky.png");
            Assert.Equal(Skins + "index.php", Address(gallery));
            Assert.NotNull(w.Run(() => w.Form.BackgroundImage));
            // Once set, the background's picture is stored at bkg and its path is recorded in the
            // settings.
            Assert.Equal(bkg, Setting("setting", "bkgPath"));
            using (var saved = System.Drawing.Image.FromFile(bkg))
            {
                Assert.Equal(320, saved.Width);
            }
            // Another page's alert changes nothing.
            Alert(Items[0], "removeBKG[=]");
            System.Threading.Thread.Sleep(1000);
            Assert.NotNull(w.Run(() => w.Form.BackgroundImage));
            Assert.True(File.Exists(bkg));

            Alert(gallery, "removeBKG[=]");
            MainWindow.Wait(() => w.Run(() => w.Form.BackgroundImage) == null);
            Assert.Equal("", Setting("setting", "bkgPath"));
            // Removing the background also clears the recorded path and deletes the stored
            // picture.
            Assert.False(File.Exists(bkg));
        }

        [Fact]
        public void PluginCentreSavesEveryImageOfThePageInTheChosenFolder()
        {
            // A new empty folder, so that exactly the saved pictures are counted afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "velronia-images-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // A page with more links before its four pictures than the engine stand-in draws.
            string page = Path.Combine(Path.GetTempPath(), "velronia-pictures.html");
            File.WriteAllText(page, string.Concat(Enumerable.Range(0, 25).Select(i => "<a href=\"" + i + ".html\">" + i + "</a>"))
                + string.Concat(new[] { "sky", "sunset", "forest", "night" }.Select(n => "<img src=\"" + Skins + "img/" + n + ".png\">")));
            Open(new Uri(page).AbsoluteUri);
            Form_插件中心 centre = w.Run(() => My.MyProject.Forms.Form_插件中心);
            // 按钮10_myClick shows the plugin centre.
            w.Run(() => w.Call(w.Form, "按钮10_myClick"));
            Assert.True(w.Run(() => centre.Visible));
            // 批量下图 runs the page script, whose alert lists the page's four pictures.
            w.Run(() => w.Call(centre, "DSkinButton3_Click", centre, EventArgs.Empty));
            Assert.False(w.Run(() => centre.Visible));
            // The folder chooser's dialog form appears once the centre hides.
            Form dialog = Shown<Form>(f => f.GetType().Name == "DialogForm");
            w.Run(() =>
            {
                object chooser = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                // The chooser that owns the dialog gets its private selected path set to the test
                // folder. Setting DialogResult to OK then closes the dialog as pressing OK would.
                chooser.GetType().GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(chooser, folder);
                dialog.DialogResult = DialogResult.OK;
            });
            // A message box reports the save, and closing it lets the test read the folder.
            Form done = Shown<Form>(f => f.GetType().Name == "MessageBoxForm");
            Assert.Equal("图片保存成功", w.Run(() => done.Text));
            w.Run(() => done.DialogResult = DialogResult.OK);
            string[] saved = Directory.GetFiles(folder);
            // All four pictures of the page are saved, each as a .png file.
            Assert.Equal(4, saved.Length);
            Assert.All(saved, f => Assert.EndsWith(".png", f));
        }

        [Fact]
        public void SidebarFromTheFooterOpensItsPageInTheCurrentTab()
        {
            ChromeTabItem tab = Open(MainWindow.Page("sidebar"));
            f footer = w.Form.f;
            w.Run(() => w.Call(footer, "按钮3_myClick"));
            // The footer's c field is the sidebar form that 按钮3_myClick shows.
            Form_侧边栏 bar = footer.c;
            Assert.True(w.Run(() => bar.Visible));
            // The tabs give up the sidebar's width on the left, once it has its final size too.
            System.Threading.Thread.Sleep(500);
            MainWindow.Wait(() => w.Run(() => footer.TabPage.Left == bar.Width), 5);
            // Hovering the first icon shows its tile; a click on the tile loads the page.
            w.Run(() => bar.dMouseMove(bar.d1, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)));
            Assert.True(w.Run(() => bar.c.Visible));
            w.Run(() => w.Call(bar.c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            MainWindow.Wait(() => w.Run(() => tab.Title) == "资讯");
            // The tile loads its page, with id=1, into the current tab.
            Assert.Equal("http://www.sidebar-portal.example/browser_pc/left_bar.php?id=1", Address(tab));
            // A second click hides the sidebar, and the tabs return to the left edge.
            w.Run(() => w.Call(footer, "按钮3_myClick"));
            Assert.False(w.Run(() => bar.Visible));
            Assert.Equal(0, w.Run(() => footer.TabPage.Left));
        }

        [Fact]
        public void SiteInformationShowsWhatTheServiceKnowsOfTheSite()
        {
            ChromeTabItem known = Open(Skins + "index.php");
            // The tab's address box shows what the site service reports for the gallery's site.
            MainWindow.Wait(() => w.Run(() => known.网址框.Webinfo.Text) == "本机");
            // 按钮12_myClick shows the site information form with the same answer.
            w.Run(() => w.Call(w.Form.f, "按钮12_myClick"));
            Form_网站信息 info = Shown<Form_网站信息>();
            Assert.Equal("本机", w.Run(() => info.DSkinLabel1.Text));
            Assert.Equal("皮肤中心（本地替身服务器）", w.Run(() => info.DSkinLabel2.Text));
            w.Run(() => info.Hide());
            // A site the service does not know.
            ChromeTabItem unknown = Open("http://www.baidu.com/s?wd=velronia");
            MainWindow.Wait(() => w.Run(() => unknown.网址框.Webinfo.Text) == "未能正确识别");
        }

        [Fact]
        public void DefaultBrowserBannerShowsUntilAnsweredAndItsButtonsDoWhatTheySay()
        {
            // The earlier value is kept, and finally writes it back whatever the test does.
            string before = Setting("browser", "default");
            try
            {
                // The start showed it unless the setting said it was answered.
                Assert.Equal(before != "1", w.Run(() => w.Form.f.Controls.OfType<usercontrol_设为默认浏览器>().Any()));
                // Each use makes a new banner and adds it to the footer, since the buttons dispose
                // it or take it away.
                usercontrol_设为默认浏览器 Banner() => w.Run(() =>
                {
                    var b = new usercontrol_设为默认浏览器();
                    w.Form.f.Controls.Add(b);
                    return b;
                });
                // Cleared, so that the check after 取消 can only see "" if 取消 writes nothing.
                Interaction.SaveSetting("ysbrowser", "browser", "default", "");
                // 取消 only hides it.
                var banner = Banner();
                w.Run(() => w.Call(banner, "DSkinButton3_Click", banner, EventArgs.Empty));
                Assert.True(banner.IsDisposed);
                Assert.Equal("", Setting("browser", "default"));
                // 不再提示 records the answer.
                banner = Banner();
                w.Run(() => w.Call(banner, "DSkinButton2_Click", banner, EventArgs.Empty));
                Assert.Equal("1", Setting("browser", "default"));
                // 确定 records it and makes this program open web links.
                Interaction.SaveSetting("ysbrowser", "browser", "default", "");
                banner = Banner();
                w.Run(() => w.Call(banner, "DSkinButton1_Click", banner, EventArgs.Empty));
                Assert.Equal("1", Setting("browser", "default"));
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Classes\https\shell\open\command"))
                {
                    // The current user's https open command is set to the quoted program path
                    // followed by "%1".
                    Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", key.GetValue(""));
                }
                Assert.False(w.Run(() => w.Form.f.Controls.Contains(banner)));
            }
            finally
            {
                Interaction.SaveSetting("ysbrowser", "browser", "default", before);
            }
        }

        [Fact]
        public void WelcomeTipShowsAtStartUntilDismissedAndOffersTheSkins()
        {
            string before = Setting("onload", "promote");
            try
            {
                Interaction.SaveSetting("ysbrowser", "onload", "promote", "");
                // 启动提示 is called directly, as the start would call it.
                w.Run(() => w.Call(w.Form, "启动提示"));
                layer_启动提示 tip = Shown<layer_启动提示>();
                // 别烦我 closes it for good and opens nothing.
                int tabs = Items.Length;
                w.Run(() => w.Call(tip, "DSkinButton2_Click", tip, EventArgs.Empty));
                Assert.True(w.Run(() => tip.IsDisposed));
                Assert.Equal("1", Setting("onload", "promote"));
                Assert.Equal(tabs, Items.Length);
                // Once dismissed, the next start shows none.
                w.Run(() => w.Call(w.Form, "启动提示"));
                // With the setting at "1", the call shows no tip at all.
                Assert.Empty(w.Run(() => Application.OpenForms.OfType<layer_启动提示>().ToArray()));
                // 带我飞 closes it for good too, and opens the skin gallery.
                Interaction.SaveSetting("ysbrowser", "onload", "promote", "");
                w.Run(() => w.Call(w.Form, "启动提示"));
                tip = Shown<layer_启动提示>();
                w.Run(() => w.Call(tip, "DSkinButton1_Click", tip, EventArgs.Empty));
                Assert.Equal("1", Setting("onload", "promote"));
                // 带我飞 opens the skin gallery's index.php in the selected tab.
                MainWindow.Wait(() => Address(Selected) == "http://www.skinportal.example/browser_pc/skin/index.php");
            }
            finally
            {
                Interaction.SaveSetting("ysbrowser", "onload", "promote", before);
            }
        }

        [Fact]
        public void PageScriptsReachJsEventThroughTheExtensionThatTheStartRegisters()
        {
            WebBrowser browser = Selected.cefBrowser.Browser_WebBrowser;
            string said = null;
            // The message of the next alert is recorded, which is how the script's result is read.
            EventHandler<JsDialogEventArgs> heard = (s, e) => said = e.message_text;
            browser.JsDialog += heard;
            try
            {
                // The script takes the part of getMenuList after the first "[=]" and appends
                // UrlEncode('中A'). In the expected text 中 becomes its UTF-8 bytes %e4%b8%ad and A
                // becomes %41, in lowercase hex, so ASCII letters are encoded too.
                browser.CefBrowser.GetMainFrame().ExecuteJavaScript("alert(YS.getMenuList().split('[=]')[1] + YS.UrlEncode('中A'))", "", 0);
                MainWindow.Wait(() => said != null);
                Assert.Equal("1[]收藏夹%e4%b8%ad%41", said);
                // What the method throws comes back as the script's exception: no MyParam is set.
                said = null;
                browser.CefBrowser.GetMainFrame().ExecuteJavaScript("try { YS.GetMyParam(); } catch (e) { alert(e.message); }", "", 0);
                MainWindow.Wait(() => said != null);
                // The alert has to carry the message of the NullReferenceException that GetMyParam
                // throws when called on a fresh JsEvent.
                Assert.Equal(Assert.Throws<NullReferenceException>(() => new TestJsCall.JsEvent().GetMyParam()).Message, said);
            }
            finally
            {
                // Removed in finally, so later tests' alerts are not recorded by this handler.
                browser.JsDialog -= heard;
            }
        }

        [Fact]
        public void UpdateCheckStartsTheDownloadedInstallerOnlyForANewerVersion()
        {
            // The stand-in server reports the version it was given (1.0.0.0 unless started with
            // another): not newer than this build, so nothing is fetched.
            string version = mod_WebPic.getCode2("http://update.example/app_update/exe_version.php");
            Assert.Equal("1.0.0.0", w.Run(() => w.Form.ProductVersion));
            w.Call(w.Form, "主程序_Shown", w.Form, EventArgs.Empty);
            System.Threading.Thread.Sleep(500);
            // No installer named after the reported version appears in the startup folder.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, version + ".exe")));
            // A finished download is started as the installer, with -s (here a harmless script).
            string marker = Path.Combine(Path.GetTempPath(), "velronia-installed-" + Guid.NewGuid().ToString("N"));
            string installer = "velronia-test-installer.sh";
            // The script writes the arguments it was started with to the marker file.
            File.WriteAllText(Path.Combine(Application.StartupPath, installer), "#!/bin/sh\necho \"$@\" > " + marker + "\n");
            // The script is made executable before the download handler starts it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(Application.StartupPath, installer)).WaitForExit();
            // The handler gets the file's name relative to the startup folder, where the script
            // was written.
            w.Run(() => w.Call(w.Form, "Dl_OnDownloadFinish", installer));
            // The marker shows that the installer was started with -s as its only argument.
            MainWindow.Wait(() => File.Exists(marker) && File.ReadAllText(marker).Trim() == "-s");
        }
    }
}
