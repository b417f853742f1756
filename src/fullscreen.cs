/*
 * A borderless, topmost window that maximizes itself on load. On Escape or F11 the main window
 * takes its first child control back and hides it.
 */
using velronia.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    [DesignerGenerated]
    public class fullscreen : Form
    {
        private IContainer components;
        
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
        
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            base.SuspendLayout();
            // f
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(284, 261);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "f";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "f";
            base.TopMost = true;
            base.ResumeLayout(false);
        }
        public fullscreen()
        {
            Load += f_Load;
            InitializeComponent();
        }
        
        private void f_Load(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
        }
        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ret;
            if (keyData == Keys.Escape || keyData == Keys.F11)
            {
                // The main window takes the page back into its tab and leaves full screen (hiding this
                // form); moving it into a new default f's tab control, as before, threw.
                入口函数.主程序.取消全屏();
                Cursor.Show();
            }
            // The keys are never consumed here; even after the hand-back, the result of
            // base.ProcessCmdKey is returned.
            ret = base.ProcessCmdKey(ref msg, keyData);
            return ret;
        }
    }
}
