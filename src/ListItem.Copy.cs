/*
 * Builds a 784×28 row in which a fill-docked skinned button hosts an icon, a title and a grey
 * subtitle, so the whole row behaves as one button. A mouse-up handler raises ListItemClick with
 * the row as sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace velronia{

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public class ListItem : DSkin.Controls.DSkinUserControl
{
    private System.ComponentModel.IContainer components;

    internal virtual DSkin.DirectUI.DuiLabel SubTitle { get; set; }
    internal virtual DSkin.DirectUI.DuiLabel Title { get; set; }
    internal virtual DSkin.Controls.DSkinButton DSkinButton2 { get; set; }
    internal virtual DSkin.DirectUI.DuiPictureBox Icon { get; set; }

   public event  ListItemClickEventHandler ListItemClick;
    public delegate void ListItemClickEventHandler(object sender, EventArgs e);

    public ListItem()
    {
        InitializeComponent();
        this.DSkinButton2.MouseUp += DSkinButton1_MouseUp;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        // The finally block ensures base disposal still runs if disposing the components throws.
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
    /// The icon and labels go into the button's DUIControls, so the button paints them inside
    /// itself. The subtitle's right anchor keeps it at the row's right edge on resize.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        this.DSkinButton2 = new FlashButton();
        this.Icon = new DSkin.DirectUI.DuiPictureBox();
        this.SubTitle = new DSkin.DirectUI.DuiLabel();
        this.Title = new DSkin.DirectUI.DuiLabel();
        this.SuspendLayout();
        //
        // DSkinButton2
        //
        this.DSkinButton2.AdaptImage = false;
        this.DSkinButton2.BaseColor = Color.White;
        this.DSkinButton2.Borders.AllWidth = 1;
        this.DSkinButton2.ButtonBorderColor = Color.Black;
        this.DSkinButton2.ButtonBorderWidth = 0;
        this.DSkinButton2.DialogResult = DialogResult.None;
        this.DSkinButton2.Dock = DockStyle.Fill;
        this.DSkinButton2.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { this.Icon, this.SubTitle, this.Title });
        this.DSkinButton2.HoverColor = SystemColors.ActiveCaption;
        this.DSkinButton2.HoverImage = null;
        this.DSkinButton2.IsPureColor = true;
        this.DSkinButton2.Location = new Point(0, 0);
        this.DSkinButton2.Name = "DSkinButton2";
        this.DSkinButton2.NormalImage = null;
        this.DSkinButton2.PressColor = Color.FromArgb(78, 156, 253);
        this.DSkinButton2.PressedImage = null;
        this.DSkinButton2.Radius = 0;
        this.DSkinButton2.ShowButtonBorder = true;
        this.DSkinButton2.Size = new Size(784, 28);
        this.DSkinButton2.TabIndex = 1;
        ((DSkin.Controls.DSkinBaseControl)this.DSkinButton2).Text = null;
        this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
        this.DSkinButton2.TextPadding = 0;
        this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
        //
        // Icon
        //
        this.Icon.AutoSize = false;
        this.Icon.Borders.AllWidth = 1;
        this.Icon.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
        this.Icon.Image = velronia.My.Resources.Resources.baidu;
        this.Icon.Images = new Image[] { velronia.My.Resources.Resources.baidu };
        this.Icon.Location = new Point(8, 7);
        this.Icon.Name = "Icon";
        this.Icon.Size = new Size(16, 16);
        this.Icon.SizeMode = PictureBoxSizeMode.StretchImage;
        //
        // SubTitle
        //
        this.SubTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.SubTitle.AutoEllipsis = true;
        this.SubTitle.Borders.AllWidth = 1;
        this.SubTitle.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
        this.SubTitle.ForeColor = SystemColors.ButtonShadow;
        this.SubTitle.Location = new Point(496, 5);
        this.SubTitle.Name = "SubTitle";
        this.SubTitle.Size = new Size(175, 18);
        this.SubTitle.SudokuDrawBackImage = true;
        this.SubTitle.Text = "某某网站名称 123";
        //
        // Title
        //
        this.Title.AutoEllipsis = true;
        this.Title.Borders.AllWidth = 1;
        this.Title.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
        this.Title.Location = new Point(31, 4);
        this.Title.Name = "Title";
        this.Title.Size = new Size(334, 20);
        this.Title.Text = "XX网址";
        //
        // ListItem
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.Borders.AllWidth = 1;
        this.Controls.Add(this.DSkinButton2);
        this.Name = "ListItem";
        this.Size = new Size(784, 28);
        this.ResumeLayout(false);
    }

    private void DSkinButton1_MouseUp(object sender, MouseEventArgs e)
	{
        // Copying the event to a local first means a handler removed after the null check cannot
        // leave a null delegate to call.
        ListItemClickEventHandler ListItemClickEvent = this.ListItemClick;
        if (ListItemClickEvent != null)
        {
            ListItemClickEvent(this, new EventArgs());
        }
	}
}
}
