using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin;
using DSkin.Forms;

namespace velronia
{
    
    [DesignerGenerated()]
    public partial class 搜索框 : DSkin.Controls.DSkinUserControl
    {
        // 窗体重写 dispose，以清理组件列表。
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
                base.Dispose(disposing);
            }
        }

        // 组件设计器需要
        private System.ComponentModel.IContainer components;
        // 注意: 以下过程为 Windows 设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(搜索框));
            this.TextBG = new DSkin.Controls.DSkinPictureBox();
            this.Text = new DSkin.DirectUI.DuiTextBox();
            this.BtnSearch = new DSkin.DirectUI.DuiButton();
            this.SearchEngin = new DSkin.DirectUI.DuiButton();
            this.搜索框菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下拉菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.搜索框菜单.SuspendLayout();
            this.下拉菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBG
            // 
            this.TextBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBG.DUIControls.Add(this.Text);
            this.TextBG.DUIControls.Add(this.BtnSearch);
            this.TextBG.DUIControls.Add(this.SearchEngin);
            this.TextBG.Image = null;
            this.TextBG.Images = null;
            this.TextBG.Location = new System.Drawing.Point(0, 0);
            this.TextBG.Margin = new System.Windows.Forms.Padding(4);
            this.TextBG.Name = "TextBG";
              this.TextBG.Size = new System.Drawing.Size(375, 25);
            this.TextBG.TabIndex = 0;
            this.TextBG.Text = "DSkinPictureBox1";
            // 
            // Text
            // 
            this.Text.AutoSize = false;
            this.Text.BackColor = System.Drawing.Color.Transparent;
            this.Text.Controls.Add(this.Text.InnerScrollBar);
            this.Text.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Text.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Text.ForeColor = System.Drawing.Color.Gray;
              this.Text.Location = new System.Drawing.Point(31, 1);
            this.Text.Name = "Text";
            this.Text.SelectionBackColor = System.Drawing.Color.DodgerBlue;
              this.Text.Size = new System.Drawing.Size(209, 21);
            this.Text.Text = "搜索";
            // 
            // BtnSearch
            // 
            this.BtnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSearch.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSearch.HoverColor = System.Drawing.Color.Empty;
            this.BtnSearch.Location = new System.Drawing.Point(258, 7);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.NormalImage = (System.Drawing.Image)resources.GetObject("BtnSearch.NormalImage");
            this.BtnSearch.PressColor = System.Drawing.Color.Empty;
            this.BtnSearch.Size = new System.Drawing.Size(12, 12);
            this.BtnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SearchEngin
            // 
            this.SearchEngin.AdaptImage = false;
            this.SearchEngin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchEngin.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchEngin.HoverColor = System.Drawing.Color.Empty;
            this.SearchEngin.Location = new System.Drawing.Point(7, 4);
            this.SearchEngin.Name = "SearchEngin";
            this.SearchEngin.NormalImage = velronia.My.Resources.Resources.baidu;
            this.SearchEngin.PressColor = System.Drawing.Color.Empty;
            this.SearchEngin.Size = new System.Drawing.Size(16, 16);
            this.SearchEngin.Tag = "baidu";
            this.SearchEngin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 搜索框菜单
            // 
            this.搜索框菜单.Arrow = System.Drawing.Color.Black;
            this.搜索框菜单.Back = System.Drawing.Color.White;
            this.搜索框菜单.BackRadius = 4;
            this.搜索框菜单.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.搜索框菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.搜索框菜单.Fore = System.Drawing.Color.Black;
            this.搜索框菜单.HoverFore = System.Drawing.Color.White;
            this.搜索框菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.搜索框菜单.ItemAnamorphosis = true;
            this.搜索框菜单.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemBorderShow = true;
            this.搜索框菜单.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.ItemRadius = 4;
            this.搜索框菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.搜索框菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripSeparator1, this.剪切ToolStripMenuItem, this.复制ToolStripMenuItem, this.粘贴ToolStripMenuItem, this.删除ToolStripMenuItem});
            this.搜索框菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.搜索框菜单.Name = "网址框菜单";
            this.搜索框菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.搜索框菜单.Size = new System.Drawing.Size(136, 114);
            this.搜索框菜单.SkinAllColor = true;
            this.搜索框菜单.TitleAnamorphosis = true;
            this.搜索框菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.搜索框菜单.TitleRadius = 4;
            this.搜索框菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(132, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
            this.剪切ToolStripMenuItem.Text = "剪切(U)";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
            this.复制ToolStripMenuItem.Text = "复制(C)";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
            this.粘贴ToolStripMenuItem.Text = "粘贴(P)";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
            this.删除ToolStripMenuItem.Text = "删除(D)";
            // 
            // 下拉菜单
            // 
            this.下拉菜单.Arrow = System.Drawing.Color.Black;
            this.下拉菜单.Back = System.Drawing.Color.White;
            this.下拉菜单.BackRadius = 4;
            this.下拉菜单.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.下拉菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.下拉菜单.Fore = System.Drawing.Color.Black;
            this.下拉菜单.HoverFore = System.Drawing.Color.White;
            this.下拉菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.下拉菜单.ItemAnamorphosis = true;
            this.下拉菜单.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemBorderShow = true;
            this.下拉菜单.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.ItemRadius = 4;
            this.下拉菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.下拉菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripMenuItem1, this.ToolStripSeparator2, this.ToolStripMenuItem2, this.ToolStripMenuItem3, this.ToolStripMenuItem4, this.ToolStripMenuItem5});
            this.下拉菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.下拉菜单.Name = "网址框菜单";
            this.下拉菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.下拉菜单.Size = new System.Drawing.Size(160, 140);
            this.下拉菜单.SkinAllColor = true;
            this.下拉菜单.TitleAnamorphosis = true;
            this.下拉菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.下拉菜单.TitleRadius = 4;
            this.下拉菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(159, 26);
            this.ToolStripMenuItem1.Text = "粘贴并跳转";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(156, 6);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(159, 26);
            this.ToolStripMenuItem2.Text = "剪切";
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(159, 26);
            this.ToolStripMenuItem3.Text = "复制";
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(159, 26);
            this.ToolStripMenuItem4.Text = "粘贴";
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(159, 26);
            this.ToolStripMenuItem5.Text = "删除";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 500;
            // 
            // 搜索框
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextBG);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "搜索框";
              this.Size = new System.Drawing.Size(375, 25);
            this.搜索框菜单.ResumeLayout(false);
            this.下拉菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DuiTextBox _Text;

        internal DuiTextBox Text
        {
            get
            {
                return _Text;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<KeyEventArgs> KeyDownEventHandler = Text_KeyDown;
                EventHandler FocusedChangedEventHandler = Text_FocusedChanged;
                EventHandler TextChangedEventHandler = Text_TextChanged;
                EventHandler<DuiMouseEventArgs> MouseClickEventHandler = Text_MouseClick;
                EventHandler<MouseEventArgs> MouseEnterEventHandler = Text_MouseEnter;
                EventHandler MouseLeaveEventHandler = Text_MouseLeave;
                var tempText = _Text;
                if (tempText != null)
                {
                    tempText.KeyDown -= KeyDownEventHandler;
                    tempText.FocusedChanged -= FocusedChangedEventHandler;
                    tempText.TextChanged -= TextChangedEventHandler;
                    tempText.MouseClick -= MouseClickEventHandler;
                    tempText.MouseEnter -= MouseEnterEventHandler;
                    tempText.MouseLeave -= MouseLeaveEventHandler;
                }

                _Text = value;
                tempText = _Text;
                if (tempText != null)
                {
                    tempText.KeyDown += KeyDownEventHandler;
                    tempText.FocusedChanged += FocusedChangedEventHandler;
                    tempText.TextChanged += TextChangedEventHandler;
                    tempText.MouseClick += MouseClickEventHandler;
                    tempText.MouseEnter += MouseEnterEventHandler;
                    tempText.MouseLeave += MouseLeaveEventHandler;
                }
            }
        }

        private DuiButton _BtnSearch;

        private DuiButton BtnSearch
        {
            get
            {
                return _BtnSearch;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<DuiMouseEventArgs> MouseClickEventHandler = BtnSearch_MouseClick;
                if (_BtnSearch != null)
                {
                    _BtnSearch.MouseClick -= MouseClickEventHandler;
                }

                _BtnSearch = value;
                if (_BtnSearch != null)
                {
                    _BtnSearch.MouseClick += MouseClickEventHandler;
                }
            }
        }

        private DuiButton _SearchEngin;

        private DuiButton SearchEngin
        {
            get
            {
                return _SearchEngin;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<DuiMouseEventArgs> MouseClickEventHandler = SearchEngin_MouseClick;
                if (_SearchEngin != null)
                {
                    _SearchEngin.MouseClick -= MouseClickEventHandler;
                }

                _SearchEngin = value;
                if (_SearchEngin != null)
                {
                    _SearchEngin.MouseClick += MouseClickEventHandler;
                }
            }
        }

        private DSkin.Controls.DSkinContextMenuStrip _搜索框菜单;

        internal virtual DSkin.Controls.DSkinContextMenuStrip 搜索框菜单
        {
            get
            {
                return _搜索框菜单;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _搜索框菜单 = value;
            }
        }

        private ToolStripSeparator _ToolStripSeparator1;

        internal virtual ToolStripSeparator ToolStripSeparator1
        {
            get
            {
                return _ToolStripSeparator1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }

        private ToolStripMenuItem _剪切ToolStripMenuItem;

        internal virtual ToolStripMenuItem 剪切ToolStripMenuItem
        {
            get
            {
                return _剪切ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = this.剪切ToolStripMenuItem_Click;
                if (_剪切ToolStripMenuItem != null)
                {
                    _剪切ToolStripMenuItem.Click -= ClickEventHandler;
                }

                _剪切ToolStripMenuItem = value;
                if (_剪切ToolStripMenuItem != null)
                {
                    _剪切ToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _复制ToolStripMenuItem;

        internal virtual ToolStripMenuItem 复制ToolStripMenuItem
        {
            get
            {
                return _复制ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = 复制ToolStripMenuItem_Click;
                if (_复制ToolStripMenuItem != null)
                {
                    _复制ToolStripMenuItem.Click -= ClickEventHandler;
                }

                _复制ToolStripMenuItem = value;
                if (_复制ToolStripMenuItem != null)
                {
                    _复制ToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _粘贴ToolStripMenuItem;

        internal virtual ToolStripMenuItem 粘贴ToolStripMenuItem
        {
            get
            {
                return _粘贴ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = 粘贴ToolStripMenuItem_Click;
                if (_粘贴ToolStripMenuItem != null)
                {
                    _粘贴ToolStripMenuItem.Click -= ClickEventHandler;
                }

                _粘贴ToolStripMenuItem = value;
                if (_粘贴ToolStripMenuItem != null)
                {
                    _粘贴ToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _删除ToolStripMenuItem;

        internal virtual ToolStripMenuItem 删除ToolStripMenuItem
        {
            get
            {
                return _删除ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = 删除ToolStripMenuItem_Click;
                if (_删除ToolStripMenuItem != null)
                {
                    _删除ToolStripMenuItem.Click -= ClickEventHandler;
                }

                _删除ToolStripMenuItem = value;
                if (_删除ToolStripMenuItem != null)
                {
                    _删除ToolStripMenuItem.Click += ClickEventHandler;
                }
            }
        }

        private DSkin.Controls.DSkinContextMenuStrip _下拉菜单;

        internal virtual DSkin.Controls.DSkinContextMenuStrip 下拉菜单
        {
            get
            {
                return _下拉菜单;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _下拉菜单 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem1;

        internal virtual ToolStripMenuItem ToolStripMenuItem1
        {
            get
            {
                return _ToolStripMenuItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem1 = value;
            }
        }

        private ToolStripSeparator _ToolStripSeparator2;

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            get
            {
                return _ToolStripSeparator2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem2;

        internal virtual ToolStripMenuItem ToolStripMenuItem2
        {
            get
            {
                return _ToolStripMenuItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem2 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem3;

        internal virtual ToolStripMenuItem ToolStripMenuItem3
        {
            get
            {
                return _ToolStripMenuItem3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem3 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem4;

        internal virtual ToolStripMenuItem ToolStripMenuItem4
        {
            get
            {
                return _ToolStripMenuItem4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem4 = value;
            }
        }

        private ToolStripMenuItem _ToolStripMenuItem5;

        internal virtual ToolStripMenuItem ToolStripMenuItem5
        {
            get
            {
                return _ToolStripMenuItem5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem5 = value;
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler TickEventHandler = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= TickEventHandler;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += TickEventHandler;
                }
            }
        }

        private DSkin.Controls.DSkinPictureBox _TextBG;

        internal virtual DSkin.Controls.DSkinPictureBox TextBG
        {
            get
            {
                return _TextBG;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBG = value;
            }
        }
    }
}
