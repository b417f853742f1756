namespace velronia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_询问框 : class_form
    {
        private System.ComponentModel.IContainer components;

        // Form 重写 Dispose，以清理组件列表。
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

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_询问框));
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton2 = new FlashButton();
            this.DSkinButton1 = new FlashButton();
            this.关闭按钮2 = new FlashButton();
            this.全屏 = new FlashButton();
            this.DSkinButton3 = new FlashButton();
            this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton4 = new FlashButton();
            this.DSkinButton5 = new FlashButton();
            this.SuspendLayout();
            //
            //关闭按钮2
            //
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.关闭按钮2.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.关闭按钮2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.关闭按钮2.HoverColor = System.Drawing.Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new System.Drawing.Point(-153, 0);
            this.关闭按钮2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = ((System.Drawing.Image)(resources.GetObject("关闭按钮2.NormalImage")));
            this.关闭按钮2.PressColor = System.Drawing.Color.Empty;
            this.关闭按钮2.PressedImage = null;
            this.关闭按钮2.Radius = 10;
            this.关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.关闭按钮2.ShowButtonBorder = true;
            this.关闭按钮2.Size = new System.Drawing.Size(20, 20);
            this.关闭按钮2.TabIndex = 86;
            this.关闭按钮2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.关闭按钮2.TextPadding = 0;
            this.关闭按钮2.Visible = false;
            //
            //DSkinLabel1
            //
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinLabel1.Location = new System.Drawing.Point(69, 110);
            this.DSkinLabel1.MaximumSize = new System.Drawing.Size(145, 60);
            this.DSkinLabel1.MinimumSize = new System.Drawing.Size(92, 39);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(92, 39);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Tag = "132, 60";
            this.DSkinLabel1.Text = "提示框标题！";
            //
            //DSkinPictureBox1
            //
            this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
            this.DSkinPictureBox1.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images"))) };
            this.DSkinPictureBox1.Location = new System.Drawing.Point(83, 36);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(64, 64);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DSkinPictureBox1.TabIndex = 1;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            this.DSkinPictureBox1.Visible = false;
            //
            //DSkinButton2
            //
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.DSkinButton2.DrawButtonSudoku = true;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.HoverImage")));
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(18, 158);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.NormalImage")));
            this.DSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton2.PressedImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.PressedImage")));
            this.DSkinButton2.Radius = 15;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(91, 37);
            this.DSkinButton2.SudokuDrawBackImage = true;
            this.DSkinButton2.SudokuPartitionWidth = new System.Windows.Forms.Padding(15);
            this.DSkinButton2.TabIndex = 146;
            this.DSkinButton2.Text = "确定";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.Visible = false;
            //
            //DSkinButton1
            //
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DSkinButton1.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DSkinButton1.DrawButtonSudoku = true;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.HoverImage")));
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new System.Drawing.Point(123, 158);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.NormalImage")));
            this.DSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.PressedImage")));
            this.DSkinButton1.Radius = 15;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new System.Drawing.Size(91, 37);
            this.DSkinButton1.SudokuDrawBackImage = true;
            this.DSkinButton1.SudokuPartitionWidth = new System.Windows.Forms.Padding(15);
            this.DSkinButton1.TabIndex = 146;
            this.DSkinButton1.Text = "取消";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.Visible = false;
            //
            //全屏
            //
            this.全屏.AdaptImage = true;
            this.全屏.BaseColor = System.Drawing.Color.Empty;
            this.全屏.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.全屏.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.全屏.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.全屏.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.全屏.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.全屏.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.全屏.ButtonBorderWidth = 1;
            this.全屏.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.全屏.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.全屏.ForeColor = System.Drawing.Color.Black;
            this.全屏.HoverColor = System.Drawing.Color.DodgerBlue;
            this.全屏.HoverImage = null;
            this.全屏.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.全屏.ImageOffset = new System.Drawing.Point(15, 0);
            this.全屏.IsPureColor = true;
            this.全屏.Location = new System.Drawing.Point(34, 30);
            this.全屏.Name = "全屏";
            this.全屏.NormalImage = null;
            this.全屏.PressColor = System.Drawing.Color.Empty;
            this.全屏.PressedImage = null;
            this.全屏.Radius = 0;
            this.全屏.ShowButtonBorder = true;
            this.全屏.Size = new System.Drawing.Size(205, 39);
            this.全屏.TabIndex = 147;
            this.全屏.Text = "确定";
            this.全屏.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.全屏.TextPadding = 0;
            this.全屏.Visible = false;
            //
            //DSkinButton3
            //
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.BaseColor = System.Drawing.Color.Empty;
            this.DSkinButton3.Borders.AllColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.LeftColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.RightColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton3.Borders.TopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DSkinButton3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinButton3.ForeColor = System.Drawing.Color.Black;
            this.DSkinButton3.HoverColor = System.Drawing.Color.DodgerBlue;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton3.ImageOffset = new System.Drawing.Point(15, 0);
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new System.Drawing.Point(34, 77);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 0;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new System.Drawing.Size(205, 39);
            this.DSkinButton3.TabIndex = 147;
            this.DSkinButton3.Text = "取消";
            this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            this.DSkinButton3.Visible = false;
            //
            //DSkinPictureBox2
            //
            this.DSkinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox2.Image")));
            this.DSkinPictureBox2.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox2.Images"))) };
            this.DSkinPictureBox2.Location = new System.Drawing.Point(91, 46);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new System.Drawing.Size(48, 48);
            this.DSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DSkinPictureBox2.TabIndex = 148;
            this.DSkinPictureBox2.Text = "DSkinPictureBox2";
            //
            //DSkinButton4
            //
            this.DSkinButton4.AdaptImage = true;
            this.DSkinButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinButton4.BaseColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinButton4.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.Image = My.Resources.Resources.Cancel_16;
            this.DSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.ImageOffset = new System.Drawing.Point(-32, 0);
            this.DSkinButton4.IsPureColor = true;
            this.DSkinButton4.Location = new System.Drawing.Point(0, 170);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = null;
            this.DSkinButton4.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 0;
            this.DSkinButton4.ShowButtonBorder = false;
            this.DSkinButton4.Size = new System.Drawing.Size(116, 37);
            this.DSkinButton4.TabIndex = 149;
            this.DSkinButton4.Text = "取消";
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton4.TextPadding = 0;
            //
            //DSkinButton5
            //
            this.DSkinButton5.AdaptImage = true;
            this.DSkinButton5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinButton5.BaseColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.DSkinButton5.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton5.ButtonBorderWidth = 1;
            this.DSkinButton5.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.DSkinButton5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(134));
            this.DSkinButton5.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton5.HoverImage = null;
            this.DSkinButton5.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton5.Image")));
            this.DSkinButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton5.ImageOffset = new System.Drawing.Point(-32, 0);
            this.DSkinButton5.IsPureColor = true;
            this.DSkinButton5.Location = new System.Drawing.Point(116, 170);
            this.DSkinButton5.Name = "DSkinButton5";
            this.DSkinButton5.NormalImage = null;
            this.DSkinButton5.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton5.PressedImage = null;
            this.DSkinButton5.Radius = 0;
            this.DSkinButton5.ShowButtonBorder = false;
            this.DSkinButton5.Size = new System.Drawing.Size(116, 37);
            this.DSkinButton5.TabIndex = 150;
            this.DSkinButton5.Text = "确定";
            this.DSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton5.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton5.TextPadding = 0;
            //
            //Form_询问框
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.ClientSize = new System.Drawing.Size(232, 208);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton5);
            this.Controls.Add(this.DSkinPictureBox2);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.全屏);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.全屏, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            this.Controls.SetChildIndex(this.DSkinButton5, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.HaloColor = System.Drawing.Color.Empty;
            this.Name = "Form_询问框";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "276, 137";
            this.Text = "提示框";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        internal DSkin.Controls.DSkinLabel DSkinLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinLabel1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        internal DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinPictureBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox1 = value;
            }
        }
        private DSkin.Controls.DSkinButton _DSkinButton2;

        internal DSkin.Controls.DSkinButton DSkinButton2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinButton2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.DSkinButton2_Click;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click -= eventHandler;
                }
                _DSkinButton2 = value;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click += eventHandler;
                }
            }
        }
        private DSkin.Controls.DSkinButton _DSkinButton1;

        internal DSkin.Controls.DSkinButton DSkinButton1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinButton1;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.DSkinButton2_Click;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= eventHandler;
                }
                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += eventHandler;
                }
            }
        }
        private DSkin.Controls.DSkinButton _关闭按钮2;

        internal DSkin.Controls.DSkinButton 关闭按钮2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _关闭按钮2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _关闭按钮2 = value;
            }
        }
        private DSkin.Controls.DSkinButton _全屏;

        internal DSkin.Controls.DSkinButton 全屏
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _全屏;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.全屏_Click;
                if (_全屏 != null)
                {
                    _全屏.Click -= eventHandler;
                }
                _全屏 = value;
                if (_全屏 != null)
                {
                    _全屏.Click += eventHandler;
                }
            }
        }
        private DSkin.Controls.DSkinButton _DSkinButton3;

        internal DSkin.Controls.DSkinButton DSkinButton3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinButton3;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.DSkinButton3_Click;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= eventHandler;
                }
                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += eventHandler;
                }
            }
        }
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox2;

        internal DSkin.Controls.DSkinPictureBox DSkinPictureBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinPictureBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox2 = value;
            }
        }
        private DSkin.Controls.DSkinButton _DSkinButton4;

        internal DSkin.Controls.DSkinButton DSkinButton4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinButton4;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.DSkinButton4_Click;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click -= eventHandler;
                }
                _DSkinButton4 = value;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click += eventHandler;
                }
            }
        }
        private DSkin.Controls.DSkinButton _DSkinButton5;

        internal DSkin.Controls.DSkinButton DSkinButton5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DSkinButton5;
            }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler eventHandler = this.DSkinButton5_Click;
                if (_DSkinButton5 != null)
                {
                    _DSkinButton5.Click -= eventHandler;
                }
                _DSkinButton5 = value;
                if (_DSkinButton5 != null)
                {
                    _DSkinButton5.Click += eventHandler;
                }
            }
        }
    }
}
