using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace velronia
{
	public partial class layer_搜索下拉 : class_layer_form
	{
		public 主程序 form;
		public string key1;
		private 搜索框 搜索框;
		public layer_搜索下拉(搜索框 搜索框, 主程序 form)
		{
			this.Click += new System.EventHandler(layer_网址下拉_Click);
			this.SizeChanged += new System.EventHandler(layer_网址下拉_SizeChanged);
			this.form = null;
			key1 = "";
			nowIndex = -1;
			isLoading = 0;
			InitializeComponent();
			this.搜索框 = 搜索框;
			this.form = form;
			DSkinListBox3.ShowScrollBar = false;
			this.EnableAnimation = false;
			this.VisibleChanged += new System.EventHandler(this.layer_搜索下拉_VisibleChanged);
		}

        public listItem2 selectItem;
        #region 固定窗口

        [DllImport("user32.dll")]
        private static extern System.IntPtr SetActiveWindow(System.IntPtr handle);

        private const int WM_ACTIVATE = 0x6;
        private const int WM_ACTIVATEAPP = 0x1c;
        private const int WM_NCACTIVATE = 0x86;
        private const int WA_INACTIVE = 0;

        private const int WM_MOUSEACTIVATE = 0x21;
        private const int MA_NOACTIVATE = 0x0003;

        /// <summary>
        /// Clicks must not activate the popup, so the window that had focus keeps it.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                m.Result = (System.IntPtr)MA_NOACTIVATE;
                return;
            }
            // When the low word of wParam is nonzero, LParam (or zero) is passed to
            // SetActiveWindow. Default handling still runs afterwards.
            if (m.Msg == WM_NCACTIVATE)
            {
                if (((int)m.WParam & 0xFFFF) != 0)
                {
                    if (m.LParam != System.IntPtr.Zero)
                    {
                        SetActiveWindow(m.LParam);
                    }
                    else
                    {
                        SetActiveWindow(System.IntPtr.Zero);
                    }
                }
            }
            base.WndProc(ref m);
        }

        #endregion



        public int nowIndex;



        /// <summary>
        /// Keys.Up moves up, and any other key moves down. All items are reset to white, and the
        /// item at nowIndex is shaded before nowIndex moves.
        /// </summary>
        internal void setSelectItem(Keys key)
        {
            if (key == Keys.Up)
            {
                int loopTo = DSkinListBox3.Items.Count - 1;
                int i = 0;
                for (; i <= loopTo; i = checked(i + 1))
                {
                    DSkinListBox3.Items[i].BackColor = System.Drawing.Color.White;
                }
                if (nowIndex >= 0) DSkinListBox3.Items[nowIndex].BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                // Never goes below 0, so from 1 or 0 the result is 0.
                if (nowIndex > 1)
                {
                    nowIndex -= 1;
                }
                else
                {
                    nowIndex = 0;
                }
            }
            else
            {
                int loopTo1 = DSkinListBox3.Items.Count - 1;
                int i = 0;
                for (; i <= loopTo1; i = checked(i + 1))
                {
                    DSkinListBox3.Items[i].BackColor = System.Drawing.Color.White;
                }
                if (nowIndex >= 0) DSkinListBox3.Items[nowIndex].BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                // Wraps around: with 5 items, moving down at index 4 sets nowIndex to 0.
                if (nowIndex < DSkinListBox3.Items.Count - 1)
                {
                    nowIndex += 1;
                }
                else
                {
                    nowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the menu, the description is always set and str is stored on the entry. The
        /// returned value is always null.
        /// </summary>
        public listItem2 _add菜单项目(string title, System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1, string str = "", System.Drawing.Image image = null, string desc = "")
        {
            listItem2 addItem = new listItem2();
            addItem.Width = this.Width;
            addItem.Left = 0;
            listItem2 itemReturn = default;
            listItem2 item = addItem;
            item.str = str;
            item.setText2(desc);
            if (!(image == null))
            {
                item.setImage(DSkin.Common.SkinTools.ResizeBitmap((Bitmap)image, 16, 16));
            }
            item.setText(title);
            item.MouseClick += event1;
            this.DSkinListBox3.Items.Add(item);
            this.DSkinListBox3.LayoutContent();
            // Assumes every entry is as tall as the first, e.g. 5 entries of 30 px give 172 px.
            // Overflow throws.
            this.Height = checked(this.DSkinListBox3.Items.Count * this.DSkinListBox3.Items[0].Height + 22);

            return itemReturn;
        }

        private int isLoading;
        private void layer_网址下拉_Click(object sender, System.EventArgs e)
        {
        }

        private void layer_网址下拉_SizeChanged(object sender, System.EventArgs e)
        {
            // Rows track the list width, and the list is anchored to all four sides of the popup.
            foreach (DSkin.DirectUI.DuiBaseControl cell in this.DSkinListBox3.Items)
                cell.Width = this.DSkinListBox3.Width;
        }

        private void layer_搜索下拉_VisibleChanged(object sender, EventArgs e)
        {
            this.layer_搜索下拉显示事件();
        }
        private void layer_搜索下拉显示事件()
        {
            this.DSkinListBox3.LayoutContent();
        }
    }
}
