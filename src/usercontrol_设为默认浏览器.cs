/*
 * Code-behind for a one-row prompt offering to make the browser the default, with OK,
 * don't-ask-again and cancel buttons. OK and don't-ask-again both save "1" under
 * ysbrowser/browser/default through Interaction.SaveSetting, and OK also calls
 * 公共变量.addDefaultBrowser. Each handler then animates Height toward 1, hides the control, detaches
 * it from its parent and disposes it.
 */
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
    public partial class usercontrol_设为默认浏览器
    {
        public usercontrol_设为默认浏览器()
        {
            Load += new EventHandler(usercontrol_设为默认浏览器_Load);
            // Assigning the buttons inside InitializeComponent runs the designer property setters,
            // which attach the three Click handlers.
            InitializeComponent();
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            公共变量.addDefaultBrowser();
            // 隐藏窗口
            this.DoEffect(this.Height, 1, 200, "Height", new Action<bool>((bool p) =>
            {
            }));
            this.Visible = false;
            // Parent must still be set here, so this runs before Dispose and nothing touches the
            // control afterwards.
            this.Parent.Controls.Remove(this);
            this.Dispose();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            // 隐藏窗口
            this.DoEffect(this.Height, 1, 200, "Height", new Action<bool>((bool p) =>
            {
            }));
            this.Visible = false;
            this.Parent.Controls.Remove(this);
            this.Dispose();
        }

        private void usercontrol_设为默认浏览器_Load(object sender, EventArgs e)
        {

        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            // 隐藏窗口
            this.DoEffect(this.Height, 1, 200, "Height", new Action<bool>((bool p) =>
            {
            }));
            this.Visible = false;
            this.Parent.Controls.Remove(this);
            this.Dispose();
        }
    }
}
