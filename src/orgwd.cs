/*
 * Three pop-up menu forms share one pattern: the constructor sets up a borderless list box
 * (DSkinListBox3) with its scroll bar hidden, callers fill it through _add菜单项目, and the form grows
 * to fit its entries. Each call builds a listItem2 at the form's current width, wires the caller's
 * click handler to it, appends it, re-lays out the list, and resets the form height from the item
 * count. A relayout also runs whenever visibility changes, so entries added while hidden are
 * placed correctly when shown. The third class also opens at the mouse pointer and overrides
 * WndProc so clicking it never takes activation away from the window that opened it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using DSkin.DirectUI;
using DSkin;
using DSkin.Controls;

namespace velronia
{
    public partial class layer_chrome收藏夹菜单:class_layer_form
    {
        /// <summary>
        /// Sets form and key1 before InitializeComponent builds the controls; the scroll bar is
        /// hidden because the form is resized to show every item instead of scrolling.
        /// </summary>
        public layer_chrome收藏夹菜单(主程序 网址框)
        {
            this.form = null;
            this.key1 = "";
            InitializeComponent();
            this.主程序 = 网址框;
            this.DSkinListBox3.ShowScrollBar = false;
            // Re-runs layout on every show and hide, so items added to a hidden menu are
            // positioned before it appears.
            this.VisibleChanged += delegate (System.Object a0, System.EventArgs a1)
            {
                DSkinListBox3.LayoutContent();
            };
        }
        /// <summary>
        /// Adds one entry and returns it so the caller can keep or change it; title is always set,
        /// setTopColor equal to exactly 1 draws a light gray separator above the entry (any other
        /// value is ignored), and image must be a Bitmap or the cast throws.
        /// </summary>
        public listItem2 _add菜单项目(string title, System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1,
            int setTopColor=0 , System.Drawing.Image image = null, string desc = "") 
        {
            listItem2 temp = new listItem2();
            temp.Width = this.Width;
            temp.Left = 0;
            if (setTopColor == 1)
            {
                temp.Borders.TopColor = Color.LightGray;
            }
            // The image is scaled to 16 by 16 pixels so every icon takes the same space regardless
            // of its source size.
            if (image != null)
            {
                temp.setImage(DSkin.Common.SkinTools.ResizeBitmap((System.Drawing.Bitmap)image, 16, 16));
            }
            temp.setText(title);
            // The second text line is only set when desc has content, so entries without a
            // description keep a single line.
            if (!string.IsNullOrEmpty(desc))
            {
                temp.setText2(desc);
            }
            temp.MouseClick += event1;
            this.DSkinListBox3.Items.Add(temp);
            this.DSkinListBox3.LayoutContent();
            // Height assumes all items share the first item's height; Items[0] always exists
            // because an item was just added. With 4 items of height 30 the form becomes 4 * 30 +
            // 22 = 142 pixels tall.
            this.Height = this.DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height+22;
            return temp;
        }


    }
    /// <summary>
    /// Title-bar menu built the same way as the bookmarks menu; it differs only in placing its list
    /// box at y = 1 instead of 3.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class layer_chrome标题菜单 : class_layer_form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in finally, so the form is still torn down if disposing the
            // components container throws.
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
        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        public 主程序 form;
        public string key1;
        private 主程序 主程序;
        public virtual DSkin.Controls.DSkinListBox DSkinListBox3
        {
            get
            {
                return _DSkinListBox3;
            }
            // A Synchronized setter locks on the form instance, so concurrent assignments to the
            // list box reference are serialized.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox3 = value;
            }
        }
        public listItem2 selectItem;
        public string str;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Value = 0.0D;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 200;
            this.DSkinListBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(9, 1);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(214, 115);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0.0D;
            // 
            // DSkinListBox2
            // 
            this.DSkinListBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(208, 113);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0.0D;
            // 
            // layer_chrome标题菜单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 135);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_chrome标题菜单";
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
        {
            get
            {
                return _DSkinListBox2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }
        /// <summary>
        /// Same setup as the bookmarks menu: hidden scroll bar and a relayout whenever visibility
        /// changes.
        /// </summary>
        public layer_chrome标题菜单(主程序 网址框)
        {
            this.form = null;
            this.key1 = "";
            InitializeComponent();
            this.主程序 = 网址框;
            this.DSkinListBox3.ShowScrollBar = false;
            this.VisibleChanged += delegate (System.Object a0, System.EventArgs a1)
            {
                DSkinListBox3.LayoutContent();
            };
        }
        /// <summary>
        /// Same rules as the bookmarks menu's method: setTopColor 1 adds a gray top border, image
        /// must be a Bitmap, and an empty desc leaves the second line unset.
        /// </summary>
        public listItem2 _add菜单项目(string title, System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1,
            int setTopColor = 0, System.Drawing.Image image = null, string desc = "")
        {
            listItem2 temp = new listItem2();
            temp.Width = this.Width;
            temp.Left = 0;
            if (setTopColor == 1)
            {
                temp.Borders.TopColor = Color.LightGray;
            }
            if (image != null)
            {
                temp.setImage(DSkin.Common.SkinTools.ResizeBitmap((System.Drawing.Bitmap)image, 16, 16));
            }
            temp.setText(title);
            if (!string.IsNullOrEmpty(desc))
            {
                temp.setText2(desc);
            }
            temp.MouseClick += event1;
            this.DSkinListBox3.Items.Add(temp);
            this.DSkinListBox3.LayoutContent();
            // Each call recomputes height from the count, so the form grows by one item height per
            // entry plus a fixed 22-pixel margin.
            this.Height = this.DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22;
            return temp;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox1")]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox2")]
        private DSkin.Controls.DSkinListBox _DSkinListBox2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox3")]
        private DSkin.Controls.DSkinListBox _DSkinListBox3;
    }
    /// <summary>
    /// Context menu form that can be shown without becoming the active window, so the browser
    /// window keeps keyboard focus while the menu is clicked.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class class_layer菜单类 : class_layer_form
    {   
        #region winform子模态窗体激活按钮特性
        /// <summary>
        /// Win32 message and return codes used by WndProc; the values match the published Windows
        /// constants of the same names.
        /// </summary>
        private const int WM_ACTIVATE = 0x0006;
        private const int WM_ACTIVATEAPP = 0x001C;
        private const int WM_NCACTIVATE = 0x0086;
        private const int WA_INACTIVE = 0;
        private const int WM_MOUSEACTIVATE = 0x0021;
        private const int MA_NOACTIVATE = 3;

        [DllImport("USER32.DLL", EntryPoint = "SetActiveWindow")]
        private static extern IntPtr SetActiveWindow(IntPtr Handle);

        /// <summary>
        /// Intercepts activation messages; everything else, and WM_NCACTIVATE after handling, goes
        /// to the base form unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Answering MA_NOACTIVATE makes Windows deliver the click without activating this
            // form, so the menu entry still receives the mouse click.
            if ((m.Msg == WM_MOUSEACTIVATE))
            {
                m.Result = new System.IntPtr(MA_NOACTIVATE);
            }
            else if (m.Msg == WM_NCACTIVATE)
            {
                // The low word of WParam is tested, so only an activating WM_NCACTIVATE (anything
                // other than WA_INACTIVE) passes activation on: to the handle in LParam when one
                // is given, otherwise SetActiveWindow is called with a zero handle.
                if (((int)m.WParam & 0xFFFF) != WA_INACTIVE)
                {
                    if (m.LParam != System.IntPtr.Zero)
                    {
                        SetActiveWindow(m.LParam);
                    }
                    else
                    {
                        SetActiveWindow(new System.IntPtr(0));
                    }
                }
                // The base handler still runs after activation is passed on, so the form's
                // non-client painting for this message is kept.
                base.WndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion
        /// <summary>
        /// Unlike the other two menus, visibility also decides where the form opens and whether mh
        /// is enabled.
        /// </summary>
        public class_layer菜单类(主程序 网址框)
        {
            this.form = null;
            this.key1 = "";
            InitializeComponent();
            this.主程序 = 网址框;
            this.DSkinListBox3.ShowScrollBar = false;
            // On show the list is laid out, the form's top-left corner moves to the mouse pointer
            // and mh is enabled; on hide mh is disabled, so it is only enabled while the menu is
            // on screen.
            this.VisibleChanged += delegate (System.Object a0, System.EventArgs a1)
            {
                if (this.Visible == true)
                {
                    this.DSkinListBox3.LayoutContent();
                    // Cursor.Position is in screen coordinates, which matches Location for a
                    // top-level form.
                    this.Location = Cursor.Position;
                    this.mh.Enabled = true;
                }else
                {
                    this.mh.Enabled = false;
                }
            };
        }
        /// <summary>
        /// Differs from the other menus: there is no separator option, and str is stored on the
        /// item so a shared click handler can tell entries apart through the sender.
        /// </summary>
        public listItem2 _add菜单项目(string title, System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs> event1, string str = "",
            System.Drawing.Image image = null, string desc = "")
        {
            listItem2 temp = new listItem2();
            temp.Width = this.Width;
            temp.Left = 0;

            temp.str = str;
            // setText2 is called for every entry, even when desc is empty, unlike the other two
            // menus.
            temp.setText2( desc);
            if (image != null)
            {
                temp.setImage(DSkin.Common.SkinTools.ResizeBitmap((System.Drawing.Bitmap)image, 16, 16));
            }
            temp.setText(title);
            temp.MouseClick += event1;
            this.DSkinListBox3.Items.Add(temp);
            this.DSkinListBox3.LayoutContent();
            // The list box is 232 wide at 9 from the left inside a 250-wide form; the height
            // follows the same count times first-item height plus 22 rule.
            this.Height = this.DSkinListBox3.Items.Count * DSkinListBox3.Items[0].Height + 22;
            return temp;
        }


        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Same disposal order as the other menus: owned components first, then the base form
            // in finally.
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

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        public 主程序 form;
        public string key1;
        private 主程序 主程序;
        /// <summary>
        /// DSkinListBox3 is the only list box that receives entries; DSkinListBox1 is never added
        /// to the form's controls, and DSkinListBox2 is added but never filled.
        /// </summary>
        public virtual DSkin.Controls.DSkinListBox DSkinListBox3
        {
            get
            {
                return _DSkinListBox3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox3 = value;
            }
        }
        public listItem2 selectItem;
        public string str;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Value = 0.0D;
            // 
            // DSkinListBox2
            // 
            this.DSkinListBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(226, 319);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0.0D;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 200;
            // 
            // DSkinListBox3
            // 
            this.DSkinListBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(9, 1);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(232, 321);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0.0D;
            // 
            // layer_chrome菜单2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 341);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_chrome菜单2";
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
            this.ResumeLayout(false);

        }
        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
        {
            get
            {
                return _DSkinListBox2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        /// <summary>
        /// Backing fields for the designer properties; AccessedThroughProperty ties each field to
        /// its property name.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox1")]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox2")]
        private DSkin.Controls.DSkinListBox _DSkinListBox2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox3")]
        private DSkin.Controls.DSkinListBox _DSkinListBox3;
    }
}
