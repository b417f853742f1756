/*
 * A find bar for the main program's selected browser tab. The text box contents go to the CEF
 * browser host's Find on that tab: one button searches forward, another searches backward, and
 * Enter runs the forward search. The third button hides the bar. Focus returns to the text box on
 * load and on every visibility change, so typing goes straight into the search.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
	public partial class Form_搜索框 : class_layer_form
	{
		#region 窗口构造函数
		private 主程序 主程序;


		public Form_搜索框(主程序 主程序)
		{

            Load += Form_搜索框_Load;
            VisibleChanged += Form_搜索框_VisibleChanged;
            InitializeComponent();
            ShowSystemButtons = false;

			this.主程序 = 主程序;

		}
		#endregion


		private void DSkinButton3_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void DSkinButton2_Click(object sender, System.EventArgs e)
		{
			// Passes true as the forward flag and false for case matching, with find-next on, so
			// repeated clicks step to later matches.
			this.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, this.DSkinTextBox1.Text, true, false, true);
		}

		private void DSkinButton1_Click(object sender, System.EventArgs e)
		{
			// Same call with forward set to false, so it steps back to earlier matches.
			this.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, this.DSkinTextBox1.Text, false, false, true);
		}

		private void DSkinTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Enter))
			{
				// Enter reuses the forward search button's handler.
				DSkinButton2_Click(RuntimeHelpers.GetObjectValue(sender), new System.EventArgs());
			}
		}

        private void Form_搜索框_Load(object sender, System.EventArgs e)
        {
            DSkinTextBox1.Focus();
        }

        private void Form_搜索框_VisibleChanged(object sender, EventArgs e)
        {
            DSkinTextBox1.Focus();
        }
    }
}
