/*
 * Defines a small borderless sidebar item window that shows a centered background image, hides
 * itself as soon as the mouse leaves it, and passes any mouse click on to subscribers of myClick.
 * The constructor runs the designer layout first, then turns off moving, shadow and the system
 * buttons before wiring the two mouse handlers.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form_侧边栏_item : class_form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form_侧边栏_item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = velronia.My.Resources.Resources._1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BorderColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(252, 68);
            this.MaximumSize = new System.Drawing.Size(252, 5000);
            this.Name = "Form_侧边栏_item";
            this.ResumeLayout(false);
        }

        public delegate void myClickEventHandler();

        public event myClickEventHandler myClick;

        public Form_侧边栏_item()
        {
            InitializeComponent();
            MoveMode = DSkin.Forms.MoveModes.None;
            ShowShadow = false;
            _changeCloseStyle(2);
            _showCloseBtn = false;
            ShowSystemButtons = false;
            this.MouseLeave += Form_侧边栏_item_MouseLeave;
            this.MouseClick += Form_侧边栏_item_MouseClick;
        }

        public object _image
        {
            get
            {
                return this.BackgroundImage;
            }
            set
            {
                // The cast throws for a value that is not an Image, while null passes through and
                // clears the background.
                this.BackgroundImage = (Image)value;
            }
        }

        private void Form_侧边栏_item_MouseLeave(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Form_侧边栏_item_MouseClick(object sender, MouseEventArgs e)
        {
            // Copying the event to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = myClick;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
