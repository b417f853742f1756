#pragma warning disable 1591

namespace velronia
{
    partial class layer_头像窗体2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(layer_头像窗体));
            this.logoButton = new FlashButton();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinButton1 = new FlashButton();
            this.DSkinButton3 = new FlashButton();
            this.DSkinButton5 = new FlashButton();
            this.DSkinButton7 = new FlashButton();
            this.DSkinButton2 = new FlashButton();
            this.DSkinButton4 = new FlashButton();
            this.DSkinButton6 = new FlashButton();
            this.DSkinButton8 = new FlashButton();
            this.DSkinButton9 = new FlashButton();
            this.DSkinButton10 = new FlashButton();
            this.SuspendLayout();
            // 
            // logoButton
            // 
            this.logoButton.AdaptImage = false;
            this.logoButton.BaseColor = System.Drawing.Color.White;
            this.logoButton.ButtonBorderColor = System.Drawing.Color.Silver;
            this.logoButton.ButtonBorderWidth = 1;
            this.logoButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.logoButton.DUIControls.Add(this.DuiPictureBox1);
            this.logoButton.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.logoButton.HoverImage = null;
            this.logoButton.IsPureColor = true;
            this.logoButton.Location = new System.Drawing.Point(9, 0);
            this.logoButton.Name = "logoButton";
            this.logoButton.NormalImage = null;
            this.logoButton.PressColor = System.Drawing.Color.Silver;
            this.logoButton.PressedImage = null;
            this.logoButton.Radius = 65;
            this.logoButton.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.logoButton.ShowButtonBorder = true;
            this.logoButton.Size = new System.Drawing.Size(65, 65);
            this.logoButton.TabIndex = 80;
            this.logoButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.logoButton.TextPadding = 0;
            // 
            // DuiPictureBox1
            // 
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Image")));
            this.DuiPictureBox1.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Images"))) };
            this.DuiPictureBox1.Location = new System.Drawing.Point(4, 6);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new System.Drawing.Size(51, 51);
            this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton1).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new System.Drawing.Point(11, 69);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton1.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton1).Text = "云收藏夹";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = false;
            this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton3).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton3.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = false;
            this.DSkinButton3.Location = new System.Drawing.Point(11, 149);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 10;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton3.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton3).Text = "云空间";
            this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            // 
            // DSkinButton5
            // 
            this.DSkinButton5.AdaptImage = false;
            this.DSkinButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton5.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton5.ButtonBorderWidth = 1;
            this.DSkinButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton5).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton5.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton5.HoverImage = null;
            this.DSkinButton5.IsPureColor = false;
            this.DSkinButton5.Location = new System.Drawing.Point(11, 229);
            this.DSkinButton5.Name = "DSkinButton5";
            this.DSkinButton5.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton5.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton5.PressedImage = null;
            this.DSkinButton5.Radius = 10;
            this.DSkinButton5.ShowButtonBorder = true;
            this.DSkinButton5.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton5.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton5).Text = "云拓展";
            this.DSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton5.TextPadding = 0;
            // 
            // DSkinButton7
            // 
            this.DSkinButton7.AdaptImage = false;
            this.DSkinButton7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton7.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton7.ButtonBorderWidth = 1;
            this.DSkinButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton7).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton7.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton7.HoverImage = null;
            this.DSkinButton7.IsPureColor = false;
            this.DSkinButton7.Location = new System.Drawing.Point(11, 309);
            this.DSkinButton7.Name = "DSkinButton7";
            this.DSkinButton7.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton7.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton7.PressedImage = null;
            this.DSkinButton7.Radius = 10;
            this.DSkinButton7.ShowButtonBorder = true;
            this.DSkinButton7.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton7.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton7).Text = "云直播";
            this.DSkinButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton7.TextPadding = 0;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton2).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(161, 69);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 10;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton2.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton2).Text = "云笔记";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = false;
            this.DSkinButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton4).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton4.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.IsPureColor = false;
            this.DSkinButton4.Location = new System.Drawing.Point(161, 149);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 10;
            this.DSkinButton4.ShowButtonBorder = true;
            this.DSkinButton4.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton4.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton4).Text = "云社区";
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextPadding = 0;
            // 
            // DSkinButton6
            // 
            this.DSkinButton6.AdaptImage = false;
            this.DSkinButton6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton6.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton6.ButtonBorderWidth = 1;
            this.DSkinButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton6).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton6.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton6.HoverImage = null;
            this.DSkinButton6.IsPureColor = false;
            this.DSkinButton6.Location = new System.Drawing.Point(161, 229);
            this.DSkinButton6.Name = "DSkinButton6";
            this.DSkinButton6.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton6.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton6.PressedImage = null;
            this.DSkinButton6.Radius = 10;
            this.DSkinButton6.ShowButtonBorder = true;
            this.DSkinButton6.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton6.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton6).Text = "云联盟";
            this.DSkinButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton6.TextPadding = 0;
            // 
            // DSkinButton8
            // 
            this.DSkinButton8.AdaptImage = false;
            this.DSkinButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton8.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton8.ButtonBorderWidth = 1;
            this.DSkinButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton8).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton8.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton8.HoverImage = null;
            this.DSkinButton8.IsPureColor = false;
            this.DSkinButton8.Location = new System.Drawing.Point(161, 309);
            this.DSkinButton8.Name = "DSkinButton8";
            this.DSkinButton8.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton8.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton8.PressedImage = null;
            this.DSkinButton8.Radius = 10;
            this.DSkinButton8.ShowButtonBorder = true;
            this.DSkinButton8.Size = new System.Drawing.Size(149, 78);
            this.DSkinButton8.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton8).Text = "云游戏";
            this.DSkinButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton8.TextPadding = 0;
            // 
            // DSkinButton9
            // 
            this.DSkinButton9.AdaptImage = false;
            this.DSkinButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton9.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton9.ButtonBorderWidth = 1;
            this.DSkinButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton9).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton9.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton9.HoverImage = null;
            this.DSkinButton9.IsPureColor = false;
            this.DSkinButton9.Location = new System.Drawing.Point(79, 4);
            this.DSkinButton9.Name = "DSkinButton9";
            this.DSkinButton9.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton9.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton9.PressedImage = null;
            this.DSkinButton9.Radius = 10;
            this.DSkinButton9.ShowButtonBorder = true;
            this.DSkinButton9.Size = new System.Drawing.Size(80, 31);
            this.DSkinButton9.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton9).Text = "登录";
            this.DSkinButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton9.TextPadding = 0;
            // 
            // DSkinButton10
            // 
            this.DSkinButton10.AdaptImage = false;
            this.DSkinButton10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton10.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton10.ButtonBorderWidth = 1;
            this.DSkinButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton10).Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton10.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton10.HoverImage = null;
            this.DSkinButton10.IsPureColor = false;
            this.DSkinButton10.Location = new System.Drawing.Point(161, 4);
            this.DSkinButton10.Name = "DSkinButton10";
            this.DSkinButton10.NormalImage = global::velronia.My.Resources.Resources.填充2;
            this.DSkinButton10.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton10.PressedImage = null;
            this.DSkinButton10.Radius = 10;
            this.DSkinButton10.ShowButtonBorder = true;
            this.DSkinButton10.Size = new System.Drawing.Size(80, 31);
            this.DSkinButton10.TabIndex = 81;
            ((DSkin.Controls.DSkinBaseControl)this.DSkinButton10).Text = "注册";
            this.DSkinButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton10.TextPadding = 0;
            // 
            // layer_头像窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((DSkin.Forms.DSkinForm)this).BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::velronia.My.Resources.Resources.填充;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(322, 408);
            this.Controls.Add(this.DSkinButton8);
            this.Controls.Add(this.DSkinButton7);
            this.Controls.Add(this.DSkinButton6);
            this.Controls.Add(this.DSkinButton5);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinButton10);
            this.Controls.Add(this.DSkinButton9);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.logoButton);
            this.Name = "layer_头像窗体";
            this.Controls.SetChildIndex(this.logoButton, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton9, 0);
            this.Controls.SetChildIndex(this.DSkinButton10, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.Controls.SetChildIndex(this.DSkinButton5, 0);
            this.Controls.SetChildIndex(this.DSkinButton6, 0);
            this.Controls.SetChildIndex(this.DSkinButton7, 0);
            this.Controls.SetChildIndex(this.DSkinButton8, 0);
            this.ResumeLayout(false);

        }

        #endregion
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        private DSkin.Controls.DSkinButton _DSkinButton1;
        private DSkin.Controls.DSkinButton _DSkinButton3;
        private DSkin.Controls.DSkinButton _DSkinButton5;
        private DSkin.Controls.DSkinButton _DSkinButton7;
        private DSkin.Controls.DSkinButton _DSkinButton2;
        private DSkin.Controls.DSkinButton _DSkinButton4;
        private DSkin.Controls.DSkinButton _DSkinButton6;
        private DSkin.Controls.DSkinButton _DSkinButton8;
        private DSkin.Controls.DSkinButton _DSkinButton9;
        private DSkin.Controls.DSkinButton _DSkinButton10;
        private DSkin.Controls.DSkinButton _logoButton;

        internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
            {
                return this._DuiPictureBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> eventHandler = new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DuiPictureBox1_MouseClick);
                DSkin.DirectUI.DuiPictureBox duiPictureBox1 = this._DuiPictureBox1;
                if ((duiPictureBox1 != null))
                {
                    duiPictureBox1.MouseClick -= eventHandler;
                }
                this._DuiPictureBox1 = value;
                duiPictureBox1 = this._DuiPictureBox1;
                if ((duiPictureBox1 != null))
                {
                    duiPictureBox1.MouseClick += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return this._DSkinButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton1_Click);
                DSkin.Controls.DSkinButton dSkinButton1 = this._DSkinButton1;
                if ((dSkinButton1 != null))
                {
                    dSkinButton1.Click -= eventHandler;
                }
                this._DSkinButton1 = value;
                dSkinButton1 = this._DSkinButton1;
                if ((dSkinButton1 != null))
                {
                    dSkinButton1.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return this._DSkinButton3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton3_Click);
                DSkin.Controls.DSkinButton dSkinButton3 = this._DSkinButton3;
                if ((dSkinButton3 != null))
                {
                    dSkinButton3.Click -= eventHandler;
                }
                this._DSkinButton3 = value;
                dSkinButton3 = this._DSkinButton3;
                if ((dSkinButton3 != null))
                {
                    dSkinButton3.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton5
        {
            get
            {
                return this._DSkinButton5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton5_Click);
                DSkin.Controls.DSkinButton dSkinButton5 = this._DSkinButton5;
                if ((dSkinButton5 != null))
                {
                    dSkinButton5.Click -= eventHandler;
                }
                this._DSkinButton5 = value;
                dSkinButton5 = this._DSkinButton5;
                if ((dSkinButton5 != null))
                {
                    dSkinButton5.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton7
        {
            get
            {
                return this._DSkinButton7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinButton7 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return this._DSkinButton2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton2_Click);
                DSkin.Controls.DSkinButton dSkinButton2 = this._DSkinButton2;
                if ((dSkinButton2 != null))
                {
                    dSkinButton2.Click -= eventHandler;
                }
                this._DSkinButton2 = value;
                dSkinButton2 = this._DSkinButton2;
                if ((dSkinButton2 != null))
                {
                    dSkinButton2.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton4
        {
            get
            {
                return this._DSkinButton4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton4_Click);
                DSkin.Controls.DSkinButton dSkinButton4 = this._DSkinButton4;
                if ((dSkinButton4 != null))
                {
                    dSkinButton4.Click -= eventHandler;
                }
                this._DSkinButton4 = value;
                dSkinButton4 = this._DSkinButton4;
                if ((dSkinButton4 != null))
                {
                    dSkinButton4.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton6
        {
            get
            {
                return this._DSkinButton6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton6_Click);
                DSkin.Controls.DSkinButton dSkinButton6 = this._DSkinButton6;
                if ((dSkinButton6 != null))
                {
                    dSkinButton6.Click -= eventHandler;
                }
                this._DSkinButton6 = value;
                dSkinButton6 = this._DSkinButton6;
                if ((dSkinButton6 != null))
                {
                    dSkinButton6.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton8
        {
            get
            {
                return this._DSkinButton8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinButton8 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton9
        {
            get
            {
                return this._DSkinButton9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.MouseEventHandler eventHandler = new System.Windows.Forms.MouseEventHandler(this.DSkinButton9_MouseClick);
                DSkin.Controls.DSkinButton dSkinButton9 = this._DSkinButton9;
                if ((dSkinButton9 != null))
                {
                    dSkinButton9.MouseClick -= eventHandler;
                }
                this._DSkinButton9 = value;
                dSkinButton9 = this._DSkinButton9;
                if ((dSkinButton9 != null))
                {
                    dSkinButton9.MouseClick += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton10
        {
            get
            {
                return this._DSkinButton10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = new System.EventHandler(this.DSkinButton10_Click);
                DSkin.Controls.DSkinButton dSkinButton10 = this._DSkinButton10;
                if ((dSkinButton10 != null))
                {
                    dSkinButton10.Click -= eventHandler;
                }
                this._DSkinButton10 = value;
                dSkinButton10 = this._DSkinButton10;
                if ((dSkinButton10 != null))
                {
                    dSkinButton10.Click += eventHandler;
                }
            }
        }

        private DSkin.Controls.DSkinButton logoButton
        {
            get
            {
                return this._logoButton;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.MouseEventHandler eventHandler = new System.Windows.Forms.MouseEventHandler(this.logoButton_MouseClick);
                DSkin.Controls.DSkinButton logoButton1 = this._logoButton;
                if ((logoButton1 != null))
                {
                    logoButton1.MouseClick -= eventHandler;
                }
                this._logoButton = value;
                logoButton1 = this._logoButton;
                if ((logoButton1 != null))
                {
                    logoButton1.MouseClick += eventHandler;
                }
            }
        }
    }
}

#pragma warning restore 1591
