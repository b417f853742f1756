/*
 * A popup menu form that avoids taking focus: mouse clicks do not activate it, and when it is
 * activated it passes activation on to another window. Callers fill it through _add菜单项目, which
 * appends a row to DSkinListBox3 and resizes the form to fit all rows. Each time the form's
 * visibility changes, the list lays out its rows again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing.Drawing2D;

namespace velronia
{
    public partial class layer_chrome菜单2 : class_layer_form
    {
        // Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        public 主程序 form;

        public string key1;

        private 主程序 主程序;

        public listItem2 selectItem;

        public string str;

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
            // WM_MOUSEACTIVATE is answered with MA_NOACTIVATE and base is skipped, so clicking the
            // menu does not activate it.
            if ((m.Msg == 33))
            {
                m.Result = new IntPtr(3);
            }
            else
            {
                if ((m.Msg == 134))
                {
                    // A nonzero low word of wParam means the window is being activated; activation
                    // then goes to the window handle in lParam, or to no window when lParam is
                    // zero.
                    if (((((int)(m.WParam.ToInt32())) & 65535) != 0))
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

        public layer_chrome菜单2(主程序 网址框)
        {
            this.form = null;
            this.key1 = "";
            InitializeComponent();
            主程序 = 网址框;
            // The scrollbar is hidden; _add菜单项目 sizes the form to hold every row.
            DSkinListBox3.ShowScrollBar = false;
            this.VisibleChanged += new EventHandler(layer_VisibleChanged);
        }

        public listItem2 _add菜单项目(string title, EventHandler<DuiMouseEventArgs> event1, string str = "", Image image = null, string desc = "")
        {
            listItem2 listItem2 = new listItem2();
            listItem2.Width = Width;
            listItem2.Left = 0;
            {
                var withBlock = listItem2;
                withBlock.str = str;
                withBlock.setText2(desc);
                if ((image != null))
                {
                    withBlock.setImage(SkinTools.ResizeBitmap(((Bitmap)(image)), 16, 16));
                }
                withBlock.setText(title);
                withBlock.MouseClick += event1;
                DSkinListBox3.Items.Add(withBlock);
                DSkinListBox3.LayoutContent();
                // This assumes every row is as tall as the first row, e.g. 4 rows of 30 pixels
                // give 4*30+22 = 142. Because the arithmetic is checked, an overflow throws
                // OverflowException instead of wrapping.
                Height = checked((DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height) + 22);
            }
            return listItem2;
        }

        private void layer_VisibleChanged(object sender, EventArgs e)
        {
            RefreshLayout();
        }

        private void RefreshLayout()
        {
            DSkinListBox3.LayoutContent();
        }
    }
}
