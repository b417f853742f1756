/*
 * A borderless, topmost window that maximizes itself on load. On Escape or F11 it hides, moves its
 * first child control into the TabPage of MyProject.Forms.f, resizes that page and shows that
 * form.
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
                Hide();
                // Controls[0] must exist when Escape or F11 arrives; otherwise the indexer throws
                // before the other form is shown.
                base.Controls[0].Parent = MyProject.Forms.f.TabPage;
                MyProject.Forms.f.TabPage.Location = new Point(0, 350);
                MyProject.Forms.f.TabPage.Size = new Size(853, 421);
                MyProject.Forms.f.Show();
                Cursor.Show();
            }
            // The keys are never consumed here; even after the hand-back, the result of
            // base.ProcessCmdKey is returned.
            ret = base.ProcessCmdKey(ref msg, keyData);
            return ret;
        }
    }
}
