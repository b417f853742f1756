/*
 * The form lists browsing-history rows from the data_history SQLite table, newest first, and lets
 * the user open, filter, select and delete them. Both refreshALL overloads reload the list on a
 * worker started by 功能函数_新_.MyThread. They build one listItem1 row per record and use Invoke for
 * each change to List so the change runs on the UI thread. Typing in the search box restarts
 * Timer1, which runs the key-filtered overload once the typing pauses. Closing only hides the
 * form, so mode, loadVersion and the loaded rows remain for the next showing. loadVersion is
 * shared by overlapping reloads so that an older load stops adding rows once a newer one has
 * started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
    /// <summary>
    /// Window that shows the history list; the constructor needs the main program form, which is
    /// used to open tabs and as the owner of the confirmation dialog.
    /// </summary>
    [DesignerGenerated()]
    public class form_历史管理 : class_form
    {

        public form_历史管理(主程序 主程序)
        {
            // Both handlers are attached before InitializeComponent; the events only fire later,
            // so this order is harmless.
            Closing += form_Closing;
            Load += form_历史管理_Load;

            
            // 此调用是设计器所必需的。
            InitializeComponent();
            // Kept in a public field because the row click handlers and the clear-all dialog read
            // it long after construction.
            form = 主程序;

            ShowShadow = false;

            AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;

            功能函数_新_.initMyListbox(List);

            // Dragging starts off; DSkinButton3 switches it on and off.
            MoveMode = DSkin.Forms.MoveModes.None;
            DSkinButton3.Top = 0;
            // Puts the move toggle at the top edge, directly left of the close button, by
            // subtracting both button widths from the form width.
            DSkinButton3.Left = Width - 关闭按钮.Width - DSkinButton3.Width;
            // Flips between no dragging and dragging by the whole window; the first click enables
            // dragging because MoveMode was just set to None.
            DSkinButton3.MouseClick += delegate
            {
                if (MoveMode == DSkin.Forms.MoveModes.None)
                {
                    MoveMode = DSkin.Forms.MoveModes.Whole;
                }
                else
                {
                    MoveMode = DSkin.Forms.MoveModes.None;
                }
            };


            功能函数_新_.init菜单(item菜单, true, false, 210);
            _changeCloseStyle(2);
        }

        /// <summary>
        /// Set to the row last clicked with a non-middle button in the unfiltered list, which is
        /// the row the context menu is opened for.
        /// </summary>
        listItem1 selectItem = null;

        public event refreshFavorBarEventHandler refreshFavorBar;

        public delegate void refreshFavorBarEventHandler();

        public 主程序 form = null;
        /// <summary>
        /// Display mode for the rows, either 0 or 1; DSkinButton4 flips it, and every row built by
        /// a reload gets it through changeMode.
        /// </summary>
        private int mode = 0;
        /// <summary>
        /// Generation counter for reloads: each reload increments it, and a row is added only if
        /// the reload's captured number still matches.
        /// </summary>
        private int loadVersion;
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


        /// <summary>
        /// Returns null at once; the list is filled asynchronously, so callers cannot rely on the
        /// rows being present when it returns.
        /// </summary>
        public object refreshALL()
        {
            功能函数_新_.MyThread(this, delegate
            {
                // Example: a reload gets 1, and a second reload starts and gets 2; every later row
                // from the first reload sees 1 != 2 and is dropped, so rows from the two loads do
                // not mix.
                int version = System.Threading.Interlocked.Increment(ref loadVersion);

                // Invoke waits for the UI thread, so the list is empty before the first row is
                // read.
                Invoke(new j(delegate
                {
                    List.Items.Clear();
                }));

                // Ordering by time descending puts the most recent visit at the top of the list.
                var con = mode_sqlite.getSQLite("select * from data_history order by time desc");
                while (con.Read())
                {
                    string url = con["url"].ToString();
                    string title = con["name"].ToString();
                    // The icon is looked up by the row's URL and then scaled to the row's icon
                    // size below.
                    Image img = mod_WebPic.getCacheImage(con["url"].ToString(), 0, "");

                    var Reg = new listItem1();
                    Reg.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)img, Reg.Icon.Width, Reg.Icon.Height);
                    Reg.Text.Text = title;
                    Reg.Width = List.Width;
                    Reg.Height = 32;
                    // The URL kept in Tag is what the middle-click handler opens and what the
                    // delete button passes to 历史del.
                    Reg.Tag = url;
                    // Applying the current mode here keeps a reload from switching the rows back
                    // out of the mode chosen by DSkinButton4.
                    Reg.changeMode(mode);

                    // A middle click opens the URL in a new tab of the main form and hides this
                    // window; any other button remembers the row and shows the context menu at the
                    // mouse position.
                    Reg.myClick += delegate (object s1, MouseEventArgs e1)
                    {
                        if (e1.Button == MouseButtons.Middle)
                        {
                            form.Newtab(Reg.Tag.ToString(), null);
                            Visible = false;
                        }
                        else
                        {
                            selectItem = Reg;
                            item菜单.Show(Cursor.Position);
                        }

                    };


                    // Each row is built on the worker but added on the UI thread, and only if no
                    // newer reload has started since this one began.
                    Invoke(new j(delegate
                    {
                        if (version == loadVersion)
                        {
                            List.Items.Add(Reg);
                        }
                    }));
                }

                // Runs once after the last record, whether or not this load was superseded, so the
                // list lays out whatever rows it holds.
                Invoke(new j(delegate
                {
                    List.LayoutContent();
                }));
                
            });
            return null;
        }

        /// <summary>
        /// Same flow as the unfiltered overload, but a row is kept only when its title contains
        /// key; kept rows are 35 pixels high instead of 32.
        /// </summary>
        public object refreshALL(string key)
        {
            功能函数_新_.MyThread(this, delegate
            {
                int version = System.Threading.Interlocked.Increment(ref loadVersion);

                Invoke(new j(delegate
                {
                    List.Items.Clear();
                }));

                var con = mode_sqlite.getSQLite("select * from data_history order by time desc");
                while (con.Read())
                {
                    string url = con["url"].ToString();
                    string title = con["name"].ToString();
                    Image img = mod_WebPic.getCacheImage(con["url"].ToString(), 0, "");

                    // Strings.InStr returns the 1-based position of key, or 0 if it is absent.
                    // Example: for the title 新闻首页 and the key 首页 it returns 3, so the row is kept.
                    // The default comparison is binary, so the match is case-sensitive, and an
                    // empty key matches every title.
                    if (Strings.InStr(title, key) > 0)
                    {
                        var Reg = new listItem1();
                        Reg.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)img, Reg.Icon.Width, Reg.Icon.Height);
                        Reg.Text.Text = title;
                        Reg.Width = List.Width;
                        Reg.Height = 35;
                        Reg.Tag = url;
                        Reg.changeMode(mode);

                        // In the filtered view only a middle click does anything; other buttons
                        // neither set selectItem nor open the menu.
                        Reg.myClick += delegate (object s1, MouseEventArgs e1)
                        {
                            if (e1.Button == MouseButtons.Middle)
                            {
                                form.Newtab(Reg.Tag.ToString(), null);
                                Visible = false;
                            }
                        };


                        Invoke(new j(delegate
                        {
                            if (version == loadVersion)
                            {
                                List.Items.Add(Reg);
                            }
                        }));
                    }
                    
                }

                Invoke(new j(delegate
                {
                    List.LayoutContent();
                }));

            });
            return null;
        }
        #region Windows 窗体设计器生成的代码

        //Windows 窗体设计器所必需的

        private IContainer components;

        /// <summary>
        /// Each control field is reached only through the property named in the attribute; the
        /// setters below are where the event handlers are attached.
        /// </summary>
        [AccessedThroughProperty("List")]
        private DSkin.Controls.DSkinListBox _List;
        [AccessedThroughProperty("DSkinButton1")]
        private DSkin.Controls.DSkinButton _DSkinButton1;
        [AccessedThroughProperty("DSkinButton3")]
        private DSkin.Controls.DSkinButton _DSkinButton3;
        [AccessedThroughProperty("item菜单")]
        private DSkin.Controls.DSkinContextMenuStrip _item菜单;
        [AccessedThroughProperty("删除ToolStripMenuItem")]
        private ToolStripMenuItem _删除ToolStripMenuItem;
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;
        [AccessedThroughProperty("DuiPictureBox1")]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        [AccessedThroughProperty("DuiTextBox1")]
        private DSkin.DirectUI.DuiTextBox _DuiTextBox1;
        [AccessedThroughProperty("DSkinButton2")]
        private DSkin.Controls.DSkinButton _DSkinButton2;
        [AccessedThroughProperty("DSkinButton4")]
        private DSkin.Controls.DSkinButton _DSkinButton4;
        [AccessedThroughProperty("search")]
        private DSkin.Controls.DSkinPictureBox _search;

        internal virtual DSkin.Controls.DSkinListBox List
        {
            get
            {
                return _List;
            }

            // Synchronized setters lock on the form instance while a control is being replaced.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _List = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Replacing the button moves the Click handler from the old instance to the new
                // one, so the assignment in InitializeComponent is what wires DSkinButton1_Click.
                EventHandler obj = DSkinButton1_Click;
                DSkin.Controls.DSkinButton dSkinButton = _DSkinButton1;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click -= obj;
                }

                _DSkinButton1 = value;
                dSkinButton = _DSkinButton1;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click += obj;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton3 = value;
            }
        }



        private DSkin.Controls.DSkinContextMenuStrip item菜单
        {
            get
            {
                return _item菜单;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _item菜单 = value;
            }
        }

        private ToolStripMenuItem 删除ToolStripMenuItem
        {
            get
            {
                return _删除ToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same handler move as the buttons: the delete menu item's Click follows whichever
                // item is assigned.
                EventHandler obj = 删除ToolStripMenuItem_Click;
                ToolStripMenuItem toolStripMenuItem = _删除ToolStripMenuItem;
                if ((object)toolStripMenuItem != null)
                {
                    toolStripMenuItem.Click -= obj;
                }

                _删除ToolStripMenuItem = value;
                toolStripMenuItem = _删除ToolStripMenuItem;
                if ((object)toolStripMenuItem != null)
                {
                    toolStripMenuItem.Click += obj;
                }
            }
        }

        private Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Tick is attached here when InitializeComponent creates the timer; the timer
                // stays off until the search text changes.
                EventHandler obj = Timer1_Tick;
                Timer timer = _Timer1;
                if ((object)timer != null)
                {
                    timer.Tick -= obj;
                }

                _Timer1 = value;
                timer = _Timer1;
                if ((object)timer != null)
                {
                    timer.Tick += obj;
                }
            }
        }

        internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
            {
                return _DuiPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox1 = value;
            }
        }

        private DSkin.DirectUI.DuiTextBox DuiTextBox1
        {
            get
            {
                return _DuiTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Wires the search box's TextChanged to the restart of the timer.
                EventHandler obj = DuiTextBox1_TextChanged;
                DSkin.DirectUI.DuiTextBox duiTextBox = _DuiTextBox1;
                if ((object)duiTextBox != null)
                {
                    duiTextBox.TextChanged -= obj;
                }

                _DuiTextBox1 = value;
                duiTextBox = _DuiTextBox1;
                if ((object)duiTextBox != null)
                {
                    duiTextBox.TextChanged += obj;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Attaches the delete-selected handler to the button when the designer assigns it.
                EventHandler obj = DSkinButton2_Click;
                DSkin.Controls.DSkinButton dSkinButton = _DSkinButton2;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click -= obj;
                }

                _DSkinButton2 = value;
                dSkinButton = _DSkinButton2;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click += obj;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton4
        {
            get
            {
                return _DSkinButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Attaches the mode-toggle handler to the button when the designer assigns it.
                EventHandler obj = DSkinButton4_Click;
                DSkin.Controls.DSkinButton dSkinButton = _DSkinButton4;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click -= obj;
                }

                _DSkinButton4 = value;
                dSkinButton = _DSkinButton4;
                if ((object)dSkinButton != null)
                {
                    dSkinButton.Click += obj;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinPictureBox search
        {
            get
            {
                return _search;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _search = value;
            }
        }

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_历史管理));
            List = new DSkin.Controls.DSkinListBox();
            DSkinButton1 = new DSkin.Controls.DSkinButton();
            DSkinButton3 = new DSkin.Controls.DSkinButton();
            item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            删除ToolStripMenuItem = new ToolStripMenuItem();
            Timer1 = new Timer(components);
            search = new DSkin.Controls.DSkinPictureBox();
            DuiTextBox1 = new DSkin.DirectUI.DuiTextBox();
            DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            DSkinButton4 = new DSkin.Controls.DSkinButton();
            ((System.ComponentModel.ISupportInitialize)List).BeginInit();
            item菜单.SuspendLayout();
            SuspendLayout();
            // 
            // DSkinListBox1
            // 
            List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            List.BackColor = Color.Transparent;
            List.Location = new Point(1, 63);
            List.Name = "List";
            List.ScrollBarWidth = 12;
            List.Size = new Size(244, 691);
            List.TabIndex = 88;
            List.Text = "DSkinListBox1";
            List.Value = 0d;
            // 
            // DSkinButton1
            // 
            DSkinButton1.AdaptImage = true;
            DSkinButton1.BaseColor = Color.Transparent;
            DSkinButton1.ButtonBorderColor = Color.Gray;
            DSkinButton1.ButtonBorderWidth = 1;
            DSkinButton1.DialogResult = DialogResult.None;
            DSkinButton1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.World, 134);
            DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            DSkinButton1.HoverImage = null;
            DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
            DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new Point(7, 8);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.NormalImage = null;
            DSkinButton1.PressColor = Color.Silver;
            DSkinButton1.PressedImage = null;
            DSkinButton1.Radius = 0;
            DSkinButton1.ShowButtonBorder = false;
            DSkinButton1.Size = new Size(72, 21);
            DSkinButton1.TabIndex = 89;
            DSkinButton1.Text = "全部清空";
            DSkinButton1.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton1.TextInnerPadding = new Padding(12, 0, 0, 0);
            DSkinButton1.TextPadding = 0;
            // 
            // DSkinButton3
            // 
            DSkinButton3.AdaptImage = true;
            DSkinButton3.BaseColor = Color.FromArgb(133, 186, 233);
            DSkinButton3.ButtonBorderColor = Color.Gray;
            DSkinButton3.ButtonBorderWidth = 1;
            DSkinButton3.DialogResult = DialogResult.None;
            DSkinButton3.HoverColor = Color.Empty;
            DSkinButton3.HoverImage = null;
            DSkinButton3.IsPureColor = false;
            DSkinButton3.Location = new Point(200, 8);
            DSkinButton3.Name = "DSkinButton3";
            DSkinButton3.NormalImage = (Image)resources.GetObject("DSkinButton3.NormalImage");
            DSkinButton3.PressColor = Color.Empty;
            DSkinButton3.PressedImage = null;
            DSkinButton3.Radius = 10;
            DSkinButton3.ShowButtonBorder = true;
            DSkinButton3.Size = new Size(16, 16);
            DSkinButton3.TabIndex = 90;
            DSkinButton3.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton3.TextPadding = 0;
            DSkinButton3.Visible = false;
            // 
            // item菜单
            // 
            item菜单.Arrow = Color.Black;
            item菜单.Back = Color.White;
            item菜单.BackRadius = 4;
            item菜单.Base = Color.FromArgb(105, 200, 254);
            item菜单.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
            item菜单.Fore = Color.Black;
            item菜单.HoverFore = Color.White;
            item菜单.ImageScalingSize = new Size(20, 20);
            item菜单.ItemAnamorphosis = true;
            item菜单.ItemBorder = Color.FromArgb(60, 148, 212);
            item菜单.ItemBorderShow = true;
            item菜单.ItemHover = Color.FromArgb(60, 148, 212);
            item菜单.ItemPressed = Color.FromArgb(60, 148, 212);
            item菜单.ItemRadius = 4;
            item菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            item菜单.Items.AddRange(new ToolStripItem[] { 删除ToolStripMenuItem });
            item菜单.ItemSplitter = Color.FromArgb(60, 148, 212);
            item菜单.Name = "item菜单";
            item菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            item菜单.Size = new Size(115, 30);
            item菜单.SkinAllColor = true;
            item菜单.TitleAnamorphosis = true;
            item菜单.TitleColor = Color.FromArgb(209, 228, 236);
            item菜单.TitleRadius = 4;
            item菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new Size(114, 26);
            删除ToolStripMenuItem.Text = "删除";
            // 
            // Timer1
            // 
            Timer1.Interval = 500;
            // 
            // DSkinPictureBox1
            // 
            search.BackColor = Color.FromArgb(238, 238, 238);
            search.DUIControls.Add(DuiTextBox1);
            search.DUIControls.Add(DuiPictureBox1);
            search.Image = null;
            search.Images = null;
            search.Location = new Point(8, 36);
            search.Name = "search";
            search.Size = new Size(230, 21);
            search.TabIndex = 91;
            search.Text = "DSkinPictureBox1";
            // 
            // DuiTextBox1
            // 
            DuiTextBox1.AutoSize = false;
            DuiTextBox1.BackColor = Color.Transparent;
            // 
            // DuiTextBox1.Controls
            // 
            DuiTextBox1.Controls.Add(DuiTextBox1.InnerScrollBar);
            DuiTextBox1.Cursor = Cursors.IBeam;
            DuiTextBox1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.World, 134);
            DuiTextBox1.Location = new Point(1, 2);
            DuiTextBox1.Name = "DuiTextBox1";
            DuiTextBox1.Size = new Size(210, 18);
            // 
            // DuiPictureBox1
            // 
            DuiPictureBox1.AutoSize = false;
            DuiPictureBox1.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            DuiPictureBox1.Image = (Image)resources.GetObject("DuiPictureBox1.Image");
            DuiPictureBox1.Images = new Image[] { (Image)resources.GetObject("DuiPictureBox1.Images") };
            DuiPictureBox1.Location = new Point(214, 3);
            DuiPictureBox1.Name = "DuiPictureBox1";
            DuiPictureBox1.Size = new Size(100, 100);
            DuiPictureBox1.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // DSkinButton2
            // 
            DSkinButton2.AdaptImage = true;
            DSkinButton2.BaseColor = Color.Transparent;
            DSkinButton2.ButtonBorderColor = Color.Gray;
            DSkinButton2.ButtonBorderWidth = 1;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.World, 134);
            DSkinButton2.HoverColor = Color.FromArgb(224, 224, 224);
            DSkinButton2.HoverImage = null;
            DSkinButton2.Image = (Image)resources.GetObject("DSkinButton2.Image");
            DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton2.ImageSize = new Size(12, 12);
            DSkinButton2.IsPureColor = true;
            DSkinButton2.Location = new Point(141, 8);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = null;
            DSkinButton2.PressColor = Color.Silver;
            DSkinButton2.PressedImage = null;
            DSkinButton2.Radius = 0;
            DSkinButton2.ShowButtonBorder = false;
            DSkinButton2.Size = new Size(53, 21);
            DSkinButton2.TabIndex = 92;
            DSkinButton2.Text = "删除";
            DSkinButton2.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton2.TextInnerPadding = new Padding(12, 0, 0, 0);
            DSkinButton2.TextPadding = 0;
            // 
            // DSkinButton4
            // 
            DSkinButton4.AdaptImage = true;
            DSkinButton4.BaseColor = Color.Transparent;
            DSkinButton4.ButtonBorderColor = Color.Gray;
            DSkinButton4.ButtonBorderWidth = 1;
            DSkinButton4.DialogResult = DialogResult.None;
            DSkinButton4.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.World, 134);
            DSkinButton4.HoverColor = Color.FromArgb(224, 224, 224);
            DSkinButton4.HoverImage = null;
            DSkinButton4.Image = (Image)resources.GetObject("DSkinButton4.Image");
            DSkinButton4.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton4.ImageSize = new Size(12, 12);
            DSkinButton4.IsPureColor = true;
            DSkinButton4.Location = new Point(82, 8);
            DSkinButton4.Name = "DSkinButton4";
            DSkinButton4.NormalImage = null;
            DSkinButton4.PressColor = Color.Silver;
            DSkinButton4.PressedImage = null;
            DSkinButton4.Radius = 0;
            DSkinButton4.ShowButtonBorder = false;
            DSkinButton4.Size = new Size(53, 21);
            DSkinButton4.TabIndex = 93;
            DSkinButton4.Text = "选择";
            DSkinButton4.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton4.TextInnerPadding = new Padding(12, 0, 0, 0);
            DSkinButton4.TextPadding = 0;
            // 
            // form_历史管理
            // 
            AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(246, 761);
            Controls.Add(DSkinButton2);
            Controls.Add(DSkinButton4);
            Controls.Add(search);
            Controls.Add(DSkinButton3);
            Controls.Add(DSkinButton1);
            Controls.Add(List);
            Name = "form_历史管理";
            Text = "form_收藏管理";
            Controls.SetChildIndex(List, 0);
            Controls.SetChildIndex(DSkinButton1, 0);
            Controls.SetChildIndex(DSkinButton3, 0);
            Controls.SetChildIndex(search, 0);
            Controls.SetChildIndex(DSkinButton4, 0);
            Controls.SetChildIndex(DSkinButton2, 0);
            ((System.ComponentModel.ISupportInitialize)List).EndInit();
            item菜单.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion


        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning the timer off after one filter makes each burst of typing trigger exactly one
        /// filtered reload, using the text as it reads now.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            refreshALL(DuiTextBox1.Text);
            Timer1.Enabled = false;
        }

        /// <summary>
        /// Cancelling the close and hiding keeps this instance alive, so it can be shown again with
        /// its state intact.
        /// </summary>
        private void form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
        /// <summary>
        /// Recolours the icons of the clear-all and select buttons once, when the form first loads.
        /// </summary>
        private void form_历史管理_Load(object sender, EventArgs e)
        {
            DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, Color.DodgerBlue, 255);
            DSkinButton4.Image = ImageTool.ImageTool.颜色叠加(DSkinButton4.Image, Color.DodgerBlue, 255);
        }



        /// <summary>
        /// The confirmation form is a shared instance, so its content is set before it is shown
        /// modally over the main form.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form_询问框.content = "确认清空所有历史记录吗？";
            bool r = My.MyProject.Forms.Form_询问框.ShowDialog(form) == DialogResult.OK;
            if (r)
            {
                // Every history row is deleted; the unfiltered reload that follows then shows an
                // empty list.
                mode_sqlite.setSQLite("delete from data_history");
                refreshALL();
            }
        }

        /// <summary>
        /// Turning the timer off and back on restarts its 500 ms interval. Example: keystrokes at
        /// 0, 200 and 400 ms lead to a single tick at about 900 ms.
        /// </summary>
        private void DuiTextBox1_TextChanged(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            Timer1.Enabled = true;
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            // mode flips between 0 and 1 and every current item is switched to match; items
            // created by a later refresh take the current mode when they are built.
            mode = mode == 0 ? 1 : 0;
            // Items are cast to listItem1; every entry added by either refreshALL overload is one.
            foreach (listItem1 item in List.Items)
            {
                item.changeMode(mode);
            }
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            // The URLs in Tag of the entries whose isSelected equals 1 are taken here on the UI
            // thread; the deletion then runs on a worker.
            var tags = new List<string>();
            foreach (listItem1 item in List.Items)
            {
                if (item.isSelected == 1)
                {
                    // Conversions.ToString turns the URL stored in Tag back into a string for the
                    // database call.
                    tags.Add(Conversions.ToString(item.Tag));
                }
            }
            // The collected URLs are deleted one at a time off the UI thread, so a long selection
            // does not freeze the window.
            功能函数_新_.MyThread(this, delegate {
                foreach (string tag in tags)
                {
                    mod_历史记录.历史del(tag);
                }

                // The reload afterwards is the unfiltered overload, so any search text still in
                // the box no longer limits the list; refreshALL itself starts another worker.
                Invoke(new j(delegate {
                    refreshALL();
                }));
                
            });
        }
    }
}
