/*
 * Runs the download window. Each of two start methods builds an in-progress row, picks an icon
 * from the file extension and hooks progress, finish and error callbacks: one downloads through
 * WebClient, the other through ThunterDownload. A finished transfer inserts its path into the
 * data_download table, and refreshALL then rebuilds the history rows from that table on a worker,
 * sending every control change back through Invoke. In-progress and history rows share
 * DSkinListBox1. Both refreshes keep in-progress rows, while the search refresh rebuilds
 * only the matching history. Closing only hides the form, so the instance,
 * its counters and its live rows survive between showings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using DSkin.DirectUI;
using System.Runtime.InteropServices;
using ImageTool;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data.SQLite;
using DSkin;
namespace velronia
{
    /// <summary>
    /// Besides the designer fields, the form holds a count of started downloads and a list of the
    /// rows they created. Both are public, so other forms can read them.
    /// </summary>
    public class Form_下载管理 : class_form
    {
        private System.ComponentModel.IContainer components;

        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton _DSkinButton1;

        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        private System.Windows.Forms.Timer _Timer1;

        private DSkin.DirectUI.DuiButton _DuiButton1;

        private DSkin.DirectUI.DuiTextBox _搜索;

        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;

        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox2;

        /// <summary>
        /// Goes up by one when either start method begins a download. It goes down by one only in
        /// the finish and error callbacks.
        /// </summary>
        public int DownloadingCount;

        /// <summary>
        /// Every 下载中item created by a start method is appended here. This class never removes
        /// entries, so the list holds all rows started during the form's lifetime.
        /// </summary>
        public ArrayList download_array;

        /// <summary>
        /// Reset to 0 at construction and at each startDownload2 call.
        /// </summary>
        private int TotalReceive;

        /// <summary>
        /// Disposes the designer container first, then lets the base form release its own resources
        /// in the finally block, so the base cleanup runs even if the container throws.
        /// </summary>
        [DebuggerNonUserCode]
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
        /// Builds the controls and assigns them through the properties below, so each assignment
        /// also wires that control's event handlers. DSkinPictureBox2 is the picture laid over the
        /// list; refreshALL shows it when the list is empty. Timer1 ticks every 200 ms and drives
        /// the search delay.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_下载管理));
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.DSkinButton2 = new FlashButton();
            this.DSkinButton1 = new FlashButton();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.搜索 = new DSkin.DirectUI.DuiTextBox();
            this.DuiButton1 = new DSkin.DirectUI.DuiButton();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinListBox1.BackColor = Color.Transparent;
            this.DSkinListBox1.Borders.BottomColor = Color.Silver;
            this.DSkinListBox1.Borders.TopColor = Color.Silver;
            this.DSkinListBox1.Location = new Point(1, 38);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new Size(489, 248);
            this.DSkinListBox1.TabIndex = 87;
            this.DSkinListBox1.Text = "DSkinListBox1";
            this.DSkinListBox1.Value = 0.0;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = Color.Transparent;
            this.DSkinButton2.ButtonBorderColor = Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.None;
            this.DSkinButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = ((Image)(resources.GetObject("DSkinButton2.Image")));
            this.DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new Point(374, 294);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = Color.Silver;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new Size(49, 21);
            this.DSkinButton2.TabIndex = 90;
            this.DSkinButton2.Text = "新建";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton2.TextPadding = 0;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton1.BaseColor = Color.Transparent;
            this.DSkinButton1.ButtonBorderColor = Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = ((Image)(resources.GetObject("DSkinButton1.Image")));
            this.DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(433, 294);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = Color.Silver;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new Size(49, 21);
            this.DSkinButton1.TabIndex = 91;
            this.DSkinButton1.Text = "清空";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton1.TextPadding = 0;
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinLabel1.AutoSize = false;
            this.DSkinLabel1.DUIControls.Add(this.DuiPictureBox1);
            this.DSkinLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new Point(199, 6);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(92, 26);
            this.DSkinLabel1.TabIndex = 92;
            this.DSkinLabel1.Text = "下载管理器";
            this.DSkinLabel1.TextInnerPadding = new System.Windows.Forms.Padding(24, 5, 0, 0);
            // 
            // DuiPictureBox1
            // 
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox1.Image = velronia.My.Resources.Resources.Downloads_32;
            this.DuiPictureBox1.Images = new Image[] {
        velronia.My.Resources.Resources.Downloads_32};
            this.DuiPictureBox1.Location = new Point(-1, 4);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new Size(22, 18);
            this.DuiPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DSkinPictureBox1.BackColor = Color.White;
            this.DSkinPictureBox1.Borders.AllColor = Color.Transparent;
            this.DSkinPictureBox1.Borders.BottomColor = Color.Transparent;
            this.DSkinPictureBox1.Borders.LeftColor = Color.Transparent;
            this.DSkinPictureBox1.Borders.RightColor = Color.Transparent;
            this.DSkinPictureBox1.Borders.TopColor = Color.Transparent;
            this.DSkinPictureBox1.DuiBackgroundRender.BorderColor = Color.Silver;
            this.DSkinPictureBox1.DuiBackgroundRender.Radius = 29;
            this.DSkinPictureBox1.DuiBackgroundRender.RenderBorders = true;
            this.DSkinPictureBox1.DUIControls.Add(this.搜索);
            this.DSkinPictureBox1.DUIControls.Add(this.DuiButton1);
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Location = new Point(7, 290);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new Size(178, 27);
            this.DSkinPictureBox1.TabIndex = 93;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // 搜索
            // 
            this.搜索.AutoSize = false;
            this.搜索.BackColor = Color.Transparent;
            this.搜索.Controls.Add(this.搜索.InnerScrollBar);
            this.搜索.Cursor = Cursors.IBeam;
            this.搜索.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.搜索.Location = new Point(15, 2);
            this.搜索.Name = "搜索";
            this.搜索.Size = new Size(137, 23);
            // 
            // DuiButton1
            // 
            this.DuiButton1.Cursor = Cursors.Hand;
            this.DuiButton1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DuiButton1.HoverColor = Color.Empty;
            this.DuiButton1.Location = new Point(157, 8);
            this.DuiButton1.Name = "DuiButton1";
            this.DuiButton1.NormalImage = ((Image)(resources.GetObject("DuiButton1.NormalImage")));
            this.DuiButton1.PressColor = Color.Empty;
            this.DuiButton1.Size = new Size(12, 12);
            this.DuiButton1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 200;
            // 
            // DSkinPictureBox2
            // 
            this.DSkinPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinPictureBox2.Image = ((Image)(resources.GetObject("DSkinPictureBox2.Image")));
            this.DSkinPictureBox2.Images = new Image[] {
        ((Image)(resources.GetObject("DSkinPictureBox2.Images")))};
            this.DSkinPictureBox2.Location = new Point(14, 59);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new Size(462, 208);
            this.DSkinPictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.DSkinPictureBox2.TabIndex = 94;
            this.DSkinPictureBox2.Text = "DSkinPictureBox2";
            // 
            // Form_下载管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(491, 321);
            this.Controls.Add(this.DSkinPictureBox2);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinListBox1);
            this.Name = "Form_下载管理";
            this.Text = "下载管理器";
            this.Controls.SetChildIndex(this.DSkinListBox1, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The list holds two kinds of rows: 下载中item for running transfers and 下载item for history
        /// loaded from the database.
        /// </summary>
        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1 { get; set; }

        /// <summary>
        /// Each setter with a handler follows the same pattern. It detaches the handler from the
        /// old control, stores the new one and attaches the handler to it, so replacing a control
        /// never leaves the click wired twice or wired to a dead control.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return this._DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate instance works for removal because delegate equality compares the
                // target and method, not the reference.
                EventHandler value2 = new EventHandler(this.DSkinButton2_Click);
                DSkin.Controls.DSkinButton dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= value2;
                }

                this._DSkinButton2 = value;
                dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Holds the clear button. Its setter moves the DSkinButton1_Click subscription to
        /// whichever button is assigned.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return this._DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.DSkinButton1_Click);
                DSkin.Controls.DSkinButton dSkinButton = this._DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= value2;
                }

                this._DSkinButton1 = value;
                dSkinButton = this._DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += value2;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {
                return this._DSkinLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinLabel1 = value;
            }
        }

        /// <summary>
        /// Moving Timer1_Tick with the timer matters because the search delay depends on exactly
        /// one Tick subscription.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return this._Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.Timer1_Tick);
                System.Windows.Forms.Timer timer = this._Timer1;
                if (timer != null)
                {
                    timer.Tick -= value2;
                }

                this._Timer1 = value;
                timer = this._Timer1;
                if (timer != null)
                {
                    timer.Tick += value2;
                }
            }
        }

        /// <summary>
        /// Clicking DuiButton1 runs the search at once instead of waiting for the timer.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiButton DuiButton1
        {
            get
            {
                return this._DuiButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<DuiMouseEventArgs> value2 = new EventHandler<DuiMouseEventArgs>(this.DuiButton1_MouseClick);
                DuiButton duiButton = this._DuiButton1;
                if (duiButton != null)
                {
                    duiButton.MouseClick -= value2;
                }

                this._DuiButton1 = value;
                duiButton = this._DuiButton1;
                if (duiButton != null)
                {
                    duiButton.MouseClick += value2;
                }
            }
        }

        /// <summary>
        /// Holds the search text box. Each text change restarts the delay timer through
        /// 搜索_TextChanged.
        /// </summary>
        private DuiTextBox 搜索
        {
            get
            {
                return this._搜索;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.搜索_TextChanged);
                DuiTextBox duiTextBox = this._搜索;
                if (duiTextBox != null)
                {
                    duiTextBox.TextChanged -= value2;
                }

                this._搜索 = value;
                duiTextBox = this._搜索;
                if (duiTextBox != null)
                {
                    duiTextBox.TextChanged += value2;
                }
            }
        }

        private DuiPictureBox DuiPictureBox1
        {
            get
            {
                return this._DuiPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DuiPictureBox1 = value;
            }
        }

        private DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            get
            {
                return this._DSkinPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinPictureBox1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox2
        {
            get
            {
                return this._DSkinPictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinPictureBox2 = value;
            }
        }

        /// <summary>
        /// Subscribes the form's own events before InitializeComponent runs, then resets the
        /// counters. Controls created in InitializeComponent get their handlers through the
        /// property setters instead.
        /// </summary>
        public Form_下载管理()
        {
            this.Load += new System.EventHandler(this.Form_下载管理_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_下载管理_Closing);
            this.VisibleChanged += new System.EventHandler(this.Form_下载管理_VisibleChanged);
            this.DownloadingCount = 0;
            this.download_array = new System.Collections.ArrayList();
            this.TotalReceive = 0;
            this.InitializeComponent();
        }

        /// <summary>
        /// Styles the close button, the scroll bar and the two button images once. It then adds a
        /// second VisibleChanged handler that runs alongside Form_下载管理_VisibleChanged each time the
        /// window is shown.
        /// </summary>
        private void Form_下载管理_Load(object sender, EventArgs e)
        {
            关闭按钮._pic = velronia.My.Resources.Resources.关闭1;
            关闭按钮._Hoverpic = velronia.My.Resources.Resources.关闭2;
            this.DSkinListBox1.InnerScrollBar.ShowArrow = false;
            this.DSkinListBox1.InnerScrollBar.Fillet = true;
            this.DSkinListBox1.InnerScrollBar.BackColor = Color.Transparent;
            this.DSkinListBox1.InnerScrollBar.ForeColor = Color.FromArgb(50, 50, 50, 50);
            this.DSkinListBox1.InnerScrollBar.ArrowNormalColor = Color.FromArgb(20, 50, 50, 50);
            this.DSkinListBox1.InnerScrollBar.ArrowHoverColor = Color.FromArgb(30, 50, 50, 50);
            this.DSkinListBox1.InnerScrollBar.ArrowPressColor = Color.FromArgb(40, 50, 50, 50);
            this.DSkinListBox1.InnerScrollBar.Width = 12;
            this.DSkinListBox1.InnerScrollBar.CanFocus = true;
            // Calls ImageTool.颜色叠加 on each button image with a colour and 255, green for the new
            // button and orange for the clear button.
            this.DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(this.DSkinButton2.Image, Color.ForestGreen, 255);
            this.DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(this.DSkinButton1.Image, Color.Orange, 255);
            // Load runs once, so this handler is added once. Each time the form becomes visible it
            // goes topmost, re-centres the title label and reloads the history.
            this.VisibleChanged += delegate (System.Object a0, System.EventArgs a1)
            {
                if (this.Visible)
                {
                    this.TopMost = true;
                    // With a form width of 491 and a label width of 92, (491 - 92) / 2.0 = 199.5.
                    // Math.Round rounds that to the even value 200, and checked throws rather than
                    // wrapping if the result overflows an int.
                    this.DSkinLabel1.Left = checked((int)Math.Round((this.Width - this.DSkinLabel1.Width) / 2.0));
                    this.refreshALL();
                }
            };
        }

        /// <summary>
        /// Starts a transfer through ThunterDownload. It adds a row named after the last segment of
        /// fullPath and reports progress into that row. On success it records path plus the
        /// reported file name and can open the file. Always returns null.
        /// </summary>
        public Object startDownload2(string url, string path, string filename, string fullPath, bool isOpen = false)
        {
            object result = null;
            this.DownloadingCount++;
            velronia.下载中item item = new velronia.下载中item(fullPath);
            this.download_array.Add(item);
            item.Text.Text = Conversions.ToString(this.getFileName(fullPath));
            item.Icon.Image = null;
            // Takes the text after the last dot. For "report.v2.pdf" the split gives three parts,
            // UBound is 2 and the extension is "pdf". A name with no dot yields the whole name.
            // The switch compares case-sensitively, so "PDF" falls to the default icon.
            string text = Strings.Split(item.Text.Text, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)[Information.UBound(Strings.Split(item.Text.Text, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary), 1)];
            switch (text)
            {
                case "rar":
                    item.Icon.Image = velronia.My.Resources.Resources.zip;
                    break;
                case "zip":
                    item.Icon.Image = velronia.My.Resources.Resources.zip;
                    break;
                case "mp3":
                    item.Icon.Image = velronia.My.Resources.Resources.audio;
                    break;
                case "jpg":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "png":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "gif":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "pdf":
                    item.Icon.Image = velronia.My.Resources.Resources.pdf;
                    break;
                case "txt":
                    item.Icon.Image = velronia.My.Resources.Resources.text;
                    break;
                case "ppt":
                    item.Icon.Image = velronia.My.Resources.Resources.ppt;
                    break;
                case "pptx":
                    item.Icon.Image = velronia.My.Resources.Resources.ppt;
                    break;
                case "xls":
                    item.Icon.Image = velronia.My.Resources.Resources.excel;
                    break;
                case "xlsx":
                    item.Icon.Image = velronia.My.Resources.Resources.excel;
                    break;
                case "doc":
                    item.Icon.Image = velronia.My.Resources.Resources.word;
                    break;
                case "docx":
                    item.Icon.Image = velronia.My.Resources.Resources.word;
                    break;
                default:
                    item.Icon.Image = velronia.My.Resources.Resources.exe;
                    break;
            }
            item.Icon.BackColor = Color.Transparent;
            // Tag keeps the full path so the finish handler can open exactly this file.
            item.Tag = fullPath;
            item.Width = this.DSkinListBox1.Width;
            this.DSkinListBox1.Items.Add(item);
            // isDownloading is one shared flag, not a counter. Any download finishing or failing
            // sets it back to 0.
            velronia.公共变量.isDownloading = 1;
            this.TotalReceive = 0;
            velronia.入口函数.主程序.按钮4.start闪烁();
            // The engine gets only the last path segment as its file name and the directory
            // separately.
            ThunterDownload download = new ThunterDownload(url, Conversions.ToString(this.getFileName(fullPath)), path);
            // percent arrives as a fraction. 0.456 becomes a bar value of Math.Round(45.6) = 46
            // and the text "%46". A speed of 2,500,000 shows as "2.5", and receive1 of 12,345,678
            // shows as "12.35" MB, with one million bytes to the megabyte.
            download.OnDownloading += delegate (float percent, int speed, XL.DOWN_TASK_STATUS status, long receive1)
            {
                item.DuiProgressBar1.Value = checked((int)Math.Round((double)(percent * 100f)));
                item.speedLabel.Text = ((double)speed / 1000000.0).ToString("f1") + "MB/s (迅雷云加速)";
                item.Desc.Text = "%" + (percent * 100f).ToString("f0");
                // Keeps the percentage text right-aligned to the end of the progress bar whatever
                // the text width.
                item.Desc.Left = item.DuiProgressBar1.Left + item.DuiProgressBar1.Width - item.Desc.Width;
                item.sizeLabel.Text = "已下载" + ((double)receive1 / 1000000.0).ToString("f2") + "MB";
            };
            download.OnDownloadFinish += delegate (System.String szFilename)
            {
                velronia.入口函数.主程序.按钮4.stop闪烁();
                // Doubling single quotes keeps a name such as it's.zip inside the SQL string
                // literal as it''s.zip. The row is written before refreshALL so the reload already
                // includes it.
                velronia.mode_sqlite.setSQLite("insert into data_download(fullpath,status) values('" + (path + "\\" + szFilename).Replace("'", "''") + "','下载完成')");
                this.DownloadingCount--;
                this.DSkinListBox1.Items.Remove(item);
                this.refreshALL();
                velronia.公共变量.isDownloading = 0;
                // ProcessStartInfo on a file path opens it with its associated program, using the
                // path stored in Tag at start.
                if (isOpen)
                {
                    System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
                    processStartInfo.FileName = Conversions.ToString(item.Tag);
                    System.Diagnostics.Process.Start(processStartInfo);
                }
            };
            // The failed row is removed and the flag cleared. No database row is written for it.
            download.OnDownloadError += delegate ()
            {
                velronia.入口函数.主程序.按钮4.stop闪烁();
                this.DownloadingCount--;
                this.DSkinListBox1.Items.Remove(item);
                this.refreshALL();
                velronia.公共变量.isDownloading = 0;
            };
            download.start();
            return result;
        }

        /// <summary>
        /// Rebuilds the history rows. The work runs through 功能函数_新_.MyThread, and every control
        /// access is marshalled back with Invoke. Running transfers stay in the list. Always
        /// returns null.
        /// </summary>
        public Object refreshALL()
        {
            velronia.功能函数_新_.MyThread(this, delegate (System.Object a0, System.EventArgs a1)
            {
                base.Invoke(new velronia.ProcessCallback(delegate ()
                {
                    // Walks backwards so removing an item does not shift the indexes still to
                    // visit. Only 下载item rows are removed, so 下载中item rows for running transfers
                    // remain.
                    for (int i = this.DSkinListBox1.Items.Count - 1; i >= 0; i--)
                    {
                        if (this.DSkinListBox1.Items[i] is velronia.下载item)
                        {
                            this.DSkinListBox1.Items.Remove(this.DSkinListBox1.Items[i]);
                        }
                    }
                }));
                base.Invoke(new velronia.ProcessCallback(delegate ()
                {
                    this.DSkinListBox1.LayoutContent();
                }));
                // Newest records come first because of order by id desc. The reader stays open for
                // the whole callback, so every row is processed inside it.
                velronia.mode_sqlite.getSQLite("select * from data_download order by id desc", delegate (System.Data.SQLite.SQLiteDataReader rd)
                {
                    while (rd.Read())
                    {
                        velronia.下载item d = new velronia.下载item();
                        // The row is added before its fields are filled. Each Invoke blocks until
                        // the UI thread has run it, so the steps for one record complete in order.
                        base.Invoke(new velronia.ProcessCallback(delegate ()
                        {
                            this.DSkinListBox1.Items.Add(d);
                        }));
                        // If the fullpath column cannot be read, localPath stays null. The later
                        // lookups then fail inside their own try blocks and the row keeps its
                        // default text and icon.
                        string localPath = null;
                        try
                        {
                            localPath = rd["fullpath"].ToString();
                        }
                        catch (System.Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        base.Invoke(new velronia.ProcessCallback(delegate ()
                        {
                            try
                            {
                                d.Width = this.DSkinListBox1.Width;
                                d.Title.Text = Conversions.ToString(this.getFileName(localPath));
                                // Shows the size from getFileSize, so a file that has been moved
                                // or deleted shows "0.0MB" instead of failing.
                                d.Miaoshu.Text = Conversions.ToString(this.getFileSize(localPath));
                            }
                            catch (System.Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }));
                        // The icon comes from the shell association first. The extension table
                        // below is used only when extraction returns null, for example when the
                        // file no longer exists.
                        System.Drawing.Image image = null;
                        try
                        {
                            image = this.getFileImage(localPath);
                        }
                        catch (System.Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        try
                        {
                            if (image == null)
                            {
                                // Uses the same last-dot extraction as the start methods, applied
                                // to the full path. This table has no rar, gif or x-suffixed
                                // office types, and anything unmatched gets _default.
                                string text2 = Strings.Split(localPath, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)[Information.UBound(Strings.Split(localPath, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary), 1)];
                                switch (text2)
                                {
                                    case "exe":
                                        image = velronia.My.Resources.Resources.exe;
                                        break;
                                    case "zip":
                                        image = velronia.My.Resources.Resources.zip;
                                        break;
                                    case "pdf":
                                        image = velronia.My.Resources.Resources.pdf;
                                        break;
                                    case "jpg":
                                        image = velronia.My.Resources.Resources.pic;
                                        break;
                                    case "png":
                                        image = velronia.My.Resources.Resources.pic;
                                        break;
                                    case "doc":
                                        image = velronia.My.Resources.Resources.word;
                                        break;
                                    case "mp3":
                                        image = velronia.My.Resources.Resources.audio;
                                        break;
                                    case "ppt":
                                        image = velronia.My.Resources.Resources.ppt;
                                        break;
                                    case "txt":
                                        image = velronia.My.Resources.Resources.text;
                                        break;
                                    case "avi":
                                        image = velronia.My.Resources.Resources.video;
                                        break;
                                    case "xls":
                                        image = velronia.My.Resources.Resources.excel;
                                        break;
                                    default:
                                        image = velronia.My.Resources.Resources._default;
                                        break;
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        base.Invoke(new velronia.ProcessCallback(delegate ()
                        {
                            try
                            {
                                d.Icon.Image = image;
                                d.Tag = localPath;
                                // rd is read inside the Invoke. This is valid because Invoke is
                                // synchronous and the reader has not yet moved to the next record.
                                // sqlid links the row to its table id.
                                d.sqlid = rd["id"].ToString();
                            }
                            catch (System.Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                ProjectData.ClearProjectError();
                            }
                        }));
                    }
                    base.Invoke(new velronia.ProcessCallback(delegate ()
                    {
                        this.DSkinListBox1.LayoutContent();
                        // The count includes running transfer rows, so the empty-list picture
                        // appears only when there is neither history nor an active download.
                        if (this.DSkinListBox1.Items.Count < 1)
                        {
                            this.DSkinPictureBox2.Visible = true;
                        }
                        else
                        {
                            this.DSkinPictureBox2.Visible = false;
                        }
                    }));
                });
            }, null);
            return null;
        }

        /// <summary>
        /// Downloads url to localPath with WebClient and tracks it in a new row. If a file already
        /// exists at that path, the target gets a new name in the same directory. Always returns
        /// null.
        /// </summary>
        public Object startDownload(string url, string localPath)
        {
            object result = null;
            // FileSystem.Dir returns an empty string when no normal file matches the path, so a
            // non-empty result means the file already exists.
            if (Operators.CompareString(FileSystem.Dir(localPath, FileAttribute.Normal), "", false) != 0)
            {
                // getFileDirectory keeps the trailing separator. The new name is the number from
                // 功能函数_新_.toUnix for the current time, an underscore, and the name getFileName
                // extracts from url.
                string text = this.getFileDirectory(localPath);
                string text2 = "\\";
                int num = velronia.功能函数_新_.toUnix(DateAndTime.Now);
                localPath = Conversions.ToString(Operators.ConcatenateObject(text + text2 + num.ToString() + "_", this.getFileName(url.Replace("/", "\\"))));
            }
            WebClient client = new WebClient();
            // Setting Proxy to null makes this WebClient connect directly, without the system
            // proxy settings.
            client.Proxy = null;
            this.DownloadingCount++;
            velronia.下载中item item = new velronia.下载中item(client, localPath);
            this.download_array.Add(item);
            item.Text.Text = Conversions.ToString(this.getFileName(localPath));
            item.Icon.Image = null;
            string text3 = Strings.Split(item.Text.Text, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)[Information.UBound(Strings.Split(item.Text.Text, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary), 1)];
            switch (text3)
            {
                case "rar":
                    item.Icon.Image = velronia.My.Resources.Resources.zip;
                    break;
                case "zip":
                    item.Icon.Image = velronia.My.Resources.Resources.zip;
                    break;
                case "mp3":
                    item.Icon.Image = velronia.My.Resources.Resources.audio;
                    break;
                case "jpg":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "png":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "gif":
                    item.Icon.Image = velronia.My.Resources.Resources.pic;
                    break;
                case "pdf":
                    item.Icon.Image = velronia.My.Resources.Resources.pdf;
                    break;
                case "txt":
                    item.Icon.Image = velronia.My.Resources.Resources.text;
                    break;
                case "ppt":
                    item.Icon.Image = velronia.My.Resources.Resources.ppt;
                    break;
                case "pptx":
                    item.Icon.Image = velronia.My.Resources.Resources.ppt;
                    break;
                case "xls":
                    item.Icon.Image = velronia.My.Resources.Resources.excel;
                    break;
                case "xlsx":
                    item.Icon.Image = velronia.My.Resources.Resources.excel;
                    break;
                case "doc":
                    item.Icon.Image = velronia.My.Resources.Resources.word;
                    break;
                case "docx":
                    item.Icon.Image = velronia.My.Resources.Resources.word;
                    break;
                default:
                    item.Icon.Image = velronia.My.Resources.Resources.exe;
                    break;
            }
            item.Icon.BackColor = Color.Transparent;
            item.Tag = localPath;
            item.Width = this.DSkinListBox1.Width;
            this.DSkinListBox1.Items.Add(item);
            velronia.公共变量.isDownloading = 1;
            client.DownloadProgressChanged += delegate (System.Object sender, System.Net.DownloadProgressChangedEventArgs e)
            {
                // ProgressPercentage is already 0 to 100, so it goes straight to the bar and the
                // main button. sizeLabel shows the raw byte count, for example "524288", not
                // megabytes.
                velronia.入口函数.主程序.按钮4.setProgress(e.ProgressPercentage);
                item.DuiProgressBar1.Value = e.ProgressPercentage;
                item.Desc.Text = "%" + e.ProgressPercentage.ToString();
                item.Desc.Left = item.DuiProgressBar1.Left + item.DuiProgressBar1.Width - item.Desc.Width;
                item.sizeLabel.Text = Conversions.ToString(e.BytesReceived);
            };
            // The completed handler sends the main button to 100 and calls setPoint(1). It then
            // stores item.Tag, which holds the possibly renamed target path, when the transfer
            // succeeded, before reloading the history.
            client.DownloadFileCompleted += delegate (System.Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                velronia.入口函数.主程序.按钮4.setProgress(100);
                velronia.入口函数.主程序.按钮4.setPoint(1);
                if (e.Error == null && !e.Cancelled)
                {
                    velronia.mode_sqlite.setSQLite("insert into data_download(fullpath,status) values('" + Conversions.ToString(item.Tag).Replace("'", "''") + "','下载完成')");
                }
                this.DownloadingCount--;
                this.DSkinListBox1.Items.Remove(item);
                this.refreshALL();
                velronia.公共变量.isDownloading = 0;
            };
            // Returns at once. The transfer and the two handlers above run later as WebClient
            // raises its events.
            client.DownloadFileAsync(new System.Uri(url), localPath);
            return result;
        }

        /// <summary>
        /// Reports size in megabytes of one million bytes with one decimal. 1,234,567 bytes gives
        /// 1.234567, shown as "1.2MB". Any failure, such as a missing file, gives "0.0MB".
        /// </summary>
        public Object getFileSize(string localPath)
        {
            object result;
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(localPath);
                double num = System.Convert.ToDouble((double)fileInfo.Length / 1000000.0);
                result = num.ToString("0.0") + "MB";
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = "0.0MB";
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Returns the text after the last backslash. "C:\dl\a.zip" gives "a.zip", and a string
        /// with no backslash is returned whole.
        /// </summary>
        public Object getFileName(string localPath)
        {
            return localPath.Split(new char[]
            {
                '\\'
            })[Information.UBound(localPath.Split(new char[]
            {
                '\\'
            }), 1)];
        }

        /// <summary>
        /// Returns the associated icon as a bitmap. On any exception it returns null, and callers
        /// use that null to fall back to the extension table.
        /// </summary>
        public System.Drawing.Image getFileImage(string localPath)
        {
            System.Drawing.Image result;
            try
            {
                using (System.Drawing.Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(localPath))
                {
                    result = icon.ToBitmap();
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = null;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Removes the file name from the path. "C:\dl\a.zip" gives "C:\dl\" with the trailing
        /// backslash kept.
        /// </summary>
        public string getFileDirectory(string localPath)
        {
            return localPath.Replace(Conversions.ToString(this.getFileName(localPath)), "");
        }

        /// <summary>
        /// Cancelling the close and hiding instead keeps this instance alive, so running transfers,
        /// their rows and the counters survive when the window is reopened.
        /// </summary>
        private void Form_下载管理_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            base.Hide();
        }

        /// <summary>
        /// Shows the new-download form with the same TopMost setting, centred over 主程序. With 主程序 at
        /// Left 100 and Width 1000 and a 400-wide form, Left is 100 + 300 = 400.
        /// </summary>
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            velronia.My.MyProject.Forms.form_新建下载.Show();
            velronia.My.MyProject.Forms.form_新建下载.TopMost = base.TopMost;
            velronia.My.MyProject.Forms.form_新建下载.Left = checked((int)Math.Round(velronia.入口函数.主程序.Left + (velronia.入口函数.主程序.Width - velronia.My.MyProject.Forms.form_新建下载.Width) / 2.0));
            velronia.My.MyProject.Forms.form_新建下载.Top = checked((int)Math.Round(velronia.入口函数.主程序.Top + (velronia.入口函数.主程序.Height - velronia.My.MyProject.Forms.form_新建下载.Height) / 2.0));
        }

        /// <summary>
        /// Clears history only after the confirm dialog returns OK. Deleting every data_download
        /// row and then calling refreshALL leaves only running transfers in the list.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            velronia.My.MyProject.Forms.Form_询问框.content = "确认清空所有下载内容？";
            if (velronia.My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
            {
                velronia.mode_sqlite.setSQLite("delete from data_download");
                this.refreshALL();
            }
        }

        /// <summary>
        /// Centres the form on the primary screen's working area every time visibility changes. A
        /// 1920x1040 area with a 491x321 form gives Left Math.Round(714.5) = 714 and Top
        /// Math.Round(359.5) = 360.
        /// </summary>
        private void Form_下载管理_VisibleChanged(object sender, EventArgs e)
        {
            base.Left = checked((int)Math.Round((double)(checked((double)System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width) - (double)base.Width) / 2.0));
            base.Top = checked((int)Math.Round((double)(checked((double)System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) - (double)base.Height) / 2.0));
        }

        /// <summary>
        /// Restarting the timer on each keystroke delays the search. Typing "abc" quickly resets
        /// the 200 ms wait three times and produces a single refresh.
        /// </summary>
        private void 搜索_TextChanged(object sender, EventArgs e)
        {
            this.Timer1.Enabled = false;
            this.Timer1.Enabled = true;
        }

        /// <summary>
        /// The timer is turned off after the refresh starts, so one pause in typing triggers
        /// exactly one search.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            this.refreshALL(this.搜索.Text);
            this.Timer1.Enabled = false;
        }

        /// <summary>
        /// Filtered rebuild. It clears the history rows, keeping running transfers, and re-adds only
        /// history entries whose file name contains text, case-sensitively. An empty text shows
        /// everything, because InStr returns 1 for an empty search string.
        /// </summary>
        private void refreshALL(string text)
        {
            velronia.功能函数_新_.MyThread(this, delegate (System.Object a0, System.EventArgs a1)
            {
                base.Invoke(new velronia.ProcessCallback(delegate ()
                {
                    for (int i = this.DSkinListBox1.Items.Count - 1; i >= 0; i--)
                    {
                        if (this.DSkinListBox1.Items[i] is velronia.下载item)
                        {
                            this.DSkinListBox1.Items.Remove(this.DSkinListBox1.Items[i]);
                        }
                    }
                }));
                base.Invoke(new velronia.ProcessCallback(delegate ()
                {
                    this.DSkinListBox1.LayoutContent();
                }));
                velronia.mode_sqlite.getSQLite("select * from data_download order by id desc", delegate (System.Data.SQLite.SQLiteDataReader rd)
                {
                    while (rd.Read())
                    {
                        // Rows are built on the worker thread and only the Items.Add call goes
                        // through Invoke.
                        velronia.下载item d = new velronia.下载item();
                        d.Width = this.DSkinListBox1.Width;
                        string text2 = rd["fullpath"].ToString();
                        try
                        {
                            d.Title.Text = Conversions.ToString(this.getFileName(text2));
                            // InStr returns 0 when text does not occur in the name. Such a row is
                            // disposed and skipped, and continue leaves the try without adding it.
                            if (Strings.InStr(Conversions.ToString(this.getFileName(text2)), text, Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                            {
                                d.Dispose();
                                continue;
                            }
                            d.Miaoshu.Text = Conversions.ToString(this.getFileSize(text2));
                            System.Drawing.Image image = this.getFileImage(text2);
                            if (image == null)
                            {
                                string text3 = Strings.Split(text2, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)[Information.UBound(Strings.Split(text2, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary), 1)];
                                switch (text3)
                                {
                                    case "exe":
                                        image = velronia.My.Resources.Resources.exe;
                                        break;
                                    case "zip":
                                        image = velronia.My.Resources.Resources.zip;
                                        break;
                                    case "pdf":
                                        image = velronia.My.Resources.Resources.pdf;
                                        break;
                                    case "jpg":
                                        image = velronia.My.Resources.Resources.pic;
                                        break;
                                    case "png":
                                        image = velronia.My.Resources.Resources.pic;
                                        break;
                                    case "doc":
                                        image = velronia.My.Resources.Resources.word;
                                        break;
                                    case "mp3":
                                        image = velronia.My.Resources.Resources.audio;
                                        break;
                                    case "ppt":
                                        image = velronia.My.Resources.Resources.ppt;
                                        break;
                                    case "txt":
                                        image = velronia.My.Resources.Resources.text;
                                        break;
                                    case "avi":
                                        image = velronia.My.Resources.Resources.video;
                                        break;
                                    case "xls":
                                        image = velronia.My.Resources.Resources.excel;
                                        break;
                                    default:
                                        image = velronia.My.Resources.Resources._default;
                                        break;
                                }
                            }
                            d.Icon.Image = image;
                            d.Tag = text2;
                            d.sqlid = rd["id"].ToString();
                        }
                        catch (System.Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                        base.Invoke(new velronia.ProcessCallback(delegate ()
                        {
                            this.DSkinListBox1.Items.Add(d);
                        }));
                    }
                    base.Invoke(new velronia.ProcessCallback(delegate ()
                    {
                        this.DSkinListBox1.LayoutContent();
                    }));
                });
            }, null);
        }

        /// <summary>
        /// Runs the same filtered refresh as the timer, without waiting for the typing delay.
        /// </summary>
        private void DuiButton1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.refreshALL(this.搜索.Text);
        }
    }
}
