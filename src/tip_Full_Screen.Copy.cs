using System;
using System.Drawing;

namespace velronia
{
    public partial class tip_Full_Screen : class_layer_form
    {

        public tip_Full_Screen()
        {
            InitializeComponent();
            Visible = false;
            DSkinHtmlLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        }
        /// <summary>
        /// Milliseconds until the notice closes itself. The timer starts enabled at 2000.
        /// </summary>
        public int 消失间隔
        {
            set { Timer1.Interval = value;}
            get { return Timer1.Interval; }
        }

        private void DSkinHtmlLabel1_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            // "#" is the href of the exit link in the label text.
            if (e.Link == "#")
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
