/*
 * Handles clicks on the avatar panel laid out in the designer partial. The picture and the logo
 * button hide the panel. The login and register buttons hide it, then open their form as a modal
 * dialog with 入口函数.主程序 as owner. The designer's property setters attach these handlers whenever a
 * control is assigned.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My;


namespace velronia
{
	public partial class layer_头像窗体2 : class_layer_form
	{
		public layer_头像窗体2(主程序 主程序)
		{
			// InitializeComponent must run first, because assigning each control through its
			// property is what subscribes the click handlers below.
			this.InitializeComponent();
			this.主程序 = 主程序;
		}

		private void DuiPictureBox1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
		{
			mh.Enabled = false;
			Hide();
		}

		private void logoButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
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

		private 主程序 主程序;

		private void DSkinButton9_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Hide();
			mh.Enabled = false;
			// ShowDialog blocks until the login form closes, and the panel is already hidden by
			// then.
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
