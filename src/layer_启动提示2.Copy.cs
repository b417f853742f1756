/*
 * Shows a fixed-size startup notice whose slogan label, hidden second label, picture and rounded
 * close button are all built in InitializeComponent. Once the form loads, hover handlers turn the
 * button text white on enter and black on leave. A click closes the form, saves the value 1 under
 * the "promote" setting, then asks the shared 主程序 instance to open the skin gallery in a new tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using Microsoft.VisualBasic;

namespace velronia
{
    public class layer_启动提示2 : class_form
    {
        private IContainer components;
        private DSkinButton _DSkinButton1;

        /// <summary>
        /// This field is static and shared by every instance, so it must be assigned before the
        /// button is clicked or the Newtab call in the click handler throws a null reference.
        /// </summary>
        internal static 主程序 主程序;

        internal virtual DSkinLabel DSkinLabel2 { get; set; }

        internal virtual DSkinLabel DSkinLabel5 { get; set; }

        internal virtual DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The Click handler moves from the old button to the new one, so assigning the
                // button in InitializeComponent is what connects DSkinButton1_Click.
                EventHandler handler = DSkinButton1_Click;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= handler;
                }
                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += handler;
                }
            }
        }

        internal virtual DSkinPictureBox DSkinPictureBox1 { get; set; }

        public layer_启动提示2()
        {
            this.Load += layer_启动提示_Load;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(layer_启动提示2));
            this.DSkinLabel2 = new DSkinLabel();
            this.DSkinLabel5 = new DSkinLabel();
            this.DSkinButton1 = new FlashButton();
            this.DSkinPictureBox1 = new DSkinPictureBox();
            this.SuspendLayout();
            // 
            // DSkinLabel2
            // 
            this.DSkinLabel2.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.DSkinLabel2.Location = new Point(84, 100);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new Size(260, 27);
            this.DSkinLabel2.TabIndex = 87;
            this.DSkinLabel2.Text = "游隼（sǔn）浏览器，不止是快";
            // 
            // DSkinLabel5
            // 
            this.DSkinLabel5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.DSkinLabel5.Location = new Point(11, 321);
            this.DSkinLabel5.Name = "DSkinLabel5";
            this.DSkinLabel5.Size = new Size(171, 18);
            this.DSkinLabel5.TabIndex = 87;
            this.DSkinLabel5.Text = "游隼（sǔn）是鸟，不止是快~";
            this.DSkinLabel5.Visible = false;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.DSkinButton1.BaseColor = Color.White;
            this.DSkinButton1.ButtonBorderColor = Color.LightGray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.DuiBackgroundRender.BorderColor = Color.Silver;
            this.DSkinButton1.DuiBackgroundRender.Radius = 36;
            this.DSkinButton1.DuiBackgroundRender.RenderBorders = true;
            this.DSkinButton1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.DSkinButton1.HoverColor = Color.DodgerBlue;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(246, 230);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = Color.SteelBlue;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new Size(195, 36);
            this.DSkinButton1.TabIndex = 88;
            this.DSkinButton1.Text = "关闭";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
            this.DSkinPictureBox1.Images = new Image[] { (Image)resources.GetObject("DSkinPictureBox1.Images") };
            this.DSkinPictureBox1.Location = new Point(-2, 0);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new Size(236, 280);
            this.DSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.DSkinPictureBox1.TabIndex = 89;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // layer_启动提示2
            // 
            this._showCloseBtn = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 278);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel5);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Name = "layer_启动提示2";
            this.Text = "layer_启动提示";
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel5, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void layer_启动提示_Load(object sender, EventArgs e)
        {
            this.DSkinButton1.MouseEnter += (s, ev) => btnHover(s, ev);
            this.DSkinButton1.MouseLeave += (s, ev) => btnLeave(s, ev);
        }

        public object btnHover(object s, EventArgs e)
        {
            DSkinButton button = (DSkinButton)s;
            button.ForeColor = Color.White;
            return null;
        }
        public object btnLeave(object s, EventArgs e)
        {
            DSkinButton button = (DSkinButton)s;
            button.ForeColor = Color.Black;
            return null;
        }
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // The handler keeps running after Close, so the setting is still saved and the tab
            // still opened.
            base.Close();
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
            主程序.Newtab("http://www.skin-portal.example/browser_pc/skin/index.php", null, null);
        }
    }
}
