/*
 * Shows a drop-down panel with eight cloud-service buttons plus login and register buttons, tied
 * to the main program window passed to the constructor. InitializeComponent builds and lays out
 * the controls, and assigning each control to its property attaches its click handler through the
 * property setter. Each cloud button reads the shared login state in 登录信息保存. When loginOK is 0, it
 * hides the panel and opens the login form centred over 主程序.f with a "please log in first" prompt.
 * Otherwise it loads a page carrying the escaped user name and password into the selected browser
 * tab, then hides the panel. Every handler that hides the panel also sets mh.Enabled to false.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My;

namespace velronia
{
    /// <summary>
    /// Designer-built form deriving from class_layer_form. Its 13 controls sit in private backing
    /// fields further down and are reached through properties whose setters hook up the event
    /// handlers.
    /// </summary>
    [DesignerGenerated()]
    public class layer_头像窗体 : class_layer_form
    {
        /// <summary>
        /// Designer component container; Dispose checks it for null before releasing it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Releases the container only on an explicit dispose (disposing true), not on a finalizer
        /// pass, and always hands off to the base form afterwards.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                // Placed in finally so base disposal still runs even when releasing components
                // throws.
                base.Dispose(disposing);
            }
        }

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改此过程。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(layer_头像窗体));
            this.logoButton = new DSkin.Controls.DSkinButton();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinButton3 = new DSkin.Controls.DSkinButton();
            this.DSkinButton5 = new DSkin.Controls.DSkinButton();
            this.DSkinButton7 = new DSkin.Controls.DSkinButton();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinButton4 = new DSkin.Controls.DSkinButton();
            this.DSkinButton6 = new DSkin.Controls.DSkinButton();
            this.DSkinButton8 = new DSkin.Controls.DSkinButton();
            this.btnLogin = new DSkin.Controls.DSkinButton();
            this.BtnReg = new DSkin.Controls.DSkinButton();
            this.BtnInfo = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // logoButton
            // 
            this.logoButton.AdaptImage = false;
            this.logoButton.BaseColor = Color.White;
            this.logoButton.ButtonBorderColor = Color.Silver;
            this.logoButton.ButtonBorderWidth = 1;
            this.logoButton.DialogResult = DialogResult.None;
            this.logoButton.DUIControls.Add(this.DuiPictureBox1);
            this.logoButton.HoverColor = Color.FromArgb(224, 224, 224);
            this.logoButton.HoverImage = null;
            this.logoButton.IsPureColor = true;
            this.logoButton.Location = new Point(132, 7);
            this.logoButton.Name = "logoButton";
            this.logoButton.NormalImage = null;
            this.logoButton.PressColor = Color.Silver;
            this.logoButton.PressedImage = null;
            this.logoButton.Radius = 54;
            this.logoButton.ShowButtonBorder = true;
            this.logoButton.Size = new Size(54, 54);
            this.logoButton.TabIndex = 80;
            this.logoButton.TextAlign = ContentAlignment.MiddleCenter;
            this.logoButton.TextPadding = 0;
            // 
            // DuiPictureBox1
            // 
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DuiPictureBox1.Image = My.Resources.Resources.阴影LOGO;
            this.DuiPictureBox1.Images = new Image[] { My.Resources.Resources.阴影LOGO };
            this.DuiPictureBox1.Location = new Point(5, -1);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new Size(49, 64);
            this.DuiPictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton1.ButtonBorderColor = Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton1.HoverColor = Color.Empty;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
            this.DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton1.ImageOffset = new Point(22, 0);
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new Point(11, 71);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton1.PressColor = Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new Size(149, 58);
            this.DSkinButton1.TabIndex = 81;
            this.DSkinButton1.Text = "云收藏夹";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = false;
            this.DSkinButton3.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton3.ButtonBorderColor = Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = DialogResult.None;
            this.DSkinButton3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton3.HoverColor = Color.Empty;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.Image = (Image)resources.GetObject("DSkinButton3.Image");
            this.DSkinButton3.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton3.ImageOffset = new Point(22, 0);
            this.DSkinButton3.ImageSize = new Size(12, 12);
            this.DSkinButton3.IsPureColor = false;
            this.DSkinButton3.Location = new Point(11, 133);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton3.PressColor = Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 10;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new Size(149, 58);
            this.DSkinButton3.TabIndex = 81;
            this.DSkinButton3.Text = "云空间";
            this.DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            // 
            // DSkinButton5
            // 
            this.DSkinButton5.AdaptImage = false;
            this.DSkinButton5.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton5.ButtonBorderColor = Color.Gray;
            this.DSkinButton5.ButtonBorderWidth = 1;
            this.DSkinButton5.DialogResult = DialogResult.None;
            this.DSkinButton5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton5.HoverColor = Color.Empty;
            this.DSkinButton5.HoverImage = null;
            this.DSkinButton5.Image = (Image)resources.GetObject("DSkinButton5.Image");
            this.DSkinButton5.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton5.ImageOffset = new Point(22, 0);
            this.DSkinButton5.IsPureColor = false;
            this.DSkinButton5.Location = new Point(11, 195);
            this.DSkinButton5.Name = "DSkinButton5";
            this.DSkinButton5.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton5.PressColor = Color.Empty;
            this.DSkinButton5.PressedImage = null;
            this.DSkinButton5.Radius = 10;
            this.DSkinButton5.ShowButtonBorder = true;
            this.DSkinButton5.Size = new Size(149, 58);
            this.DSkinButton5.TabIndex = 81;
            this.DSkinButton5.Text = "云拓展";
            this.DSkinButton5.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton5.TextPadding = 0;
            // 
            // DSkinButton7
            // 
            this.DSkinButton7.AdaptImage = false;
            this.DSkinButton7.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton7.ButtonBorderColor = Color.Gray;
            this.DSkinButton7.ButtonBorderWidth = 1;
            this.DSkinButton7.DialogResult = DialogResult.None;
            this.DSkinButton7.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton7.HoverColor = Color.Empty;
            this.DSkinButton7.HoverImage = null;
            this.DSkinButton7.Image = (Image)resources.GetObject("DSkinButton7.Image");
            this.DSkinButton7.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton7.ImageOffset = new Point(22, 0);
            this.DSkinButton7.IsPureColor = false;
            this.DSkinButton7.Location = new Point(11, 258);
            this.DSkinButton7.Name = "DSkinButton7";
            this.DSkinButton7.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton7.PressColor = Color.Empty;
            this.DSkinButton7.PressedImage = null;
            this.DSkinButton7.Radius = 10;
            this.DSkinButton7.ShowButtonBorder = true;
            this.DSkinButton7.Size = new Size(149, 58);
            this.DSkinButton7.TabIndex = 81;
            this.DSkinButton7.Text = "云直播";
            this.DSkinButton7.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton7.TextPadding = 0;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton2.ButtonBorderColor = Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.None;
            this.DSkinButton2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton2.HoverColor = Color.Empty;
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = (Image)resources.GetObject("DSkinButton2.Image");
            this.DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton2.ImageOffset = new Point(22, 0);
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new Point(161, 71);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 10;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new Size(149, 58);
            this.DSkinButton2.TabIndex = 81;
            this.DSkinButton2.Text = "云笔记";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = false;
            this.DSkinButton4.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton4.ButtonBorderColor = Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = DialogResult.None;
            this.DSkinButton4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton4.HoverColor = Color.Empty;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.Image = (Image)resources.GetObject("DSkinButton4.Image");
            this.DSkinButton4.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton4.ImageOffset = new Point(22, 0);
            this.DSkinButton4.IsPureColor = false;
            this.DSkinButton4.Location = new Point(161, 133);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton4.PressColor = Color.Empty;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 10;
            this.DSkinButton4.ShowButtonBorder = true;
            this.DSkinButton4.Size = new Size(149, 58);
            this.DSkinButton4.TabIndex = 81;
            this.DSkinButton4.Text = "云社区";
            this.DSkinButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextPadding = 0;
            // 
            // DSkinButton6
            // 
            this.DSkinButton6.AdaptImage = false;
            this.DSkinButton6.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton6.ButtonBorderColor = Color.Gray;
            this.DSkinButton6.ButtonBorderWidth = 1;
            this.DSkinButton6.DialogResult = DialogResult.None;
            this.DSkinButton6.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton6.HoverColor = Color.Empty;
            this.DSkinButton6.HoverImage = null;
            this.DSkinButton6.Image = (Image)resources.GetObject("DSkinButton6.Image");
            this.DSkinButton6.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton6.ImageOffset = new Point(22, 0);
            this.DSkinButton6.IsPureColor = false;
            this.DSkinButton6.Location = new Point(161, 195);
            this.DSkinButton6.Name = "DSkinButton6";
            this.DSkinButton6.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton6.PressColor = Color.Empty;
            this.DSkinButton6.PressedImage = null;
            this.DSkinButton6.Radius = 10;
            this.DSkinButton6.ShowButtonBorder = true;
            this.DSkinButton6.Size = new Size(149, 58);
            this.DSkinButton6.TabIndex = 81;
            this.DSkinButton6.Text = "云联盟";
            this.DSkinButton6.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton6.TextPadding = 0;
            // 
            // DSkinButton8
            // 
            this.DSkinButton8.AdaptImage = false;
            this.DSkinButton8.BaseColor = Color.FromArgb(133, 186, 233);
            this.DSkinButton8.ButtonBorderColor = Color.Gray;
            this.DSkinButton8.ButtonBorderWidth = 1;
            this.DSkinButton8.DialogResult = DialogResult.None;
            this.DSkinButton8.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.DSkinButton8.HoverColor = Color.Empty;
            this.DSkinButton8.HoverImage = null;
            this.DSkinButton8.Image = (Image)resources.GetObject("DSkinButton8.Image");
            this.DSkinButton8.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton8.ImageOffset = new Point(22, 0);
            this.DSkinButton8.IsPureColor = false;
            this.DSkinButton8.Location = new Point(161, 258);
            this.DSkinButton8.Name = "DSkinButton8";
            this.DSkinButton8.NormalImage = My.Resources.Resources.填充2;
            this.DSkinButton8.PressColor = Color.Empty;
            this.DSkinButton8.PressedImage = null;
            this.DSkinButton8.Radius = 10;
            this.DSkinButton8.ShowButtonBorder = true;
            this.DSkinButton8.Size = new Size(149, 58);
            this.DSkinButton8.TabIndex = 81;
            this.DSkinButton8.Text = "云游戏";
            this.DSkinButton8.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton8.TextPadding = 0;
            // 
            // btnLogin
            // 
            this.btnLogin.AdaptImage = false;
            this.btnLogin.BaseColor = Color.White;
            this.btnLogin.ButtonBorderColor = Color.Silver;
            this.btnLogin.ButtonBorderWidth = 1;
            this.btnLogin.DialogResult = DialogResult.None;
            this.btnLogin.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.btnLogin.HoverColor = Color.Empty;
            this.btnLogin.HoverImage = null;
            this.btnLogin.IsPureColor = true;
            this.btnLogin.Location = new Point(32, 25);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.PressColor = Color.Empty;
            this.btnLogin.PressedImage = null;
            this.btnLogin.Radius = 27;
            this.btnLogin.ShowButtonBorder = true;
            this.btnLogin.Size = new Size(80, 27);
            this.btnLogin.TabIndex = 81;
            this.btnLogin.Text = "登录";
            this.btnLogin.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLogin.TextPadding = 0;
            // 
            // BtnReg
            // 
            this.BtnReg.AdaptImage = false;
            this.BtnReg.BaseColor = Color.White;
            this.BtnReg.ButtonBorderColor = Color.Silver;
            this.BtnReg.ButtonBorderWidth = 1;
            this.BtnReg.DialogResult = DialogResult.None;
            this.BtnReg.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.BtnReg.HoverColor = Color.Empty;
            this.BtnReg.HoverImage = null;
            this.BtnReg.IsPureColor = true;
            this.BtnReg.Location = new Point(207, 25);
            this.BtnReg.Name = "BtnReg";
            this.BtnReg.NormalImage = null;
            this.BtnReg.PressColor = Color.Empty;
            this.BtnReg.PressedImage = null;
            this.BtnReg.Radius = 27;
            this.BtnReg.ShowButtonBorder = true;
            this.BtnReg.Size = new Size(80, 27);
            this.BtnReg.TabIndex = 81;
            this.BtnReg.Text = "注册";
            this.BtnReg.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnReg.TextPadding = 0;
            // 
            // BtnInfo
            // 
            this.BtnInfo.AdaptImage = false;
            this.BtnInfo.BaseColor = Color.White;
            this.BtnInfo.ButtonBorderColor = Color.Silver;
            this.BtnInfo.ButtonBorderWidth = 1;
            this.BtnInfo.DialogResult = DialogResult.None;
            this.BtnInfo.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            this.BtnInfo.HoverColor = Color.Empty;
            this.BtnInfo.HoverImage = null;
            this.BtnInfo.IsPureColor = true;
            this.BtnInfo.Location = new Point(186, 25);
            this.BtnInfo.Name = "BtnInfo";
            this.BtnInfo.NormalImage = null;
            this.BtnInfo.PressColor = Color.Empty;
            this.BtnInfo.PressedImage = null;
            this.BtnInfo.Radius = 27;
            this.BtnInfo.ShowButtonBorder = true;
            this.BtnInfo.Size = new Size(124, 27);
            this.BtnInfo.TabIndex = 81;
            this.BtnInfo.Text = "注册";
            this.BtnInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnInfo.TextPadding = 0;
            this.BtnInfo.Visible = false;
            // 
            // layer_头像窗体
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = My.Resources.Resources.填充;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(322, 336);
            this.Controls.Add(this.DSkinButton8);
            this.Controls.Add(this.DSkinButton7);
            this.Controls.Add(this.DSkinButton6);
            this.Controls.Add(this.DSkinButton5);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.BtnInfo);
            this.Controls.Add(this.BtnReg);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.logoButton);
            this.Name = "layer_头像窗体";
            this.Controls.SetChildIndex(this.logoButton, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.btnLogin, 0);
            this.Controls.SetChildIndex(this.BtnReg, 0);
            this.Controls.SetChildIndex(this.BtnInfo, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.Controls.SetChildIndex(this.DSkinButton5, 0);
            this.Controls.SetChildIndex(this.DSkinButton6, 0);
            this.Controls.SetChildIndex(this.DSkinButton7, 0);
            this.Controls.SetChildIndex(this.DSkinButton8, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps the picture drawn inside logoButton's DUIControls. Its setter keeps the MouseClick
        /// handler attached to whichever instance is current, so a picture assigned later still
        /// closes the panel.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
        {
                return _DuiPictureBox1;
            }

            // Synchronized locks on this form instance for the whole setter, so two concurrent
            // assignments cannot interleave the detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                // The delegate is rebuilt on every set. Removing it still works, because delegates
                // for the same method and target compare equal.
                EventHandler<DSkin.DirectUI.DuiMouseEventArgs> value1 = DuiPictureBox1_MouseClick;
                // Detaching from the old instance first means replacing the control never leaves
                // the handler on two objects. Assigning null just unhooks it.
                if (_DuiPictureBox1 != null)
                {
                    _DuiPictureBox1.MouseClick -= value1;
                }

                _DuiPictureBox1 = value;
                if (_DuiPictureBox1 != null)
                {
                    _DuiPictureBox1.MouseClick += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云收藏夹 button. The cloud buttons form a grid with the left column at x 11 and
        /// the right at x 161, and rows at y 71, 133, 195 and 258. Each button is 149 by 58,
        /// leaving a 4 px gap between rows (133 - 71 - 58) and 1 px between columns (161 - 11 -
        /// 149).
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
        {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton1_Click;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= value1;
                }

                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云空间 button (left column, second row) and routes its Click to
        /// DSkinButton3_Click, using the same detach-then-attach pattern.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
        {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton3_Click;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= value1;
                }

                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云拓展 button (left column, third row) and routes its Click to
        /// DSkinButton5_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton5
        {
            get
        {
                return _DSkinButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton5_Click;
                if (_DSkinButton5 != null)
                {
                    _DSkinButton5.Click -= value1;
                }

                _DSkinButton5 = value;
                if (_DSkinButton5 != null)
                {
                    _DSkinButton5.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云直播 button (left column, bottom row) and routes its Click to
        /// DSkinButton7_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton7
        {
            get
        {
                return _DSkinButton7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton7_Click;
                if (_DSkinButton7 != null)
                {
                    _DSkinButton7.Click -= value1;
                }

                _DSkinButton7 = value;
                if (_DSkinButton7 != null)
                {
                    _DSkinButton7.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云笔记 button (right column, top row) and routes its Click to DSkinButton2_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
        {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton2_Click;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click -= value1;
                }

                _DSkinButton2 = value;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云社区 button (right column, second row) and routes its Click to
        /// DSkinButton4_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton4
        {
            get
        {
                return _DSkinButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton4_Click;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click -= value1;
                }

                _DSkinButton4 = value;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云联盟 button (right column, third row) and routes its Click to
        /// DSkinButton6_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton6
        {
            get
        {
                return _DSkinButton6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton6_Click;
                if (_DSkinButton6 != null)
                {
                    _DSkinButton6.Click -= value1;
                }

                _DSkinButton6 = value;
                if (_DSkinButton6 != null)
                {
                    _DSkinButton6.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 云游戏 button (right column, bottom row) and routes its Click to
        /// DSkinButton8_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton8
        {
            get
        {
                return _DSkinButton8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton8_Click;
                if (_DSkinButton8 != null)
                {
                    _DSkinButton8.Click -= value1;
                }

                _DSkinButton8 = value;
                if (_DSkinButton8 != null)
                {
                    _DSkinButton8.Click += value1;
                }
            }
        }

        /// <summary>
        /// Wraps the 登录 button, which carries two handlers. MouseClick goes to
        /// DSkinButton9_MouseClick and Click goes to DSkinButton9_Click, and both are detached and
        /// attached together when the control is replaced.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton btnLogin
        {
            get
        {
                return _btnLogin;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                MouseEventHandler value1 = DSkinButton9_MouseClick;
                EventHandler value2 = DSkinButton9_Click;
                if (_btnLogin != null)
                {
                    _btnLogin.MouseClick -= value1;
                    _btnLogin.Click -= value2;
                }

                _btnLogin = value;
                if (_btnLogin != null)
                {
                    _btnLogin.MouseClick += value1;
                    _btnLogin.Click += value2;
                }
            }
        }

        /// <summary>
        /// Wraps the 注册 button. Its Click opens the registration form through DSkinButton10_Click.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton BtnReg
        {
            get
        {
                return _BtnReg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value1 = DSkinButton10_Click;
                if (_BtnReg != null)
                {
                    _BtnReg.Click -= value1;
                }

                _BtnReg = value;
                if (_BtnReg != null)
                {
                    _BtnReg.Click += value1;
                }
            }
        }

        /// <summary>
        /// Unlike the other wrappers, this setter attaches no handler. The button starts hidden and
        /// overlaps the register button's span (x 186 to 310 against 207 to 287).
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton BtnInfo
        {
            get
        {
                return _BtnInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _BtnInfo = value;
            }
        }

        /// <summary>
        /// logoButton reacts to MouseClick rather than Click. Clicking either it or the picture
        /// inside it closes the panel.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton logoButton
        {
            get
        {
                return _logoButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                MouseEventHandler value1 = logoButton_MouseClick;
                if (_logoButton != null)
                {
                    _logoButton.MouseClick -= value1;
                }

                _logoButton = value;
                if (_logoButton != null)
                {
                    _logoButton.MouseClick += value1;
                }
            }
        }
        /// <summary>
        /// Backing fields for the properties above. Assign controls through the properties, not
        /// these fields, so that the event wiring follows the control.
        /// </summary>
        private DSkin.Controls.DSkinButton _logoButton;
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        private DSkin.Controls.DSkinButton _DSkinButton1;
        private DSkin.Controls.DSkinButton _DSkinButton3;
        private DSkin.Controls.DSkinButton _DSkinButton5;
        private DSkin.Controls.DSkinButton _DSkinButton7;
        private DSkin.Controls.DSkinButton _DSkinButton2;
        private DSkin.Controls.DSkinButton _DSkinButton4;
        private DSkin.Controls.DSkinButton _DSkinButton6;
        private DSkin.Controls.DSkinButton _DSkinButton8;
        private DSkin.Controls.DSkinButton _btnLogin;
        private DSkin.Controls.DSkinButton _BtnReg;
        private DSkin.Controls.DSkinButton _BtnInfo;
        /// <summary>
        /// Main-window reference set once in the constructor. Every click handler reaches the
        /// selected browser tab and the owner for the login and register forms through it.
        /// </summary>
        private 主程序 主程序;

        /// <summary>
        /// The caller must pass a usable 主程序, because the cloud, login and register handlers
        /// dereference it on click.
        /// </summary>
        public layer_头像窗体(主程序 主程序)
        {
            // The controls are built before the reference is stored. No handler can use 主程序 until
            // a click arrives, so this order is fine.
            InitializeComponent();
            this.主程序 =主程序;
        }

        /// <summary>
        /// Handles a click on the picture inside the logo button, closing the panel the same way as
        /// a click on the button itself.
        /// </summary>
        private void DuiPictureBox1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }
        private void logoButton_MouseClick(object sender, MouseEventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }

        /// <summary>
        /// Handler for the 云收藏夹 button. The other cloud buttons repeat this shape and differ only
        /// in the page name in the address they load.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // Only the value 0 counts as logged out; any other loginOK value takes the navigation
            // branch.
            if (登录信息保存.loginOK ==0)
            {
                mh.Enabled = false;
                // The panel is hidden before the login form is shown, so the two never appear
                // together.
                Hide();
                 // Passes 主程序.f together with the default Form_Login2 instance from
                 // My.MyProject.Forms, so repeated clicks reuse one login form.
                 功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                // The prompt is set after the form is shown, on that same default instance.
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                // Loads the page into the main frame of the currently selected tab. The user name
                // and password are percent-escaped first: for example, a user named "a b&c"
                // becomes a%20b%26c, so a space or & cannot split the query string.
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/favor.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));              
                // Closing happens after LoadUrl, so if the navigation call throws, the panel stays
                // open.
                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the 云笔记 button. It uses the same login gate as DSkinButton1_Click but loads
        /// the note page.
        /// </summary>
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
               主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/note.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));
                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the 云空间 button. It uses the same login gate and loads the storage page.
        /// </summary>
        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/storage.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));

                mh.Enabled = false;
                Hide();
            } 
        }

        /// <summary>
        /// Handler for the 云社区 button. It uses the same login gate and loads the social page.
        /// </summary>
        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/social.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));

                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the 云拓展 button. It uses the same login gate and loads the extend page.
        /// </summary>
        private void DSkinButton5_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/extend.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));

                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the 云联盟 button. It uses the same login gate and loads the union page.
        /// </summary>
        private void DSkinButton6_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/union.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));

                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the login button. Unlike the cloud buttons, it never checks loginOK, so it
        /// always opens the login form with the same prompt.
        /// </summary>
        private void DSkinButton9_MouseClick(object sender, MouseEventArgs e)
        {
            // Here the panel is hidden before mh is switched off, the reverse of the order used in
            // the cloud handlers.
            Hide();
            mh.Enabled = false;
            功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
            My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
        }

        /// <summary>
        /// Handler for the register button. It hides the panel and opens the default Form_Reg
        /// instance centred over 主程序.f, with no prompt and no login check.
        /// </summary>
        private void DSkinButton10_Click(object sender, EventArgs e)
        {
            Hide();
            mh.Enabled = false;
            功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Reg);
        }

        private void DSkinButton9_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Handler for the 云直播 button. It uses the same login gate and loads the live page.
        /// </summary>
        private void DSkinButton7_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/live.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));
                mh.Enabled = false;
                Hide();
            }
        }

        /// <summary>
        /// Handler for the 云游戏 button. It uses the same login gate and loads the game page.
        /// </summary>
        private void DSkinButton8_Click(object sender, EventArgs e)
        {
            if (登录信息保存.loginOK == 0)
            {
                mh.Enabled = false;
                Hide();
                功能函数_新_.CenterShow(主程序.f, My.MyProject.Forms.Form_Login2);
                My.MyProject.Forms.Form_Login2.showPrompt("请先登录");
            }
            else
            {
                主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(string.Format(@"http://www.cloudportal.example/browser_cloud/game.php?user={0}&pass={1}", Uri.EscapeDataString(登录信息保存.username), Uri.EscapeDataString(登录信息保存.password)));
                mh.Enabled = false;
                Hide();
            }
        }
    }
}
