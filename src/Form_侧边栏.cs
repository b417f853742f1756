/*
 * Shows a fixed-width borderless bar with four icon boxes, and hovering an icon opens one shared
 * slide-out panel lined up with it. dMouseMove creates the panel c on first use, then shows and
 * widens it and sets its image and click action from the hovered icon's Tag. SetClickHandler keeps
 * at most one of this form's handlers attached to c.myClick, and a click on the panel loads the
 * portal page whose id matches that Tag into the selected browser tab. InitializeComponent must
 * run before the constructor wires events, because d1 to d4 stay null until it assigns them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [DesignerGenerated()]
    public class Form_侧边栏 : class_form
    {


        /// <summary>
        /// Stays null until the first MouseMove over an icon; after that the same panel is reused
        /// and never recreated here.
        /// </summary>
        public Form_侧边栏_item c = null;

        /// <summary>
        /// The delegate instance last added to c.myClick, kept so the exact same instance can be
        /// removed before the next one is added.
        /// </summary>
        private Form_侧边栏_item.myClickEventHandler clickHandler;

        /// <summary>
        /// Together with c.Visible, lets dMouseMove skip all work while the pointer keeps moving
        /// over the icon that already set up the panel.
        /// </summary>
        private DSkinPictureBox lastHovered;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            checked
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
        }
        /// <summary>
        /// Each SetChildIndex call moves one icon to index 0, so d4, moved last, ends up frontmost.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.d1 = new DSkinPictureBox();
            this.d2 = new DSkinPictureBox();
            this.d3 = new DSkinPictureBox();
            this.d4 = new DSkinPictureBox();
            this.SuspendLayout();
            this.d1.Image = null;
            this.d1.Images = null;
            this.d1.Location = new System.Drawing.Point(2, 32);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(50, 68);
            this.d1.TabIndex = 87;
            this.d1.Tag = "1";
            this.d1.Text = "DSkinPictureBox1";
            this.d2.Image = null;
            this.d2.Images = null;
            this.d2.Location = new System.Drawing.Point(2, 113);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(50, 68);
            this.d2.TabIndex = 87;
            this.d2.Tag = "2";
            this.d2.Text = "DSkinPictureBox1";
            this.d3.Image = null;
            this.d3.Images = null;
            this.d3.Location = new System.Drawing.Point(2, 195);
            this.d3.Name = "d3";
            this.d3.Size = new System.Drawing.Size(50, 68);
            this.d3.TabIndex = 87;
            this.d3.Tag = "3";
            this.d3.Text = "DSkinPictureBox1";
            this.d4.Image = null;
            this.d4.Images = null;
            this.d4.Location = new System.Drawing.Point(2, 275);
            this.d4.Name = "d4";
            this.d4.Size = new System.Drawing.Size(50, 68);
            this.d4.TabIndex = 88;
            this.d4.Tag = "4";
            this.d4.Text = "DSkinPictureBox1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = velronia.My.Resources.Resources._5;
            this.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new System.Drawing.Size(54, 670);
            base.Controls.Add(this.d4);
            base.Controls.Add(this.d3);
            base.Controls.Add(this.d2);
            base.Controls.Add(this.d1);
            DuiBackgroundRender.BorderColor = Color.Silver;
            this.MaximumSize = new System.Drawing.Size(54, 5000);
            base.Name = "Form_侧边栏";
            base.Controls.SetChildIndex(this.d1, 0);
            base.Controls.SetChildIndex(this.d2, 0);
            base.Controls.SetChildIndex(this.d3, 0);
            base.Controls.SetChildIndex(this.d4, 0);
            base.ResumeLayout(false);

        }

        private IContainer components;
        internal virtual DSkinPictureBox d1
        {
            get
            {
                return this._d1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._d1 = value;
            }
        }

        [AccessedThroughProperty("d1")]
        private DSkinPictureBox _d1;
        internal virtual DSkinPictureBox d2
        {
            get
            {
                return this._d2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._d2 = value;
            }
        }

        [AccessedThroughProperty("d2")]
        private DSkinPictureBox _d2;
        internal virtual DSkinPictureBox d3
        {
            get
            {
                return this._d3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._d3 = value;
            }
        }
        [AccessedThroughProperty("d3")]
        private DSkinPictureBox _d3;
        internal virtual DSkinPictureBox d4
        {
            get
            {
                return this._d4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._d4 = value;
            }
        }

        [AccessedThroughProperty("d4")]
        private DSkinPictureBox _d4;
        public Form_侧边栏()
        {
            checked
            {
                this.InitializeComponent();
                base.MoveMode = MoveModes.None;
                base.ShowShadow = false;
                this._changeCloseStyle(2);
                this._showCloseBtn = false;
                this.ShowSystemButtons = false;
                this.d1.MouseMove += this.dMouseMove;
                this.d2.MouseMove += this.dMouseMove;
                this.d3.MouseMove += this.dMouseMove;
                this.d4.MouseMove += this.dMouseMove;
                // Leaving an icon has no effect, because dMouseLeave is empty and the panel is not
                // hidden here.
                this.d1.MouseLeave += (s, ev) => this.dMouseLeave(s, ev as MouseEventArgs);
                this.d2.MouseLeave += (s, ev) => this.dMouseLeave(s, ev as MouseEventArgs);
                this.d3.MouseLeave += (s, ev) => this.dMouseLeave(s, ev as MouseEventArgs);
                this.d4.MouseLeave += (s, ev) => this.dMouseLeave(s, ev as MouseEventArgs);
            }
        }

        /// <summary>
        /// Runs on every MouseMove over an icon, not only on entry.
        /// </summary>
        public void dMouseMove(object sender, MouseEventArgs e)
        {
            checked
            {
                DSkinPictureBox @d = (DSkinPictureBox)sender;
                int width;
                if (this.c == null)
                {
                    this.c = new Form_侧边栏_item();
                }
                // Moving to another icon, or hovering again after the panel was hidden, fails this
                // test and repeats the show, placement and image choice.
                if (this.c.Visible && this.lastHovered == @d)
                {
                    return;
                }
                this.lastHovered = @d;
                this.c.Show(this);
                // In this checked block an overflowing sum would throw OverflowException rather
                // than wrap.
                this.c.Left = this.Left + 1;
                // The icon's Location is in client coordinates, so PointToScreen is needed. For
                // example, d2 at y 113 on a form whose client area starts at screen y 200 gives a
                // panel Top of 313.
                this.c.Top = base.PointToScreen(@d.Location).Y;
                width = 252;
                // The completion callback is empty, so nothing waits for the effect to finish.
                this.c.DoEffect(1, width, 100, "Width", finished => { });
                object tag = @d.Tag;
                // A Tag outside "1" to "4" shows the panel but keeps the previous image and
                // handler, so a click then opens the previously chosen page.
                if (Operators.ConditionalCompareObjectEqual(tag, "1", false))
                {
                    this.c._image = velronia.My.Resources.Resources._1;
                    this.SetClickHandler(() => OpenSideBarPage("1"));
                }
                else if (Operators.ConditionalCompareObjectEqual(tag, "2", false))
                {
                    this.c._image = velronia.My.Resources.Resources._2;
                    this.SetClickHandler(() => OpenSideBarPage("2"));
                }
                else if (Operators.ConditionalCompareObjectEqual(tag, "3", false))
                {
                    this.c._image = velronia.My.Resources.Resources._3;
                    this.SetClickHandler(() => OpenSideBarPage("3"));
                }
                else if (Operators.ConditionalCompareObjectEqual(tag, "4", false))
                {
                    this.c._image = velronia.My.Resources.Resources._4;
                    this.SetClickHandler(() => OpenSideBarPage("4"));
                }
            }
        }

        /// <summary>
        /// Called only after dMouseMove has created c. Removing the old handler first means one
        /// click fires one page load instead of one per hover.
        /// </summary>
        private void SetClickHandler(Form_侧边栏_item.myClickEventHandler handler)
        {
            if (this.clickHandler != null)
            {
                this.c.myClick -= this.clickHandler;
            }
            this.clickHandler = handler;
            this.c.myClick += this.clickHandler;
        }

        /// <summary>
        /// The id is appended as text to the query string. The selected tab is looked up at click
        /// time, not at hover time.
        /// </summary>
        private static void OpenSideBarPage(string id)
        {
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.sidebar-portal.example/browser_pc/left_bar.php?id=" + id);
        }

        public void dMouseLeave(object sender, MouseEventArgs e)
        {
        }

    }
}
