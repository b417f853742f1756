// Part of the DSkin stand-in: a small working replacement written from the callers in src/,
// because the real DSkin library is served by no registry. Only what src/ uses is declared here.
// This file: DSkin.Controls (skinned WinForms controls; those with DUIControls / Items host
// DirectUI elements through DuiHost) and DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Html.Core.Entities;
using DrawHelp = DSkin.Common.Paint;

namespace DSkin.Html.Core.Entities
{
    public class HtmlLinkClickedEventArgs : EventArgs
    {
        internal HtmlLinkClickedEventArgs(string link) { Link = link; }
        public string Link { get; }
    }
}

namespace DSkin.Controls
{
    public enum ePageImagePosition { Left }

    /// <summary>Paints what the skinned hosts share: the outline, the DirectUI elements, the borders.</summary>
    internal static class Skin
    {
        internal static void PaintExtras(Graphics g, Rectangle r, DuiBackgroundRender render, DuiHost dui, Borders borders)
        {
            dui?.Paint(g);
            render?.PaintBorder(g, r);
            borders?.Paint(g, r);
        }

        internal static void Corner(Graphics g, Image img, Rectangle r)
        {
            if (img != null) g.DrawImage(img, r.Right - img.Width, r.Bottom - img.Height, img.Width, img.Height);
        }
    }

    public class DSkinButton : Button
    {
        private bool hot, pressed, isPureColor, adaptImage = true, showButtonBorder, drawButtonSudoku, sudokuDrawBackImage;
        private Image normalImage, hoverImage, pressedImage;
        private Color baseColor = Color.FromArgb(52, 152, 219), hoverColor = Color.FromArgb(82, 172, 232), pressColor = Color.FromArgb(41, 128, 185), buttonBorderColor = Color.Gray, effectColor;
        private int buttonBorderWidth = 1, radius, textPadding;
        private RoundStyle roundStyle = RoundStyle.All;
        private Point imageOffset;
        private Size imageSize;
        private Padding sudokuPartitionWidth, textInnerPadding;
        private TextRenderingHint textRenderingHint = TextRenderingHint.SystemDefault;
        private Borders borders;
        private DuiBackgroundRender render;
        private DuiHost dui;

        public DSkinButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        private void Set<T>(ref T field, T value) { field = value; Invalidate(); }
        public Image NormalImage { get => normalImage; set => Set(ref normalImage, value); }
        public Image HoverImage { get => hoverImage; set => Set(ref hoverImage, value); }
        public Image PressedImage { get => pressedImage; set => Set(ref pressedImage, value); }
        public Color BaseColor { get => baseColor; set => Set(ref baseColor, value); }
        public Color HoverColor { get => hoverColor; set => Set(ref hoverColor, value); }
        public Color PressColor { get => pressColor; set => Set(ref pressColor, value); }
        public bool IsPureColor { get => isPureColor; set => Set(ref isPureColor, value); }
        /// <summary>Stretch the state image over the whole button (otherwise it keeps its size, centred).</summary>
        public bool AdaptImage { get => adaptImage; set => Set(ref adaptImage, value); }
        public bool ShowButtonBorder { get => showButtonBorder; set => Set(ref showButtonBorder, value); }
        public Color ButtonBorderColor { get => buttonBorderColor; set => Set(ref buttonBorderColor, value); }
        public int ButtonBorderWidth { get => buttonBorderWidth; set => Set(ref buttonBorderWidth, value); }
        public bool DrawButtonSudoku { get => drawButtonSudoku; set => Set(ref drawButtonSudoku, value); }
        public bool SudokuDrawBackImage { get => sudokuDrawBackImage; set => Set(ref sudokuDrawBackImage, value); }
        public Padding SudokuPartitionWidth { get => sudokuPartitionWidth; set => Set(ref sudokuPartitionWidth, value); }
        /// <summary>Colour of a one-pixel glow drawn behind the text.</summary>
        public Color EffectColor { get => effectColor; set => Set(ref effectColor, value); }
        public Point ImageOffset { get => imageOffset; set => Set(ref imageOffset, value); }
        public Size ImageSize { get => imageSize; set => Set(ref imageSize, value); }
        public int Radius { get => radius; set => Set(ref radius, value); }
        public RoundStyle RoundStyle { get => roundStyle; set => Set(ref roundStyle, value); }
        public Padding TextInnerPadding { get => textInnerPadding; set => Set(ref textInnerPadding, value); }
        /// <summary>Gap in pixels between the image and the text.</summary>
        public int TextPadding { get => textPadding; set => Set(ref textPadding, value); }
        public TextRenderingHint TextRenderingHint { get => textRenderingHint; set => Set(ref textRenderingHint, value); }
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        public DuiBackgroundRender DuiBackgroundRender => render ?? (render = new DuiBackgroundRender(Invalidate));
        public DuiControlCollection DUIControls => (dui ?? (dui = new DuiHost(this))).Items;

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseMove(MouseEventArgs e) { if (dui == null || dui.MouseMove(e)) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); }
            if (dui == null || dui.MouseDown(e)) base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false; Invalidate();
            if (dui == null || dui.MouseUp(e)) base.OnMouseUp(e);
        }
        protected override void OnClick(EventArgs e) { dui?.Clicked(e); if (dui == null || dui.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (dui == null || dui.PressBubbles) base.OnMouseClick(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            g.TextRenderingHint = textRenderingHint;
            if (isPureColor)
            {
                Color c = pressed && !pressColor.IsEmpty ? pressColor : (hot || pressed) && !hoverColor.IsEmpty ? hoverColor : baseColor;
                DrawHelp.FillRound(g, c, r, radius, roundStyle);
            }
            else
            {
                var img = (pressed ? pressedImage : null) ?? (hot || pressed ? hoverImage : null) ?? normalImage;
                if (img != null)
                {
                    if (drawButtonSudoku || sudokuDrawBackImage) DrawHelp.Sudoku(g, img, r, sudokuPartitionWidth);
                    else DrawHelp.Draw(g, img, adaptImage ? r : DrawHelp.Align(r, img.Size, ContentAlignment.MiddleCenter), new Rectangle(Point.Empty, img.Size));
                }
            }
            var tr = new Rectangle(textInnerPadding.Left, textInnerPadding.Top, r.Width - textInnerPadding.Horizontal, r.Height - textInnerPadding.Vertical);
            if (Image != null)
            {
                var size = imageSize.IsEmpty ? Image.Size : imageSize;
                var ir = DrawHelp.Align(tr, size, ImageAlign);
                ir.Offset(imageOffset);
                DrawHelp.Draw(g, Image, ir, new Rectangle(Point.Empty, Image.Size));
                // Text beside a left or right aligned image starts after it.
                if (ir.X <= tr.X + 1) tr = Rectangle.FromLTRB(ir.Right + textPadding, tr.Y, tr.Right, tr.Bottom);
                else if (ir.Right >= tr.Right - 1) tr = Rectangle.FromLTRB(tr.X, tr.Y, ir.X - textPadding, tr.Bottom);
            }
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            if (effectColor.A > 0 && !string.IsNullOrEmpty(Text))
                foreach (var d in new[] { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) })
                    DrawHelp.Text(g, Text, Font, effectColor, new Rectangle(tr.X + d.X, tr.Y + d.Y, tr.Width, tr.Height), TextAlign, true, false);
            DrawHelp.Text(g, Text, Font, fore, tr, TextAlign, true, false);
            if (showButtonBorder && buttonBorderWidth > 0)
                using (var pen = new Pen(buttonBorderColor, buttonBorderWidth) { Alignment = PenAlignment.Inset })
                using (var p = DrawHelp.RoundPath(new Rectangle(0, 0, Width - 1, Height - 1), radius, roundStyle))
                    g.DrawPath(pen, p);
            Skin.PaintExtras(g, r, render, dui, borders);
        }
    }

    public class DSkinPictureBox : PictureBox
    {
        private Image[] images;
        private int frame, interval = 100;
        private Timer timer;
        private bool sudokuDrawBackImage;
        private Borders borders;
        private DuiBackgroundRender render;
        private DuiHost dui;

        public DSkinPictureBox() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true); }

        /// <summary>Frames shown in turn every Interval ms when Image is not set.</summary>
        public Image[] Images
        {
            get => images;
            set
            {
                images = value; frame = 0;
                if (images != null && images.Length > 1)
                {
                    if (timer == null) { timer = new Timer(); timer.Tick += (s, e) => { frame = (frame + 1) % Math.Max(1, images?.Length ?? 1); Invalidate(); }; }
                    timer.Interval = Math.Max(1, interval);
                    timer.Start();
                }
                else timer?.Stop();
                Invalidate();
            }
        }
        public int Interval { get => interval; set { interval = value; if (timer != null) timer.Interval = Math.Max(1, value); } }
        public bool SudokuDrawBackImage { get => sudokuDrawBackImage; set { sudokuDrawBackImage = value; Invalidate(); } }
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        public DuiBackgroundRender DuiBackgroundRender => render ?? (render = new DuiBackgroundRender(Invalidate));
        public DuiControlCollection DUIControls => (dui ?? (dui = new DuiHost(this))).Items;

        protected override void OnMouseMove(MouseEventArgs e) { if (dui == null || dui.MouseMove(e)) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (dui == null || dui.MouseDown(e)) base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (dui == null || dui.MouseUp(e)) base.OnMouseUp(e); }
        protected override void OnClick(EventArgs e) { dui?.Clicked(e); if (dui == null || dui.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (dui == null || dui.PressBubbles) base.OnMouseClick(e); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!sudokuDrawBackImage || BackgroundImage == null) { base.OnPaintBackground(e); return; }
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            DrawHelp.Sudoku(e.Graphics, BackgroundImage, ClientRectangle, Padding.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null && images != null && images.Length > 0 && images[frame % images.Length] != null)
            {
                var img = images[frame % images.Length];
                var r = SizeMode == PictureBoxSizeMode.StretchImage ? ClientRectangle
                    : SizeMode == PictureBoxSizeMode.Zoom ? DuiBaseControl.Zoom(ClientRectangle, img.Size)
                    : SizeMode == PictureBoxSizeMode.CenterImage ? DrawHelp.Align(ClientRectangle, img.Size, ContentAlignment.MiddleCenter)
                    : new Rectangle(Point.Empty, img.Size);
                e.Graphics.DrawImage(img, r);
            }
            Skin.PaintExtras(e.Graphics, ClientRectangle, render, dui, borders);
        }

        protected override void Dispose(bool disposing) { if (disposing) timer?.Dispose(); base.Dispose(disposing); }
    }

    public class DSkinLabel : Label
    {
        private DuiBackgroundRender render;
        private DuiHost dui;
        /// <summary>Space between the label's edge and its text (the label's Padding).</summary>
        public Padding TextInnerPadding { get => Padding; set => Padding = value; }
        public DuiBackgroundRender DuiBackgroundRender => render ?? (render = new DuiBackgroundRender(Invalidate));
        public DuiControlCollection DUIControls => (dui ?? (dui = new DuiHost(this))).Items;

        protected override void OnMouseMove(MouseEventArgs e) { if (dui == null || dui.MouseMove(e)) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (dui == null || dui.MouseDown(e)) base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (dui == null || dui.MouseUp(e)) base.OnMouseUp(e); }
        protected override void OnClick(EventArgs e) { dui?.Clicked(e); if (dui == null || dui.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (dui == null || dui.PressBubbles) base.OnMouseClick(e); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Skin.PaintExtras(e.Graphics, ClientRectangle, render, dui, null); }
    }

    public class DSkinUserControl : UserControl
    {
        private bool sudokuDrawBackImage;
        private Padding sudokuPartitionWidth;
        private Image rightBottom;
        private Borders borders;
        private DuiBackgroundRender render;
        private DuiHost dui;

        public DSkinUserControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }

        /// <summary>Kept for the callers; this stand-in always paints directly.</summary>
        public bool BitmapCache { get; set; }
        public bool SudokuDrawBackImage { get => sudokuDrawBackImage; set { sudokuDrawBackImage = value; Invalidate(); } }
        public Padding SudokuPartitionWidth { get => sudokuPartitionWidth; set { sudokuPartitionWidth = value; Invalidate(); } }
        /// <summary>Image drawn in the bottom right corner.</summary>
        public Image RightBottom { get => rightBottom; set { rightBottom = value; Invalidate(); } }
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        public DuiBackgroundRender DuiBackgroundRender => render ?? (render = new DuiBackgroundRender(Invalidate));
        public DuiControlCollection DUIControls => (dui ?? (dui = new DuiHost(this))).Items;

        /// <summary>Same as the DoEffect extension; declared here too because a caller uses it without importing DSkin.DirectUI.</summary>
        public void DoEffect(int from, int to, int interval, string propertyName, Action<bool> done) => DuiControlExtensions.DoEffect(this, from, to, interval, propertyName, done);

        protected override void OnMouseMove(MouseEventArgs e) { if (dui == null || dui.MouseMove(e)) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (dui == null || dui.MouseDown(e)) base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (dui == null || dui.MouseUp(e)) base.OnMouseUp(e); }
        protected override void OnClick(EventArgs e) { dui?.Clicked(e); if (dui == null || dui.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (dui == null || dui.PressBubbles) base.OnMouseClick(e); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!sudokuDrawBackImage || BackgroundImage == null) { base.OnPaintBackground(e); return; }
            using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            DrawHelp.Sudoku(e.Graphics, BackgroundImage, ClientRectangle, sudokuPartitionWidth);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Skin.Corner(e.Graphics, rightBottom, ClientRectangle);
            Skin.PaintExtras(e.Graphics, ClientRectangle, render, dui, borders);
        }
    }

    public class DSkinPanel : Panel
    {
        private Image rightBottom;
        private Borders borders;
        public DSkinPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        /// <summary>Image drawn in the bottom right corner.</summary>
        public Image RightBottom { get => rightBottom; set { rightBottom = value; Invalidate(); } }
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Skin.Corner(e.Graphics, rightBottom, ClientRectangle);
            borders?.Paint(e.Graphics, ClientRectangle);
        }
    }

    public class DSkinBaseControl : Control
    {
        private Borders borders;
        private DuiHost dui;
        public DSkinBaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); }
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        public DuiControlCollection DUIControls => (dui ?? (dui = new DuiHost(this))).Items;

        protected override void OnMouseMove(MouseEventArgs e) { if (dui == null || dui.MouseMove(e)) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (dui == null || dui.MouseDown(e)) base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (dui == null || dui.MouseUp(e)) base.OnMouseUp(e); }
        protected override void OnClick(EventArgs e) { dui?.Clicked(e); if (dui == null || dui.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (dui == null || dui.PressBubbles) base.OnMouseClick(e); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Skin.PaintExtras(e.Graphics, ClientRectangle, null, dui, borders); }
    }

    /// <summary>A vertical list of DirectUI items: each keeps its Height and takes the list's width;
    /// the mouse wheel, the scroll bar and Value (pixels from the top) scroll it.</summary>
    public class DSkinListBox : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly DuiListHost host;
        private readonly DuiScrollBar scrollBar;
        private Borders borders;
        private bool showScrollBar = true, barHot, barDrag;
        private int dragY;
        private double dragValue;

        public DSkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            host = new DuiListHost(this) { ScrollBarWidth = () => showScrollBar && scrollBar.Visible ? scrollBar.Width : 0, Flow = () => Ulmul };
            scrollBar = new DuiScrollBar { OwnerControl = this };
            scrollBar.SizeChanged += (s, e) => host.Layout();
            scrollBar.VisibleChanged += (s, e) => host.Layout();
        }

        public DuiControlCollection Items => host.Items;
        public DuiScrollBar InnerScrollBar => scrollBar;
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));
        public int ScrollBarWidth { get => InnerScrollBar.Width; set => InnerScrollBar.Width = value; }
        public bool ShowScrollBar { get => showScrollBar; set { showScrollBar = value; host.Layout(); } }
        /// <summary>Pixels scrolled per mouse wheel notch.</summary>
        public int RollSize { get; set; } = 40;
        /// <summary>Focus the list when the mouse enters it, so the wheel reaches it.</summary>
        public bool AutoFocus { get; set; }
        public bool EnabledFloat { get; set; }
        /// <summary>Items side by side at their own size and margins, wrapping into rows (else one a row, full width).</summary>
        public bool Ulmul { get; set; }
        public double Value { get => host.Value; set { host.Value = value; host.Layout(); } }

        public void LayoutContent() => host.Layout();
        // The designers bracket their settings with these; the items are laid out at the end.
        public void BeginInit() { }
        public void EndInit() => host.Layout();

        private Rectangle BarRect => new Rectangle(ClientSize.Width - host.BarWidth, 0, host.BarWidth, ClientSize.Height);

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); if (AutoFocus) Focus(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Value -= e.Delta / 120.0 * RollSize; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (host.BarWidth > 0 && BarRect.Contains(e.Location)) { barDrag = true; dragY = e.Y; dragValue = Value; Invalidate(); return; }
            if (host.MouseDown(e)) base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (barDrag)
            {
                int thumb = DuiScrollBar.ThumbRect(BarRect, Value, ClientSize.Height, host.ContentHeight).Height;
                Value = dragValue + (e.Y - dragY) * (double)host.MaxValue / Math.Max(1, ClientSize.Height - thumb);
                return;
            }
            bool hot = host.BarWidth > 0 && BarRect.Contains(e.Location);
            if (hot != barHot) { barHot = hot; Invalidate(); }
            if (host.MouseMove(e)) base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (barDrag) { barDrag = false; Invalidate(); return; }
            if (host.MouseUp(e)) base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); barHot = false; Invalidate(); }
        protected override void OnClick(EventArgs e) { host.Clicked(e); if (host.PressBubbles) base.OnClick(e); }
        protected override void OnMouseClick(MouseEventArgs e) { if (host.PressBubbles) base.OnMouseClick(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            host.Paint(e.Graphics);
            if (host.BarWidth > 0) InnerScrollBar.PaintBar(e.Graphics, BarRect, Value, ClientSize.Height, host.ContentHeight, barHot, barDrag);
            borders?.Paint(e.Graphics, ClientRectangle);
        }
    }

    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public DSkinContextMenuStrip() { Renderer = new SkinRenderer(this); }

        public Color Arrow { get; set; } = Color.Black;
        public Color Back { get; set; } = Color.White;
        public Color Base { get; set; } = Color.FromArgb(245, 245, 245);
        public Color DropDownImageSeparator { get; set; } = Color.LightGray;
        public Color Fore { get; set; } = Color.Black;
        public Color HoverFore { get; set; } = Color.Black;
        public Color ItemBorder { get; set; } = Color.Gray;
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; } = Color.FromArgb(229, 243, 255);
        public Color ItemPressed { get; set; } = Color.FromArgb(204, 232, 255);
        public Color ItemSplitter { get; set; } = Color.LightGray;
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; } = RoundStyle.All;
        public bool ItemAnamorphosis { get; set; }
        public int BackRadius { get; set; }
        public RoundStyle RadiusStyle { get; set; } = RoundStyle.All;
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; } = Color.Gray;
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; } = RoundStyle.All;

        /// <summary>Paints the menu with the colours set on the strip that owns it.</summary>
        private class SkinRenderer : ToolStripRenderer
        {
            private readonly DSkinContextMenuStrip m;
            public SkinRenderer(DSkinContextMenuStrip menu) { m = menu; }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) =>
                DrawHelp.FillRound(e.Graphics, m.Back, new Rectangle(Point.Empty, e.ToolStrip.Size), m.BackRadius, m.RadiusStyle);

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                using (var b = new SolidBrush(m.Base)) e.Graphics.FillRectangle(b, e.AffectedBounds);
                using (var p = new Pen(m.DropDownImageSeparator)) e.Graphics.DrawLine(p, e.AffectedBounds.Right - 1, e.AffectedBounds.Top, e.AffectedBounds.Right - 1, e.AffectedBounds.Bottom);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                using (var p = new Pen(m.ItemSplitter)) using (var path = DrawHelp.RoundPath(new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1), m.BackRadius, m.RadiusStyle))
                    e.Graphics.DrawPath(p, path);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (!e.Item.Selected && !e.Item.Pressed) return;
                var r = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height);
                DrawHelp.FillRound(e.Graphics, e.Item.Pressed ? m.ItemPressed : m.ItemHover, r, m.ItemRadius, m.ItemRadiusStyle);
                if (m.ItemBorderShow) using (var p = new Pen(m.ItemBorder)) using (var path = DrawHelp.RoundPath(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), m.ItemRadius, m.ItemRadiusStyle)) e.Graphics.DrawPath(p, path);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = !e.Item.Enabled ? SystemColors.GrayText : e.Item.Selected ? m.HoverFore : m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) { e.ArrowColor = m.Arrow; base.OnRenderArrow(e); }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                int y = e.Item.Height / 2;
                using (var p = new Pen(m.ItemSplitter)) e.Graphics.DrawLine(p, 4, y, e.Item.Width - 4, y);
            }
        }
    }

    /// <summary>Tab control whose headers are painted with the colours or images set on it.</summary>
    public class DSkinTabControl : TabControl
    {
        private int hotIndex = -1;
        public DSkinTabControl() { DrawMode = TabDrawMode.OwnerDrawFixed; }

        public bool BitmapCache { get; set; }
        public Color[] NormalBackColors { get; set; } = { Color.FromArgb(240, 240, 240) };
        public Color[] HoverBackColors { get; set; } = { Color.FromArgb(229, 243, 255) };
        public Color[] SelectedBackColors { get; set; } = { Color.White };
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int hot = Enumerable.Range(0, TabCount).Where(i => GetTabRect(i).Contains(e.Location)).DefaultIfEmpty(-1).First();
            if (hot != hotIndex) { hotIndex = hot; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hotIndex = -1; Invalidate(); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var g = e.Graphics;
            var r = e.Bounds;
            bool selected = e.Index == SelectedIndex, hot = e.Index == hotIndex;
            var img = selected ? ItemBackgroundImageSelected : hot ? ItemBackgroundImageHover ?? ItemBackgroundImage : ItemBackgroundImage;
            var colors = selected ? SelectedBackColors : hot ? HoverBackColors : NormalBackColors;
            if (img != null) g.DrawImage(img, r);
            else if (colors != null && colors.Length > 0)
            {
                if (colors.Length == 1) using (var b = new SolidBrush(colors[0])) g.FillRectangle(b, r);
                else using (var b = new LinearGradientBrush(r, colors[0], colors[colors.Length - 1], 90f)) g.FillRectangle(b, r);
            }
            var page = TabPages[e.Index];
            var tr = r;
            if (ImageList != null && (page.ImageIndex >= 0 || !string.IsNullOrEmpty(page.ImageKey)))
            {
                var icon = page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count ? ImageList.Images[page.ImageIndex] : ImageList.Images[page.ImageKey];
                if (icon != null)
                {
                    g.DrawImage(icon, r.X + 4, r.Y + (r.Height - icon.Height) / 2, icon.Width, icon.Height);
                    tr = Rectangle.FromLTRB(r.X + icon.Width + 6, r.Y, r.Right, r.Bottom);
                }
            }
            DrawHelp.Text(g, page.Text, Font, page.ForeColor, tr, ContentAlignment.MiddleCenter, true, false);
        }
    }

    public class DSkinTabPage : TabPage { }

    public class DSkinCheckBox : CheckBox
    {
        private bool hot, pressed;
        public DSkinCheckBox() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); }

        public Image CheckedNormal { get; set; }
        public Image CheckedHover { get; set; }
        public Image CheckedPressed { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedHover { get; set; }
        public Image UncheckedPressed { get; set; }
        public Color CheckFlagColor { get; set; } = Color.Black;
        public Color CheckFlagColorDisabled { get; set; } = Color.Gray;
        public Color CheckRectColor { get; set; } = Color.Gray;
        public Color CheckRectColorDisabled { get; set; } = Color.LightGray;
        public Color CheckRectBackColorNormal { get; set; } = Color.White;
        public Color CheckRectBackColorHighLight { get; set; } = Color.FromArgb(229, 243, 255);
        public Color CheckRectBackColorPressed { get; set; } = Color.FromArgb(204, 232, 255);
        public Color CheckRectBackColorDisabled { get; set; } = Color.WhiteSmoke;
        public int CheckRectWidth { get; set; } = 14;
        /// <summary>Inset of the check mark inside the box.</summary>
        public int InnerPaddingWidth { get; set; } = 2;
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; } = 4;
        public Color TextColorDisabled { get; set; } = Color.Gray;
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint;
            var box = DrawHelp.Align(ClientRectangle, new Size(CheckRectWidth, CheckRectWidth), CheckAlign);
            var img = Checked ? (pressed ? CheckedPressed : null) ?? (hot ? CheckedHover : null) ?? CheckedNormal
                              : (pressed ? UncheckedPressed : null) ?? (hot ? UncheckedHover : null) ?? UncheckedNormal;
            if (img != null) g.DrawImage(img, box);
            else
            {
                using (var b = new SolidBrush(!Enabled ? CheckRectBackColorDisabled : pressed ? CheckRectBackColorPressed : hot ? CheckRectBackColorHighLight : CheckRectBackColorNormal)) g.FillRectangle(b, box);
                using (var p = new Pen(Enabled ? CheckRectColor : CheckRectColorDisabled)) g.DrawRectangle(p, box.X, box.Y, box.Width - 1, box.Height - 1);
                if (CheckState != CheckState.Unchecked)
                {
                    var inner = Rectangle.Inflate(box, -InnerPaddingWidth - 1 + InnerRectInflate, -InnerPaddingWidth - 1 + InnerRectInflate);
                    using (var p = new Pen(Enabled ? CheckFlagColor : CheckFlagColorDisabled, 2))
                    {
                        if (CheckState == CheckState.Indeterminate) g.FillRectangle(p.Brush, inner);
                        else g.DrawLines(p, new[] { new Point(inner.X, inner.Y + inner.Height / 2), new Point(inner.X + inner.Width / 3, inner.Bottom), new Point(inner.Right, inner.Y) });
                    }
                }
            }
            bool boxLeft = box.X < Width / 2;
            var tr = boxLeft ? Rectangle.FromLTRB(box.Right + SpaceBetweenCheckMarkAndText, 0, Width, Height) : Rectangle.FromLTRB(0, 0, box.X - SpaceBetweenCheckMarkAndText, Height);
            DrawHelp.Text(g, Text, Font, Enabled ? ForeColor : TextColorDisabled, tr, boxLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight, true, false);
        }
    }

    /// <summary>Tool tip drawn with a vertical BackColor→BackColor2 gradient when OwnerDraw is on.</summary>
    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip(System.ComponentModel.IContainer container) : base(container)
        {
            Draw += (s, e) =>
            {
                e.Graphics.TextRenderingHint = TextRenderingHint;
                using (var b = new LinearGradientBrush(e.Bounds, BackColor, BackColor2.IsEmpty ? BackColor : BackColor2, 90f)) e.Graphics.FillRectangle(b, e.Bounds);
                e.DrawBorder();
                DrawHelp.Text(e.Graphics, e.ToolTipText, e.Font, TipFore, e.Bounds, ContentAlignment.MiddleCenter);
            };
        }

        public Color BackColor2 { get; set; }
        public Color TipFore { get; set; } = Color.Black;
        public Color TitleFore { get; set; } = Color.Black;
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;
    }

    /// <summary>Text box with a watermark (WaterText shown while empty and unfocused) and a coloured border.</summary>
    public class DSkinTextBox : TextBox
    {
        private string waterText;
        private Color borderColor;
        public bool BitmapCache { get; set; }
        public bool FocusBorderBold { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public Point WaterTextOffset { get; set; }
        public string WaterText { get => waterText; set { waterText = value; Invalidate(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x000F || IsDisposed) return;   // WM_PAINT: draw on top of what the text box painted
            using (var g = CreateGraphics())
            {
                if (TextLength == 0 && !Focused && !string.IsNullOrEmpty(waterText))
                    TextRenderer.DrawText(g, waterText, WaterFont ?? Font, WaterTextOffset, SystemColors.GrayText, TextFormatFlags.NoPrefix);
                if (borderColor.A > 0)
                    using (var p = new Pen(borderColor, FocusBorderBold && Focused ? 2 : 1) { Alignment = PenAlignment.Inset })
                        g.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }

    /// <summary>Label for a little HTML: text plus &lt;a href&gt; links (with an optional color
    /// attribute) and &lt;br&gt;; clicking a link raises LinkClicked.</summary>
    public class DSkinHtmlLabel : Control
    {
        private readonly List<KeyValuePair<Rectangle, string>> links = new List<KeyValuePair<Rectangle, string>>();
        public DSkinHtmlLabel() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); BackColor = Color.Transparent; }

        public event EventHandler<HtmlLinkClickedEventArgs> LinkClicked;
        /// <summary>CSS for the content; kept, not interpreted by this stand-in.</summary>
        public string BaseStylesheet { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>Pieces of the text: (text, link or null, colour).</summary>
        private IEnumerable<Tuple<string, string, Color>> Runs()
        {
            string html = Regex.Replace(Text ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            int at = 0;
            foreach (Match a in Regex.Matches(html, @"<a\b([^>]*)>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                yield return Tuple.Create(Plain(html.Substring(at, a.Index - at)), (string)null, ForeColor);
                var href = Regex.Match(a.Groups[1].Value, @"href\s*=\s*[""']([^""']*)[""']", RegexOptions.IgnoreCase);
                var color = Regex.Match(a.Groups[1].Value, @"color\s*=\s*[""']([^""']*)[""']", RegexOptions.IgnoreCase);
                Color c = Color.Blue;
                if (color.Success) try { c = ColorTranslator.FromHtml(color.Groups[1].Value); } catch (Exception) { }
                yield return Tuple.Create(Plain(a.Groups[2].Value), href.Success ? href.Groups[1].Value : "", c);
                at = a.Index + a.Length;
            }
            yield return Tuple.Create(Plain(html.Substring(at)), (string)null, ForeColor);
        }

        private static string Plain(string s) => System.Net.WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            links.Clear();
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            int x = Padding.Left, y = Padding.Top, lineH = Font.Height;
            foreach (var run in Runs())
                foreach (var piece in Regex.Split(run.Item1, @"(\n|\s+)"))
                {
                    if (piece.Length == 0) continue;
                    if (piece == "\n") { x = Padding.Left; y += lineH; continue; }
                    var font = run.Item2 != null ? new Font(Font, FontStyle.Underline) : Font;
                    var size = TextRenderer.MeasureText(e.Graphics, piece, font, Size.Empty, flags);
                    if (x + size.Width > Width && x > Padding.Left && piece.Trim().Length > 0) { x = Padding.Left; y += lineH; }
                    TextRenderer.DrawText(e.Graphics, piece, font, new Point(x, y), run.Item3, flags);
                    if (run.Item2 != null) { links.Add(new KeyValuePair<Rectangle, string>(new Rectangle(x, y, size.Width, size.Height), run.Item2)); font.Dispose(); }
                    x += size.Width;
                }
        }

        private string LinkAt(Point p) => links.Where(l => l.Key.Contains(p)).Select(l => l.Value).FirstOrDefault();

        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); Cursor = LinkAt(e.Location) != null ? Cursors.Hand : Cursors.Default; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var link = LinkAt(e.Location);
            if (link != null) LinkClicked?.Invoke(this, new HtmlLinkClickedEventArgs(link));
        }
    }
}
