using System.ComponentModel;
using System.Diagnostics;
using DSkin.DirectUI;
using System.Drawing;
using System.Drawing.Imaging;
using DSkin.Common;
using System;
using System.Windows.Forms;
using DSkin;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.ResBitmap;
using velronia.My;

namespace velronia
{
    [DesignerGenerated()]
    public class favarItem2 : DuiBaseControl
    {
        //代码中用到的委托

        public delegate void barItemClickEventHandler(string url);
        public delegate void barItemMoveEventHandler(object sender, MouseEventArgs e);

        //代码中用到的属性，含获取修改器

        public Image icon
        {
            get
            {
                Image icon = Icon1.Image;
                return icon;
            }
            set
            {
                Icon1.Image = value;
            }
        }
        //代码中用到的方法
        private void DSkinButton1_MouseMove(object sender, MouseEventArgs e)
        {
            DSkinButton1.ButtonBorderColor = Color.Gray;
            DSkinButton1.ShowButtonBorder = true;
            var moveEvent = barItemMove;
            if (moveEvent != null)
            {
                moveEvent(RuntimeHelpers.GetObjectValue(sender), e);
            }
        }
        private void DSkinButton1_MouseDown(object sender, MouseEventArgs e)
        {
        }
        public object setText(string text)
        {
            this.Title.Text = text;
            this.calc();
            object result = null;
            if (base.Width > 135)
            {
                this.Title.AutoSize = false;
                this.Title.AutoEllipsis = true;
                this.Title.Width = 135 - this.Title.Left - 8;
                this.calc();
            }
            return result;
        }
        private void favarItem_Load(object sender, EventArgs e)
        {
            initFadeStyle(DSkinButton1);
            DSkinButton1.HoverColor = new Color();
            calc();
            SizeChanged += mi;
        }
        private void initFadeStyle(DuiButton btn)
        {
            var fadePic = new DuiPictureBox();
            fadePic.BackColor = Color.FromArgb(50, 50, 50, 50);
            fadePic.Size = btn.Size;
            fadePic.Left = 0;
            fadePic.Top = 0;
            fadePic.Dock = System.Windows.Forms.DockStyle.Fill;
            fadePic.ImageAttribute = ImageEffects.ChangeOpacity(0f);
            fadePic.MouseEnter += delegate
            {
                isShow = true;
                fadePic.DoEffect(() =>
                {
                    if (isShow == false)
                    {
                        return false;
                    }
                    else if (opacityValue < 0.8f)
                    {
                        opacityValue += 0.1f;
                        fadePic.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }
                    else
                    {
                        opacityValue = 0.8f;
                        fadePic.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return false;
                    }
                });
            };
            fadePic.MouseDown += delegate
            {
                isShow = false;
                isShow = true;
                fadePic.ImageAttribute = ImageEffects.ChangeOpacity(1f);
            };
            fadePic.MouseUp += delegate
            {
                isShow = false;
                fadePic.DoEffect(() =>
                {
                    if (isShow == true)
                    {
                        return false;
                    }
                    else
                    {
                        while (opacityValue >= 0.1f)
                        {
                            opacityValue -= 0.1f;
                            fadePic.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                            return true;
                        }
                        fadePic.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                        return false;
                    }
                });
            };
            fadePic.MouseLeave += delegate
            {
                isShow = false;
                fadePic.DoEffect(() =>
                {
                    if (isShow == true)
                    {
                        return false;
                    }
                    else
                    {
                        while (opacityValue >= 0.1f)
                        {
                            opacityValue -= 0.1f;
                            fadePic.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                            return true;
                        }
                        fadePic.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                        return false;
                    }
                });
            };
            btn.Controls.Add(fadePic);
            fadePic.BringToFront();
        }
        public object calc()
        {
            DSkinButton1.Left = 0;
            DSkinButton1.Top = 0;
            DSkinButton1.Size = this.Size;
            this.Title.Top = (int)Math.Round((this.Height - this.Title.Height) / 2d);
            this.Icon1.Top = this.Title.Top;
            this.Icon1.Left = 6;
            this.Title.Left = this.Icon1.Width + this.Icon1.Left * 2;
            base.Width = this.Title.Left + this.Title.Width + this.Icon1.Left;
            object result = null;
            return result;
        }
        private void DSkinButton1_MouseLeave(object sender, EventArgs e)
        {
            DSkinButton1.ShowButtonBorder = false;
        }
        private void DSkinButton1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var clickEvent = barItemClick;
                if (clickEvent != null)
                {
                    clickEvent(_url);
                }

            }
        }
        internal void SetVisible(bool v)
        {
            Icon1.Visible = v;
            Title.Visible = v;
            Enabled = v;
        }
        public favarItem2()
        {
            Load += favarItem_Load;
            down_pic = velronia.My.Resources.Resources.favorDown;
            from_pic = velronia.My.Resources.Resources.favorFrom;
            default_pic = velronia.My.Resources.Resources.favarDefault;
            opacityValue = 0.0f;
            isShow = false;
            InitializeComponent();
        }
        //变量声明
        public event barItemMoveEventHandler barItemMove;
        public event barItemClickEventHandler barItemClick;

        [DebuggerNonUserCode()]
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
        //Windows 窗体设计器所必需的
        internal IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        internal void InitializeComponent()
        {
            this.DSkinButton1 = new DuiButton();
            this.Icon1 = new DuiPictureBox();
            this.Title = new DuiLabel();
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.BaseColor = Color.Transparent;
            this.DSkinButton1.Controls.AddRange(new DuiBaseControl[] { Icon1, Title });
            this.DSkinButton1.DrawButtonSudoku = true;
            this.DSkinButton1.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(4, 5);
            this.DSkinButton1.Margin = new Padding(4, 5, 4, 5);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.PressColor = Color.Transparent;
            this.DSkinButton1.RoundStyle = RoundStyle.None;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new Size(149, 31);
            this.DSkinButton1.SudokuDrawBackImage = true;
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.Icon1.AutoSize = false;
            this.Icon1.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.Icon1.Image = velronia.My.Resources.Resources.baidu;
            this.Icon1.Images = new Image[] { velronia.My.Resources.Resources.baidu };
            this.Icon1.Location = new Point(3, 4);
            this.Icon1.Name = "Icon1";
            this.Icon1.Size = new Size(16, 16);
            this.Icon1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Title.AutoSize = true;
            this.Title.DesignModeCanResize = false;
            this.Title.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.Title.ForeColor = SystemColors.ActiveCaptionText;
            this.Title.Location = new Point(26, 3);
            this.Title.Name = "Title";
            this.Title.Size = new Size(74, 18);
            this.Title.Text = "Dui设计模式";
            this.Controls.AddRange(new DuiBaseControl[] { this.DSkinButton1 });
            this.Margin = new Padding(4, 5, 4, 5);
            this.Size = new Size(156, 37);
        }

        internal virtual DuiButton DSkinButton1
        {
            get
            {
                DuiButton @default = this._DSkinButton1;
                return @default;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<DuiMouseEventArgs> obj1 = this.DSkinButton1_MouseMove;
                EventHandler<DuiMouseEventArgs> obj2 = this.DSkinButton1_MouseDown;
                EventHandler obj3 = this.DSkinButton1_MouseLeave;
                EventHandler<DuiMouseEventArgs> obj4 = this.DSkinButton1_MouseClick;
                DuiButton @default = this._DSkinButton1;

                if (@default != null)
                {
                    @default.MouseMove -= obj1;
                    @default.MouseDown -= obj2;
                    @default.MouseLeave -= obj3;
                    @default.MouseClick -= obj4;
                }
                this._DSkinButton1 = value;
                @default = this._DSkinButton1;
                if (@default != null)
                {
                    @default.MouseMove += obj1;
                    @default.MouseDown += obj2;
                    @default.MouseLeave += obj3;
                    @default.MouseClick += obj4;
                }
            }
        }

        internal virtual DuiLabel Title
        {
            get
            {
                DuiLabel @default = this._Title;
                return @default;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Title = value;
            }
        }

        internal virtual DuiPictureBox Icon1
        {
            get
            {
                DuiPictureBox @default = this._Icon1;
                return @default;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Icon1 = value;
            }
        }
        public string _url;
        public string _pic;
        public string _name;

        private DuiButton _DSkinButton1;
        private DuiLabel _Title;
        private DuiPictureBox _Icon1;
        private Image down_pic;
        private Image from_pic;
        private Image default_pic;
        private float opacityValue;
        private bool isShow;
        private void mi(object a0, EventArgs a1)
        {
            calc();
        }

    }
}
