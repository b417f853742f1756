using System.Runtime.CompilerServices;
using DSkin.Controls;
using DSkin.DirectUI;

namespace velronia
{

    public partial class 按钮 : DSkin.Controls.DSkinUserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(按钮));
            this.button = new DSkinButton();
            this.DuiProgressBar = new DuiProgressBar();
            this.picPoint = new DuiPictureBox();
            this.SuspendLayout();
            // 
            // button
            // 
            this.button.AdaptImage = true;
            this.button.BaseColor = System.Drawing.Color.Transparent;
            this.button.Borders.AllWidth = 0;
            this.button.Borders.BottomWidth = 0;
            this.button.Borders.LeftWidth = 0;
            this.button.Borders.RightWidth = 0;
            this.button.Borders.TopWidth = 0;
            this.button.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.button.ButtonBorderWidth = 1;
            this.button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button.DUIControls.Add(this.DuiProgressBar);
            this.button.DUIControls.Add(this.picPoint);
            this.button.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.button.HoverImage = null;
            this.button.Image = (System.Drawing.Image)resources.GetObject("button.Image");
            this.button.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button.IsPureColor = true;
            this.button.Location = new System.Drawing.Point(0, 0);
            this.button.Name = "button";
            this.button.NormalImage = null;
            this.button.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.button.PressedImage = null;
            this.button.Radius = 0;
            this.button.RoundStyle = DSkin.Common.RoundStyle.TopRight;
            this.button.ShowButtonBorder = false;
            this.button.Size = new System.Drawing.Size(44, 28);
            this.button.TabIndex = 96;
            this.button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button.TextPadding = 0;
            // 
            // DuiProgressBar
            // 
            this.DuiProgressBar.Font = new System.Drawing.Font("宋体", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiProgressBar.ForeColor = System.Drawing.Color.White;
            this.DuiProgressBar.ForeColors = new System.Drawing.Color[] { System.Drawing.Color.Lime };
            this.DuiProgressBar.ForeColorsAngle = 90.0f;
            this.DuiProgressBar.Location = new System.Drawing.Point(0, 24);
            this.DuiProgressBar.Name = "DuiProgressBar";
            this.DuiProgressBar.Size = new System.Drawing.Size(44, 2);
            this.DuiProgressBar.Text = "20%";
            this.DuiProgressBar.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.DuiProgressBar.Value = 20;
            this.DuiProgressBar.Visible = false;
            // 
            // picPoint
            // 
            this.picPoint.AutoSize = false;
            this.picPoint.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.picPoint.Image = (System.Drawing.Image)resources.GetObject("picPoint.Image");
            this.picPoint.Images = new System.Drawing.Image[] { (System.Drawing.Image)resources.GetObject("picPoint.Images") };
            this.picPoint.Location = new System.Drawing.Point(-6, -6);
            this.picPoint.Name = "picPoint";
            this.picPoint.Size = new System.Drawing.Size(18, 17);
            this.picPoint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.picPoint.Visible = false;
            // 
            // 按钮
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button);
            this.Name = "按钮";
            this.Size = new System.Drawing.Size(44, 28);
            this.ResumeLayout(false);

        }

        internal DuiProgressBar DuiProgressBar
        {
            get { return _DuiProgressBar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DuiProgressBar = value; }
        }

        private DuiProgressBar _DuiProgressBar;
        internal DSkinButton button
        {
            get { return _button; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _button = value; }
        }

        private DSkinButton _button;
        internal DuiPictureBox picPoint
        {
            get { return _picPoint; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _picPoint = value; }
        }

        private DuiPictureBox _picPoint;
    }
}
