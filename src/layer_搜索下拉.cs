/*
 * Shows search suggestions in a pop-up that never takes activation away from the search box.
 * WndProc answers mouse activation with MA_NOACTIVATE and passes activation on through
 * SetActiveWindow. Rows are added through _add菜单项目 with the caller's click handler, and the window
 * grows to fit them. setSelectItem moves a gray highlight through the rows for Up and other keys,
 * tracking the position in nowIndex, which starts at -1. Resizing stretches every row to the
 * list's width, and each visibility change lays the list out again.
 */
using DSkin.DirectUI;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using DSkin.Common;
using System.Windows.Forms;

namespace velronia
{
    public partial class layer_搜索下拉 : global::velronia.class_layer_form
	{
        public 主程序 form;
        public string key1;
        private 搜索框 搜索框;
        public listItem2 selectItem;
        public int nowIndex;
        private int isLoading;

        /// <summary>
        /// These are the standard Win32 message and result codes. WM_MOUSEACTIVATE's value 33 is
        /// also tested directly in WndProc.
        /// </summary>
        private const int WM_ACTIVATE = 6;
        private const int WM_ACTIVATEAPP = 28;
        private const int WM_NCACTIVATE = 134;
        private const int WA_INACTIVE = 0;
        private const int WM_MOUSEACTIVATE = 33;
        private const int MA_NOACTIVATE = 3;
        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        private static extern IntPtr SetActiveWindow(IntPtr handle);

        protected override void WndProc(ref Message m)
        {
            // Answering WM_MOUSEACTIVATE with MA_NOACTIVATE lets clicks reach the rows while the
            // window stays inactive. base.WndProc is skipped for this message so default handling
            // cannot activate it.
            if ((m.Msg == 33))
            {
                m.Result = new IntPtr(MA_NOACTIVATE);
            }

            else
            {
                // When WM_NCACTIVATE reports activation (low 16 bits of wParam nonzero),
                // SetActiveWindow is called with lParam, or with zero when lParam is zero. The
                // message still reaches base.WndProc afterwards.
                if ((m.Msg == WM_NCACTIVATE))
                {
                    if ((Conversions.ToBoolean(m.WParam.ToInt32() & 65535) == true))
                    {
                        if ((m.LParam != IntPtr.Zero))
                        {
                            SetActiveWindow(m.LParam);
                        }

                        else
                        {
                            SetActiveWindow(IntPtr.Zero);
                        }

                    }

                }

                base.WndProc(ref m);
            }

        }

        /// <summary>
        /// All rows are reset to white first, then the row at the current nowIndex is painted gray,
        /// and only after that does nowIndex move. So the gray row is the position held before this
        /// key press.
        /// </summary>
        internal void setSelectItem(Keys key)
        {
            int _test;
            int _test2;
            if ((key == Keys.Up))
            {
                {
                    var withBlock = DSkinListBox3;
                    _test = checked(withBlock.Items.Count - 1);
                    for (int i = 0; i <= _test; i = checked(i + 1))
                        withBlock.Items[i].BackColor = Color.White;

                    if ((nowIndex >= 0))
                        withBlock.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
                }
                // From 1 or 0 the index lands on 0, so Up never makes it negative.
                if ((nowIndex > 1))
                {
                    nowIndex = checked(nowIndex - 1);
                }

                else
                {
                    nowIndex = 0;
                }

            }

            else
            {
                {
                    var withBlock1 = DSkinListBox3;
                    _test2 = checked(withBlock1.Items.Count - 1);
                    for (int i = 0; i <= _test2; i = checked(i + 1))
                        withBlock1.Items[i].BackColor = Color.White;

                    if ((nowIndex >= 0))
                        withBlock1.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
                }
                // Any key other than Up steps forward. Once nowIndex reaches the last row it
                // resets to 0; for example, with 3 rows, 1 becomes 2 and the next
                // press gives 0.
                if ((nowIndex < checked(DSkinListBox3.Items.Count - 1)))
                {
                    nowIndex = checked(nowIndex + 1);
                }

                else
                {
                    nowIndex = 0;
                }

            }

        }
        /// <summary>
        /// The caller's handler is attached directly to MouseClick, so this class does not hide the
        /// pop-up on a click. str is stored on the row for the handler to read, and desc is set
        /// even when it is empty.
        /// </summary>
        public listItem2 _add菜单项目(string title, EventHandler<DuiMouseEventArgs> event1, string str = "", Image image = null, string desc = "")
        {
            listItem2 @item = new listItem2();
            @item.Width = Width;
            @item.Left = 0;
            {
                listItem2 withBlock = @item;
                withBlock.str = str;
                withBlock.setText2(desc);
                if ((image != null))
                {
                    withBlock.setImage(DSkin.Common.SkinTools.ResizeBitmap((Bitmap)image, 16, 16));

                }

                withBlock.setText(title);
                withBlock.MouseClick += event1;
            }
            DSkinListBox3.Items.Add(@item);
            DSkinListBox3.LayoutContent();
            // For example, 8 rows of 30 pixels give a height of 8 × 30 + 22 = 262. The formula
            // uses the first row's height for every row.
            Height = checked(DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22);
            return null;
        }
        private void layer_网址下拉_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rows take the window width when they are added. This loop keeps them at the list's width
        /// after any resize.
        /// </summary>
        private void layer_网址下拉_SizeChanged(object sender, EventArgs e)
        {
            foreach (DuiBaseControl item in DSkinListBox3.Items)
            {
                item.Width = DSkinListBox3.Width;
            }
        }
        public layer_搜索下拉(搜索框 搜索框, 主程序 form) : base()
        {
            Click += new global::System.EventHandler(layer_网址下拉_Click);
            SizeChanged += new System.EventHandler(layer_网址下拉_SizeChanged);

            this.form = null;
            key1 = "";
            nowIndex = -1;
            isLoading = 0;
            // 此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            // 在 InitializeComponent() 调用之后添加任何初始化。
            this.搜索框 = 搜索框;
            this.form = form;
            DSkinListBox3.ShowScrollBar = false;
            EnableAnimation = false;
            VisibleChanged += new global::System.EventHandler(layer_搜索下拉_VisibleChanged);
        }
        private void layer_搜索下拉_VisibleChanged(object sender, EventArgs e)
        {
            刷新列表();
        }
        private void 刷新列表()
        {
            DSkinListBox3.LayoutContent();
        }
    }
}
