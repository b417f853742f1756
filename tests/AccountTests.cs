/*
 * Drives the account flows through the main window's handlers: the avatar panel opened from the
 * logo, the register and login forms filled by reflection, and the panel's cloud button. Each test
 * checks both the name the panel shows and what is saved under the ysbrowser/islogin settings. The
 * class shares one MainWindow fixture through the "window" collection, and every UI read or write
 * goes through w.Run. Dispose returns the static login, the saved flag and the open forms to
 * logged-out, so a later test does not start logged in, and each test object draws its own user
 * name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using velronia.My;
using Xunit;

namespace velronia.Tests
{
    // Register, log in and the avatar panel's cloud pages, against the stand-in sign-in server.
    [Collection("window")]
    public class AccountTests : IDisposable
    {
        private readonly MainWindow w;
        /// <summary>
        /// u plus the first 12 hex digits of a new Guid (the "N" format has no dashes), e.g.
        /// u3f2a9c0b17de, so each test object works with a name of its own.
        /// </summary>
        private readonly string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public AccountTests(MainWindow window)
        {
            w = window;
        }

        // The program has no log-out: the test drops the kept login, the panel and the forms it opened.
        public void Dispose()
        {
            // Clears the login kept in the static fields and the saved islogin flag together, so
            // neither the running program nor a later start sees a user.
            登录信息保存.loginOK = 0;
            登录信息保存.username = 登录信息保存.password = null;
            Interaction.SaveSetting("ysbrowser", "islogin", "islogin", "");
            w.Run(() =>
            {
                // ToArray copies the matching forms first, because closing a form removes it from
                // Application.OpenForms while that collection would still be enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Form_Reg || f is Form_Login2).ToArray()) f.Close();
                // The field is set to null after Dispose, so nothing later reaches the disposed
                // panel through it.
                if (w.Form.layer_头像窗体 != null)
                {
                    w.Form.layer_头像窗体.mh.Enabled = false;
                    w.Form.layer_头像窗体.Dispose();
                    w.Form.layer_头像窗体 = null;
                }
            });
        }

        // The header's logo opens the avatar panel.
        private layer_头像窗体 Panel()
        {
            // The click and the read of the panel are two separate Run calls, so the panel is read
            // only after the logo's handler has finished.
            w.Run(() => MainWindow.Raise(w.Form.Logo));
            return w.Run(() => w.Form.layer_头像窗体);
        }

        /// <summary>
        /// The form keeps each text box as a non-public instance property named by box; a name that
        /// matches no property makes GetProperty return null and the call throw.
        /// </summary>
        private void Type(Form form, string box, string text) =>
            w.Run(() => ((DuiTextBox)form.GetType().GetProperty(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = text);

        private Form_Reg OpenRegister(layer_头像窗体 panel)
        {
            // Calls the register button's handler directly with the button as sender; the new form
            // is then taken as the single visible Form_Reg, so Single throws if none or several
            // are open.
            w.Run(() => w.Call(panel, "DSkinButton10_Click", panel.BtnReg, EventArgs.Empty));
            return w.Run(() => Application.OpenForms.OfType<Form_Reg>().Single(f => f.Visible));
        }

        [Fact]
        public void RegisteringSignsTheNewUserIn()
        {
            layer_头像窗体 panel = Panel();
            Form_Reg reg = OpenRegister(panel);
            Type(reg, "duiuser", name);
            Type(reg, "duiemail", name + "@mail.example");
            Type(reg, "duipass1", "secret1");
            Type(reg, "duipass2", "secret1");
            w.Run(() => w.Call(reg, "DSkinButton1_Click", reg, EventArgs.Empty));
            // On success the submit handler is expected to close and dispose the form, and the
            // panel, built again, must show the new name.
            Assert.True(w.Run(() => reg.IsDisposed));
            panel = Panel();
            Assert.Equal(name, w.Run(() => panel.BtnInfo.Visible ? panel.BtnInfo.Text : null));
            Assert.Equal(name, Interaction.GetSetting("ysbrowser", "islogin", "username", ""));
            // The saved password must not be the typed one, since it is kept protected as the
            // login test below shows by unprotecting it.
            Assert.NotEqual("secret1", Interaction.GetSetting("ysbrowser", "islogin", "password", ""));
        }

        [Fact]
        public void RegisteringWithoutANameIsRefused()
        {
            Form_Reg reg = OpenRegister(Panel());
            Type(reg, "duiemail", name + "@mail.example");
            w.Run(() => w.Call(reg, "DSkinButton1_Click", reg, EventArgs.Empty));
            // With no user name the form reports 请输入帐号 in its msg label and the static login stays
            // 0.
            Assert.Equal("请输入帐号", w.Run(() => reg.msg.Visible ? reg.msg.Text : null));
            Assert.Equal(0, 登录信息保存.loginOK);
        }

        [Fact]
        public void LoggingInKeepsTheLoginAndShowsTheName()
        {
            // The account is created directly through the sign-in server's registration page,
            // which answers "ok", so only the login form is exercised here.
            Assert.Equal("ok", mod_WebPic.getCode2("http://www.falcon-web.example/browser_sql/reg.php?name=" + name + "&pass=secret1&email=a@b.example"));
            layer_头像窗体 panel = Panel();
            // The login button's handler takes a MouseEventArgs: a single left click at 0,0.
            w.Run(() => w.Call(panel, "DSkinButton9_MouseClick", panel.btnLogin, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Form_Login2 login = w.Run(() => MyProject.Forms.Form_Login2);
            Type(login, "duiuser", name);
            Type(login, "duipass", "secret1");
            w.Run(() => w.Call(login, "DSkinButton1_Click", login, EventArgs.Empty));
            panel = Panel();
            Assert.Equal(name, w.Run(() => panel.BtnInfo.Visible ? panel.BtnInfo.Text : null));
            Assert.Equal("1", Interaction.GetSetting("ysbrowser", "islogin", "islogin", ""));
            Assert.Equal(name, Interaction.GetSetting("ysbrowser", "islogin", "username", ""));
            // The password is kept protected, and the start reads it back.
            string kept = Interaction.GetSetting("ysbrowser", "islogin", "password", "");
            Assert.NotEqual("secret1", kept);
            Assert.Equal("secret1", 功能函数_新_.Unprotect(kept));
        }

        [Fact]
        public void CloudButtonsAskForALoginThenOpenTheUsersPage()
        {
            layer_头像窗体 panel = Panel();
            w.Run(() => w.Call(panel, "DSkinButton2_Click", panel.DSkinButton2, EventArgs.Empty));
            // Logged out, the cloud button shows the login form with 请先登录 as its caption.
            Assert.Equal("请先登录", w.Run(() => MyProject.Forms.Form_Login2.Visible ? MyProject.Forms.Form_Login2.DSkinLabel2.Text : null));
            Assert.Equal("ok", mod_WebPic.getCode2("http://www.falcon-web.example/browser_sql/reg.php?name=" + name + "&pass=secret1&email=a@b.example"));
            // The login is now set directly in the static fields, for the account just registered,
            // instead of through the form.
            登录信息保存.loginOK = 1;
            登录信息保存.username = name;
            登录信息保存.password = "secret1";
            panel = Panel();
            w.Run(() => w.Call(panel, "DSkinButton2_Click", panel.DSkinButton2, EventArgs.Empty));
            // The button opens the user's page in the selected tab; the wait matches its title 云笔记
            // - name, and the tab is then taken back to about:blank so later tests find it idle.
            var page = w.Run(() => w.Form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser);
            MainWindow.Wait(() => w.Run(() => !page.IsLoading && page.Title == "云笔记 - " + name));
            w.Run(() => page.CefBrowser.GetMainFrame().LoadUrl("about:blank"));
            MainWindow.Wait(() => w.Run(() => !page.IsLoading && page.Title == "about:blank"));
        }
    }
}
