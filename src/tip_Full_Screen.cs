/*
 * Shows a brief full-screen notice whose link leaves full screen. The designer creates Timer1
 * already enabled, so timing starts at construction, and Timer1_Tick closes the window after the
 * interval, 2000 ms unless 消失间隔 changes it.
 */
using DSkin.Html.Core.Entities;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace velronia
{
    public partial class tip_Full_Screen : global::velronia.class_layer_form
    {
        public tip_Full_Screen()
        {
            InitializeComponent();
            Visible = false;
            DSkinHtmlLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        public int 消失间隔
        {
            get
            {
                return Timer1.Interval;
            }

            set
            {
                Timer1.Interval = value;
            }
        }

        /// <summary>
        /// Only the "#" link in the label text acts: it leaves full screen through the main
        /// program, then hides the notice.
        /// </summary>
        private void DSkinHtmlLabel1_LinkClicked(object sender, HtmlLinkClickedEventArgs e)
        {
            if ((Operators.CompareString(e.Link, "#", false) == 0))
            {
                入口函数.主程序.取消全屏();
                Hide();
            }

        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Close();
        }


    }
}
