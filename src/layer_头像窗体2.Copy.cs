/*
 * Hides this avatar panel when the avatar picture or the round button around it is clicked. The
 * login and registration buttons also hide it, then open a modal login or registration form owned
 * by 入口函数.主程序.
 */
using DSkin;
using DSkin.DirectUI;
using velronia.My;
using velronia.My.Resources;
using System;
using System.Windows.Forms;

namespace velronia
{
    public partial class layer_头像窗体2 : class_layer_form
    {
        readonly 主程序 主程序;
        /// <summary>
        /// Keeps the given 主程序 instance, while the login and register handlers pass 入口函数.主程序 as the
        /// dialog owner instead.
        /// </summary>
        public layer_头像窗体2(主程序 主程序)
        {
            InitializeComponent();
            this.主程序 = 主程序;
        }
        /// <summary>
        /// The 51-pixel picture sits inside the 65-pixel logoButton, so both get the same hide
        /// handler.
        /// </summary>
        private void DuiPictureBox1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }


        private void logoButton_MouseClick(object sender, MouseEventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {

        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {

        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {

        }

        private void DSkinButton5_Click(object sender, EventArgs e)
        {

        }

        private void DSkinButton6_Click(object sender, EventArgs e)
        {

        }

        private void DSkinButton9_MouseClick(object sender, MouseEventArgs e)
        {
            // The panel hides before ShowDialog, which blocks until the form closes; otherwise the
            // panel would stay shown behind the dialog.
            Hide();
            mh.Enabled = false;
            MyProject.Forms.Form_Login2.ShowDialog(入口函数.主程序);
        }

        private void DSkinButton10_Click(object sender, EventArgs e)
        {

            Hide();
            mh.Enabled = false;
            MyProject.Forms.Form_Reg.ShowDialog(入口函数.主程序);

        }
    }
}
