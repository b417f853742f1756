/*
 * Builds the drop-down command menu at run time. Each call to _add菜单项目 creates a listItem2 row,
 * adds it to DSkinListBox3 and regrows the window to fit every row. Clicking a row hides the menu
 * and disables mh, then runs the caller's MyEventHandler callback. The list is laid out again
 * whenever the window's visibility changes.
 */
using System;
using DSkin.DirectUI;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using DSkin.Common;
namespace velronia
{
    public partial class layer_chrome菜单 : global::velronia.class_layer_form
    {
        public 主程序 form;
        public string key1;
        private 主程序 主程序;
        public listItem2 selectItem;
        public string str;
        /// <summary>
        /// Only setTopColor equal to 1 draws a light gray top border on the row. An empty desc adds
        /// no second text line. The image is cast to Bitmap, so an Image of another kind throws
        /// InvalidCastException.
        /// </summary>
        public listItem2 _add菜单项目(string title, MyEventHandler event1, int setTopColor = 0, Image image = null, string desc = "")
        {
            listItem2 @item = new listItem2();
            @item.Width = Width;
            @item.Left = 0;
            {
                listItem2 withBlock = @item;
                if (setTopColor == 1)
                {
                    withBlock.Borders.TopColor = Color.LightGray;
                }

                if ((image != null))
                {
                    withBlock.setImage(DSkin.Common.SkinTools.ResizeBitmap((Bitmap)image, 16, 16));

                }

                withBlock.setText(title);
                if ((Operators.CompareString(desc, "", false) != 0))
                {
                    withBlock.setText2(desc);
                }

                // Hide runs before event1, so the menu is already gone when the callback's action
                // takes place.
                withBlock.MouseClick += (s, e) =>
                {
                    Hide();
                    mh.Enabled = false;
                    event1();
                };
            }
            DSkinListBox3.Items.Add(@item);
            DSkinListBox3.LayoutContent();
            // The new height assumes every row is as tall as the first. For example, 5 rows of 30
            // pixels give 5 × 30 + 22 = 172. Checked arithmetic throws on overflow instead of
            // wrapping.
            Height = checked(DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22);
            return null;
        }

        public delegate void MyEventHandler();
        public layer_chrome菜单(主程序 网址框) : base()
        {

            form = null;
            key1 = "";

            // 此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            // 在 InitializeComponent() 调用之后添加任何初始化。
            this.主程序 = 网址框;

            // With the scroll bar hidden, the window's height, not scrolling, is what makes all
            // rows visible.
            DSkinListBox3.ShowScrollBar = false;
            VisibleChanged += new global::System.EventHandler(layer_chrome菜单_VisibleChanged);
        }
        private void layer_chrome菜单_VisibleChanged(object sender, EventArgs e)
        {
            刷新列表();
        }
        private void 刷新列表()
        {
            DSkinListBox3.LayoutContent();
        }
    }
}
