using System;
using System.Windows.Forms;

namespace velronia
{
    public partial class 网址控件 : DSkin.Controls.DSkinUserControl
    {
        public 网址控件()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null or empty text hides the tag and shrinks it to width 1; otherwise it fits the label
        /// plus 4 pixels each side.
        /// </summary>
        public object setText(string content)
        {
            object setText = default;
            Label.Text = content;
            if ((content ?? "") == "") {
                Width = 1;
                Visible = false;
            }
            else {
                Visible = true;
                Width = Label.Width + 8;
                Label.Left = 4;
            }
            // Centres the label vertically; at the designed height of 36 an 18-pixel label gets
            // Top 9.
            Label.Top = (int)Math.Round((Height - Label.Height) / 2.0d);
            return setText;
        }
    }
}
