/*
 * A WinForms user control that wraps one DSkin button at the control's full height. Mouse movement
 * over the button swaps between a normal and a hover image. A press shifts the image by one pixel
 * until release. Clicks and mouse-down are forwarded to subscribers as custom events. Private
 * fields hold the normal, hover, enabled and disabled images and the base image offset, and the
 * handlers read them back. All mouse wiring waits for the Load event.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace velronia
{
    [DesignerGenerated]
    public class 按钮3 : DSkin.Controls.DSkinUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Marks _button as the storage behind the button property.
        /// </summary>
        [AccessedThroughProperty("button")]
        private DSkin.Controls.DSkinButton _button;

        // Component overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base disposal happen even if disposing the container throws.
            try
            {
                // Child components are released only on an explicit Dispose.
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
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(按钮3));
            button = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // button
            // 
            this.button.AdaptImage = true;
            this.button.BaseColor = Color.Transparent;
            this.button.Borders.AllWidth = 0;
            this.button.Borders.BottomWidth = 0;
            this.button.Borders.LeftWidth = 0;
            this.button.Borders.RightWidth = 0;
            this.button.Borders.TopWidth = 0;
            this.button.ButtonBorderColor = Color.Transparent;
            this.button.ButtonBorderWidth = 1;
            this.button.DialogResult = DialogResult.None;
            this.button.HoverColor = Color.FromArgb(254, 86, 86);
            this.button.HoverImage = null;
            this.button.Image = (Image)resources.GetObject("button.Image");
            this.button.ImageAlign = ContentAlignment.MiddleCenter;
            this.button.IsPureColor = true;
            this.button.Location = new Point(0, 0);
            this.button.Name = "button";
            this.button.NormalImage = null;
            this.button.PressColor = Color.FromArgb(221, 36, 36);
            this.button.PressedImage = null;
            this.button.Radius = 0;
            this.button.RoundStyle = DSkin.Common.RoundStyle.TopRight;
            this.button.ShowButtonBorder = false;
            this.button.Size = new Size(28, 28);
            this.button.TabIndex = 96;
            this.button.TextAlign = ContentAlignment.MiddleCenter;
            this.button.TextPadding = 0;
            // 
            // 按钮3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button);
            this.Name = "按钮3";
            this.Size = new Size(79, 28);
            ResumeLayout(false);
        }

        /// <summary>
        /// Inner button that all other members delegate to. The setter locks on this instance.
        /// </summary>
        public virtual DSkin.Controls.DSkinButton button
        {
            get
            {
                return this._button;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._button = value;
            }
        }

        /// <summary>
        /// Field-like events: the compiler-generated accessors add and remove handlers without
        /// losing concurrent changes.
        /// </summary>
        public event myClickEventHandler myClick;

        public event myClick2EventHandler myClick2;

        public event myMouseDownEventHandler myMouseDown;

        public delegate void myClickEventHandler();

        public delegate void myClick2EventHandler();

        /// <summary>
        /// Carries the inner button's sender and mouse arguments through unchanged.
        /// </summary>
        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public object setEnable(bool b)
        {
            this.Enabled = b;
            // A null imageDisabled means the pair has not been built yet. The first call captures
            // _pic and greys it, and later calls reuse that pair even if _pic has changed.
            if (imageDisabled == null)
            {
                this.imageEnabled = _pic;
                this.imageDisabled = ImageTool.ImageTool.颜色叠加(_pic, Color.Gray, 255); // 图20,灰度图
            }

            if (!b)
            {
                this.button.Image = this.imageDisabled; // 图20,灰度图
            }
            else
            {
                this.button.Image = this.imageEnabled;
            }

            // Always returns null, so callers get no status back.
            object a = null;
            return a;
        }

        private System.Drawing.Image imageNormal;
        private System.Drawing.Image imageHover;
        private System.Drawing.Image normalColor;
        private System.Drawing.Image hoverColor;

        public System.Windows.Forms.Cursor _cursor
        {
            get
            {
                return this.button.Cursor;
            }

            set
            {
                this.button.Cursor = value;
            }
        }

        /// <summary>
        /// Base offset that the pressed position is computed from. Only _offset sets it.
        /// </summary>
        private System.Drawing.Size imageOffset = new System.Drawing.Size(0, 0);

        private System.Drawing.Size imageOffset2 = new System.Drawing.Size(0, 0);

        public System.Drawing.Point _offset
        {
            set
            {
                this.button.ImageOffset = value;
                // Size(Point) copies X to Width and Y to Height, so (0, -1) becomes Size(0, -1).
                this.imageOffset = new System.Drawing.Size(value);
            }

            get
            {
                return this.button.ImageOffset;
            }
        }

        public int _ratio
        {
            get
            {
                return this.button.Radius;
            }

            set
            {
                this.button.Radius = value;
            }
        }

        public System.Drawing.Image _Hoverpic
        {
            get
            {
                return this.imageHover;
            }

            set
            {
                this.imageHover = value;
            }
        }

        /// <summary>
        /// Shows the image immediately and remembers it for Btn_Leave to restore.
        /// </summary>
        public System.Drawing.Image _pic
        {
            set
            {
                this.button.Image = value;
                this.imageNormal = value;
            }

            get
            {
                return this.imageNormal;
            }
        }

        public System.Drawing.Color _hoverColor
        {
            set
            {
                this.button.HoverColor = value;
            }

            get
            {
                return this.button.HoverColor;
            }
        }

        public System.Drawing.Color _PressColor
        {
            set
            {
                this.button.PressColor = value;
            }

            get
            {
                return this.button.PressColor;
            }
        }

        private System.Drawing.Image imageDisabled;
        private System.Drawing.Image imageEnabled;

        /// <summary>
        /// The Load handler is attached before the designer code runs. The cached enabled and
        /// disabled images start out empty.
        /// </summary>
        public 按钮3()
        {
            Load += new System.EventHandler(this.按钮_Load);
            imageDisabled = null;
            imageEnabled = null;
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached on Load. The button takes the control's height, but its designer
        /// width of 28 stays.
        /// </summary>
        private void 按钮_Load(object sender, System.EventArgs e)
        {
            this.button.MouseMove += new System.Windows.Forms.MouseEventHandler(Btn_Move);
            this.button.MouseLeave += new System.EventHandler(Btn_Leave);
            this.button.MouseClick += new System.Windows.Forms.MouseEventHandler(Btn_Click);
            this.button.MouseDown += new System.Windows.Forms.MouseEventHandler(Btn_Down);
            this.button.MouseUp += new System.Windows.Forms.MouseEventHandler(Btn_Up);
            this.button.Height = base.Height;
            this.button.Left = 0;
            this.button.Top = 0;
            SizeChanged += new System.EventHandler(Change);
        }

        /// <summary>
        /// With no hover image set, moving over the button leaves the current image.
        /// </summary>
        private void Btn_Move(object a0, System.Windows.Forms.MouseEventArgs a1)
        {
            // 鼠标移动到按钮上
            if (imageHover != null)
            {
                button.Image = imageHover;
            }
        }

        /// <summary>
        /// Restores the normal image only if _pic has been set.
        /// </summary>
        private void Btn_Leave(object a0, System.EventArgs a1)
        {
            // 鼠标移出按钮
            if (imageNormal != null)
            {
                button.Image = imageNormal;
            }
        }

        /// <summary>
        /// The null-conditional invoke reads the event field once, so no exception is thrown when
        /// nobody is subscribed.
        /// </summary>
        private void Btn_Click(object a0, System.Windows.Forms.MouseEventArgs a1)
        {
            // 鼠标点击
            // 执行委托，用户控件可以附加的方法
            myClick?.Invoke();
        }

        /// <summary>
        /// Subscribers are called first, then the image moves by (1, 1). Example: a base of (0, -1)
        /// is drawn at (1, 0) while held.
        /// </summary>
        private void Btn_Down(object s1, System.Windows.Forms.MouseEventArgs e1)
        {
            // 鼠标按下
            myMouseDown?.Invoke(s1, e1);
            this.button.ImageOffset = new System.Drawing.Point(this.imageOffset + new System.Drawing.Size(1, 1));
        }

        /// <summary>
        /// Sets the stored base offset directly rather than subtracting, so the image cannot drift.
        /// </summary>
        private void Btn_Up(object a0, System.Windows.Forms.MouseEventArgs a1)
        {
            // 鼠标抬起
            this.button.ImageOffset = new System.Drawing.Point(this.imageOffset);
        }

        /// <summary>
        /// Keeps the inner button at the control's full height and at the top-left after every
        /// resize.
        /// </summary>
        private void Change(object a0, System.EventArgs a1)
        {
            this.button.Height = base.Height;
            this.button.Left = 0;
            this.button.Top = 0;
        }
    }
}
