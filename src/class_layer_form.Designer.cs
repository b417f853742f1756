using System;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace velronia
{
    public class class_layer_form : DSkin.Forms.DSkinForm
    {
        private System.ComponentModel.IContainer components;
        internal DSkin.Controls.DSkinPictureBox DSkinPictureBox1;
        public MouseKeyboardActivityMonitor.MouseHookListener mh;
        private MouseKeyboardActivityMonitor.WinApi.GlobalHooker h;

        public const int WS_OVERLAPPED = 0;
        public const uint WS_POPUP = 2147483648u;
        public const int WS_CHILD = 1073741824;
        public const int WS_MINIMIZE = 536870912;
        public const int WS_VISIBLE = 268435456;
        public const int WS_DISABLED = 134217728;
        public const int WS_CLIPSIBLINGS = 67108864;
        public const int WS_CLIPCHILDREN = 33554432;
        public const int WS_MAXIMIZE = 16777216;
        public const int WS_CAPTION = 12582912;
        public const int WS_BORDER = 8388608;
        public const int WS_DLGFRAME = 4194304;
        public const int WS_VSCROLL = 2097152;
        public const int WS_HSCROLL = 1048576;
        public const int WS_SYSMENU = 524288;
        public const int WS_THICKFRAME = 262144;
        public const int WS_GROUP = 131072;
        public const int WS_TABSTOP = 65536;
        public const int WS_MINIMIZEBOX = 131072;
        public const int WS_MAXIMIZEBOX = 65536;
        public const int WS_TILED = 0;
        public const int WS_ICONIC = 536870912;
        public const int WS_SIZEBOX = 262144;
        public const int WS_TILEDWINDOW = 13565952;
        public const int WS_OVERLAPPEDWINDOW = 13565952;
        public const uint WS_POPUPWINDOW = 2156396544u;
        public const int WS_CHILDWINDOW = 1073741824;
        public const int WS_EX_DLGMODALFRAME = 1;
        public const int WS_EX_NOPARENTNOTIFY = 4;
        public const int WS_EX_TOPMOST = 8;
        public const int WS_EX_ACCEPTFILES = 16;
        public const int WS_EX_TRANSPARENT = 32;
        public const int WS_EX_MDICHILD = 64;
        public const int WS_EX_TOOLWINDOW = 128;
        public const int WS_EX_WINDOWEDGE = 256;
        public const int WS_EX_CLIENTEDGE = 512;
        public const int WS_EX_NOACTIVATE = 134217728;
        public const int GWL_WNDPROC = -4;
        public const int GWL_HINSTANCE = -6;
        public const int GWL_HWNDPARENT = -8;
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        public const int GWL_USERDATA = -21;
        public const int GWL_ID = -12;
        public const int GWLP_WNDPROC = -4;
        public const int GWLP_HINSTANCE = -6;
        public const int GWLP_HWNDPARENT = -8;
        public const int GWLP_USERDATA = -21;
        public const int GWLP_ID = -12;

        private System.Reflection.MethodInfo SetControlStyleMethod;
        private object[] SetControlStyleArgs;
        private float opacityValue;
        private bool isShow;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern long GetWindowLong(IntPtr hwnd, int nIndex);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern long SetWindowLong(IntPtr hwnd, int nIndex, long dwNewLong);

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern int SetLayeredWindowAttributes(IntPtr Handle, int crKey, byte bAlpha, int dwFlags);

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
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            //
            // DSkinPictureBox1
            //
            this.DSkinPictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Location = new Point(8, 0);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new Size(540, 19);
            this.DSkinPictureBox1.TabIndex = 0;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            this.DSkinPictureBox1.Visible = false;
            //
            // class_layer_form
            //
            this.AnimationType = DSkin.Forms.AnimationTypes.Custom;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = global::velronia.My.Resources.Resources.填充;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(548, 309);
            this.Controls.Add(this.DSkinPictureBox1);
            this.EnableAnimation = false;
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.Name = "class_layer_form";
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.StartPosition = FormStartPosition.Manual;
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new Padding(15);
            this.Text = "";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public class_layer_form()
        {
            this.Disposed += class_layer_form_Disposed;
            this.Load += class_layer_form_Load;
            this.VisibleChanged += class_layer_form_VisibleChanged;
            this.SetControlStyleArgs = new object[]
{
                ControlStyles.Selectable,
                false
            };
            this.opacityValue = 0;
            this.isShow = false;
            this.EnableAnimation = false;
            this.AnimationType = DSkin.Forms.AnimationTypes.Custom;
            this.InitializeComponent();
            this.Text = "";
            this.MoveMode = DSkin.Forms.MoveModes.None;
            this.CanResize = false;
        }

        public object topSet(Color color)
        {
            DSkinPictureBox1.BackColor = color;
            DSkinPictureBox1.Visible = true;
            return null;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x21)
            {
                m.Result = new IntPtr(3);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        protected override bool ShowWithoutActivation
        {
            get
            {
                bool _ShowWithoutActivation = true;
                return _ShowWithoutActivation;
            }
        }

        private void SetChildControlNoFocus(Control ctrl)
        {
            foreach (Control ctrl1 in ctrl.Controls)
            {
                SetControlNoFocus(ctrl1);
            }
        }

        private void SetControlNoFocus(Control ctrl)
        {
            this.SetControlStyleMethod.Invoke(ctrl, this.SetControlStyleArgs);
            this.SetChildControlNoFocus(ctrl);
        }
        private void class_layer_form_Disposed(object sender, EventArgs e)
        {
            if (mh != null)
            {
                mh.Dispose();
            }
        }

        private void class_layer_form_Load(object sender, EventArgs e)
        {
            this.Text = "";
            if (mh == null)
            {
                h = new MouseKeyboardActivityMonitor.WinApi.GlobalHooker();
                mh = new MouseKeyboardActivityMonitor.MouseHookListener(h);
                mh.MouseDown += hook;
                mh.Enabled = true;
            }
        }

        public void hook(object s1, System.Windows.Forms.MouseEventArgs e1)
        {

            //判断鼠标当前坐标是否在本窗体中
            if (!this.RectangleToScreen(this.ClientRectangle).Contains(System.Windows.Forms.Cursor.Position))
            {
                this.TopMost = true;

                if (!this.DesignMode)
                {
                    this.Hide();
                    mh.Enabled = false;
                    Invoke(new Action(delegate () {
                        ((主程序)this.Owner).按钮8.button.BaseColor = Color.Transparent;
                    }));
                    }
                else
                {
                    this.Hide();
                    mh.Enabled = false;
                }


            }

        }

        private void class_layer_form_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (this.Visible)
                {
                    this.isShow = true;
                    this.DoEffect(effectdisplay);
                }
                else
                {
                    this.isShow = false;
                    this.DoEffect(effecthide);
                }
            }
        }

        private bool effectdisplay()
        {
            if (this.isShow == false)
            {
                return false;
            }
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
                return true;
            }
            this.Opacity = 1;
            return false;
        }

        private bool effecthide()
        {
            if (this.isShow)
            {
                return false;
            }
            if (this.Opacity > 0.1)
            {
                this.Opacity = this.Opacity - 0.1;
                return true;
            }
            this.Opacity = 0.1;
            return false;
        }
        public static int GCD(int a, int b)
        {
            int result;
            checked
            {
                int divisor = 1;
                int smaller;
                if (a <= b)
                {
                    smaller = a;
                }
                else
                {
                    smaller = b;
                }
                for (int i = smaller; i >= 1; i += -1)
                {
                    if (a % i == 0 && b % i == 0)
                    {
                        divisor = i;
                        break;
                    }
                }
                result = divisor;
            }
            return result;
        }
    }
}
