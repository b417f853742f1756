using DSkin.Controls;
using ImageTool;
using System;
using System.Drawing;
using System.Windows.Forms;
using velronia;

namespace velronia
{
    public partial class layer_内核切换 : class_layer_form
    {
        public layer_内核切换()
        {
            Load += layer_内核切换_Load;
            // InitializeComponent assigns the button properties, whose setters attach the Click
            // handlers.
            InitializeComponent();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            setChromeMode(0);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            setChromeMode(1);
        }

        private void layer_内核切换_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any mode other than 1 selects IE mode, so callers must pass exactly 1 for the fast
        /// engine. The result is always null.
        /// </summary>
        public object setChromeMode(int mode)
        {
            object result = null;
            if (mode == 1)
            {
                DSkinButton1.BaseColor = System.Drawing.Color.DodgerBlue;
                DSkinButton2.BaseColor = System.Drawing.Color.White;

                DSkinButton1.HoverColor = System.Drawing.Color.DodgerBlue;
                DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);

                DSkinButton1.ForeColor = System.Drawing.Color.White;
                DSkinButton2.ForeColor = System.Drawing.Color.Black;

                // The active button's current image is tinted white to contrast with the blue
                // fill, and the other button is reset to its resource icon.
                DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, System.Drawing.Color.White);
                DSkinButton2.Image = velronia.My.Resources.Resources.ie;

                // Raised only after restyling, so handlers see the new highlight.
                chromeModeSetEvent?.Invoke();
            }
            else
            {
                DSkinButton2.BaseColor = System.Drawing.Color.DodgerBlue;
                DSkinButton1.BaseColor = System.Drawing.Color.White;

                DSkinButton2.HoverColor = System.Drawing.Color.DodgerBlue;
                DSkinButton1.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);

                DSkinButton2.ForeColor = System.Drawing.Color.White;
                DSkinButton1.ForeColor = System.Drawing.Color.Black;

                DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(DSkinButton2.Image, System.Drawing.Color.White);
                DSkinButton1.Image = velronia.My.Resources.Resources.闪电;

                IEModeSetEvent?.Invoke();
            }
            return result;
        }
    }
}
