using System;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	public partial class layer_chrome菜单 : class_layer_form
	{
		public 主程序 form;
		public string key1;
		private 主程序 主程序;
		public layer_chrome菜单(主程序 网址框)
		{
			form = null;
			key1 = "";
			InitializeComponent();
			this.主程序 = 网址框;
			DSkinListBox3.ShowScrollBar = false;
			this.VisibleChanged += new System.EventHandler(this.layer_chrome菜单_VisibleChanged);
		}
        public listItem2 selectItem;
		/// <summary>
		/// Adds an entry and grows the popup to fit every entry. The returned value is always null.
		/// A setTopColor of 1 draws a light gray top border on the entry.
		/// </summary>
		public listItem2 _add菜单项目(string title, System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1, int setTopColor = 0, System.Drawing.Image image = null, string desc = "")
		{
			listItem2 addItem = new listItem2();
			addItem.Width = this.Width;
			addItem.Left = 0;

			listItem2 itemReturn = default;
			listItem2 item = addItem;

			if (setTopColor == 1)
			{
				item.Borders.TopColor = Color.LightGray;
			}
			if (!(image == null))
			{
				item.setImage(DSkin.Common.SkinTools.ResizeBitmap((Bitmap)image, 16, 16));
			}
			item.setText(title);
			if (Operators.CompareString(desc, "", false) != 0)
			{
				item.setText2(desc);
			}
			item.MouseClick += event1;
			this.DSkinListBox3.Items.Add(item);
			this.DSkinListBox3.LayoutContent();
            // Assumes every entry is as tall as the first, e.g. 4 entries of 30 px give 4*30+22 =
            // 142 px. Overflow throws OverflowException.
            this.Height = checked(this.DSkinListBox3.Items.Count * this.DSkinListBox3.Items[0].Height + 22);

            return itemReturn;
		}

        public string str;
        private void layer_chrome菜单_VisibleChanged(object sender, EventArgs e)
        {
            this.layer_chrome菜单显示事件();
        }
        private void layer_chrome菜单显示事件()
        {
            this.DSkinListBox3.LayoutContent();
        }
    }
}
