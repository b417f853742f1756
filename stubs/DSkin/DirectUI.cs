// Part of the DSkin stand-in: a small working replacement written from the callers in src/,
// because the real DSkin library is served by no registry. Only what src/ uses is declared here.
// This file: the DirectUI elements. They are light objects, not windows: a DSkin control (through
// DuiHost) or a parent element holds them in a DuiControlCollection, lays them out, paints them
// and routes mouse and keyboard input to the element under the pointer / the focused element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Common;
using DrawHelp = DSkin.Common.Paint;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        internal DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
    }

    public class AlertBoxEventArgs : EventArgs { }
    public class LoadingFinishEventArgs : EventArgs { }

    /// <summary>A keyword that a DuiTextBox draws in its own colour.</summary>
    public class KeywordsStyle
    {
        public string Keywords { get; set; }
        public Color Color { get; set; }
    }

    public static class DuiControlExtensions
    {
        /// <summary>Calls step about every 15 ms on the UI thread while it returns true.</summary>
        public static void DoEffect(this object target, Func<bool> step)
        {
            if (step == null) return;
            var timer = new Timer { Interval = 15 };
            timer.Tick += (s, e) =>
            {
                bool again = false;
                try { again = step(); }
                finally { if (!again) { timer.Stop(); timer.Dispose(); } }
            };
            timer.Start();
        }

        /// <summary>Moves the int property propertyName of target from 'from' to 'to' over interval ms,
        /// then calls done(true). done(false) is called at once when target has no such property.</summary>
        public static void DoEffect(this object target, int from, int to, int interval, string propertyName, Action<bool> done)
        {
            var prop = target?.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.Name == propertyName && p.PropertyType == typeof(int) && p.CanWrite && p.GetIndexParameters().Length == 0);
            if (prop == null) { done?.Invoke(false); return; }
            var clock = Stopwatch.StartNew();
            prop.SetValue(target, from, null);
            target.DoEffect(() =>
            {
                double k = interval <= 0 ? 1 : Math.Min(1, clock.ElapsedMilliseconds / (double)interval);
                prop.SetValue(target, from + (int)Math.Round((to - from) * k), null);
                if (k < 1) return true;
                done?.Invoke(true);
                return false;
            });
        }
    }

    /// <summary>The elements of a host control (DUIControls, Items) or of an element (Controls).</summary>
    public class DuiControlCollection : IEnumerable<DuiBaseControl>
    {
        internal readonly List<DuiBaseControl> List = new List<DuiBaseControl>();
        internal readonly DuiBaseControl Owner;
        internal readonly DuiHost Host;
        internal DuiControlCollection(DuiBaseControl owner, DuiHost host) { Owner = owner; Host = host; }

        public int Count => List.Count;
        public DuiBaseControl this[int index] => List[index];
        public IEnumerator<DuiBaseControl> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(DuiBaseControl item)
        {
            if (item == null || List.Contains(item)) return;
            item.Collection?.Remove(item);
            List.Add(item);
            item.Collection = this;
            item.Attach();
            Changed();
        }

        public void AddRange(DuiBaseControl[] items) { foreach (var i in items) Add(i); }

        public void Remove(DuiBaseControl item)
        {
            if (item == null || !List.Contains(item)) return;
            item.Host?.Forget(item);
            List.Remove(item);
            item.Collection = null;
            Changed();
        }

        public void Clear()
        {
            foreach (var i in List.ToList()) { i.Host?.Forget(i); i.Collection = null; }
            List.Clear();
            Changed();
        }

        internal void Changed()
        {
            if (Owner != null) { Owner.LayoutChildren(); Owner.Invalidate(); }
            else if (Host != null) { Host.Layout(); Host.Control.Invalidate(); }
        }

        internal void Reorder(DuiBaseControl item, bool front)
        {
            if (!List.Remove(item)) return;
            if (front) List.Add(item); else List.Insert(0, item);   // later in the list = drawn on top
            Changed();
        }
    }

    /// <summary>Base of every DirectUI element: position, look, children, events.</summary>
    public class DuiBaseControl : IDisposable
    {
        private int left, top, width = 100, height = 23, layoutSuspended;
        private bool visible = true, enabled = true, loaded, autoSize;
        private string text = "";
        private Font font;
        private Color backColor = Color.Transparent, foreColor = Color.Empty;
        private Image backgroundImage;
        private ImageLayout backgroundImageLayout = ImageLayout.Tile;
        private DockStyle dock;
        private DuiControlCollection controls;
        private Borders borders;

        internal DuiControlCollection Collection;

        public event EventHandler Load, MouseLeave, SizeChanged, VisibleChanged, TextChanged, FocusedChanged, FontChanged;
        public event EventHandler<DuiMouseEventArgs> MouseClick, MouseDown, MouseUp, MouseMove;
        public event EventHandler<MouseEventArgs> MouseEnter;
        public event EventHandler<KeyEventArgs> KeyDown;

        public string Name { get; set; }
        public object Tag { get; set; }
        public int TabIndex { get; set; }
        public Padding Margin { get; set; }
        public Cursor Cursor { get; set; }
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Top | AnchorStyles.Left;
        public bool MouseEventBubble { get; set; } = true;
        public bool IsDisposed { get; private set; }

        public DuiControlCollection Controls => controls ?? (controls = new DuiControlCollection(this, null));
        internal DuiBaseControl Parent => Collection?.Owner;
        internal DuiHost Host => Collection == null ? null : Collection.Host ?? Collection.Owner?.Host;
        /// <summary>The control the element is drawn on (OwnerControl for a list box's own scroll bar).</summary>
        public Control HostControl => Host?.Control ?? OwnerControl;
        internal Control OwnerControl;
        public Borders Borders => borders ?? (borders = new Borders(Invalidate));

        public virtual string Text
        {
            get => text;
            set { value = value ?? ""; if (value == text) return; text = value; OnTextChanged(); }
        }

        public Font Font
        {
            get => font ?? Parent?.Font ?? HostControl?.Font ?? Control.DefaultFont;
            set { font = value; FontChanged?.Invoke(this, EventArgs.Empty); SizeToContent(); Invalidate(); }
        }

        public Color ForeColor
        {
            get => !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? HostControl?.ForeColor ?? Color.Black;
            set { foreColor = value; Invalidate(); }
        }

        public Color BackColor { get => backColor; set { backColor = value; Invalidate(); } }
        public Image BackgroundImage { get => backgroundImage; set { backgroundImage = value; Invalidate(); } }
        public ImageLayout BackgroundImageLayout { get => backgroundImageLayout; set { backgroundImageLayout = value; Invalidate(); } }
        public bool Enabled { get => enabled; set { enabled = value; Invalidate(); } }
        public virtual bool AutoSize { get => autoSize; set { autoSize = value; SizeToContent(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (Collection?.Host != null) Collection.Host.Layout(); else Parent?.LayoutChildren();
                if (value) Attach();
                VisibleChanged?.Invoke(this, EventArgs.Empty);
                InvalidateHost();
            }
        }

        public DockStyle Dock
        {
            get => dock;
            set { dock = value; Collection?.Changed(); }
        }

        public int Left { get => left; set => SetBounds(value, top, width, height); }
        public int Top { get => top; set => SetBounds(left, value, width, height); }
        public int Width { get => width; set => SetBounds(left, top, value, height); }
        public int Height { get => height; set => SetBounds(left, top, width, value); }
        public Point Location { get => new Point(left, top); set => SetBounds(value.X, value.Y, width, height); }
        public Size Size { get => new Size(width, height); set => SetBounds(left, top, value.Width, value.Height); }
        public Rectangle ClientRectangle => new Rectangle(0, 0, width, height);

        /// <summary>Top-left corner of the element in screen coordinates.</summary>
        public Point LocationToScreen
        {
            get
            {
                var p = new Point(left, top);
                for (var e = Parent; e != null; e = e.Parent) p.Offset(e.left, e.top);
                var host = Host;
                if (host == null) return p;
                p.Offset(host.Origin);
                return host.Control.PointToScreen(p);
            }
        }

        public bool Focused => Host != null && Host.Focused == this;

        public void Focus() => Host?.SetFocus(this);

        public void BringToFront() => Collection?.Reorder(this, true);
        public void SendToBack() => Collection?.Reorder(this, false);
        public void SuspendLayout() => layoutSuspended++;
        public void ResumeLayout() { if (layoutSuspended > 0) layoutSuspended--; LayoutChildren(); }

        /// <summary>Runs the delegate on the host control's thread (directly when there is no host yet).</summary>
        public object Invoke(Delegate method, params object[] args)
        {
            // An element not yet on a control still belongs to the application's UI thread.
            var c = HostControl ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            return c != null && c.InvokeRequired ? c.Invoke(method, args) : method.DynamicInvoke(args);
        }

        internal void Invalidate() { if (visible) InvalidateHost(); }
        // A property that shows: it is stored, then the element is painted again.
        private protected void Set<T>(ref T field, T value) { field = value; Invalidate(); }
        // Mono's controls are not safe across threads: an element changed on the engine's thread paints its host on the host's thread.
        private void InvalidateHost()
        {
            var c = HostControl;
            if (c != null && !c.IsDisposed && DuiHost.OnOwnThread(c, InvalidateHost)) c.Invalidate();
        }

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing || IsDisposed) return;
            IsDisposed = true;
            Collection?.Remove(this);
            if (controls != null) foreach (var c in controls.List.ToList()) c.Dispose();
        }

        internal void SetBounds(int x, int y, int w, int h)
        {
            w = Math.Max(0, w); h = Math.Max(0, h);
            if (x == left && y == top && w == width && h == height) return;
            int dw = w - width, dh = h - height;
            InvalidateHost();
            left = x; top = y; width = w; height = h;
            if (dw != 0 || dh != 0)
            {
                if (loaded && controls != null) foreach (var c in controls.List) c.ApplyAnchor(dw, dh);
                LayoutChildren();
                OnSizeChanged();
                Collection?.Host?.ChildResized(this);
            }
            InvalidateHost();
        }

        /// <summary>Moves or stretches the element after its container grew by dw, dh.</summary>
        internal void ApplyAnchor(int dw, int dh)
        {
            if (dock != DockStyle.None) return;
            var a = Anchor;
            int x = left, y = top, w = width, h = height;
            bool l = (a & AnchorStyles.Left) != 0, r = (a & AnchorStyles.Right) != 0, t = (a & AnchorStyles.Top) != 0, b = (a & AnchorStyles.Bottom) != 0;
            if (l && r) w += dw; else if (r) x += dw; else if (!l) x += dw / 2;
            if (t && b) h += dh; else if (b) y += dh; else if (!t) y += dh / 2;
            SetBounds(x, y, w, h);
        }

        /// <summary>Docks the children inside the element.</summary>
        internal void LayoutChildren()
        {
            if (layoutSuspended == 0 && controls != null) DuiHost.DockLayout(controls.List, ClientRectangle);
        }

        /// <summary>Raises Load once the element sits under a host, then does the same for its children.</summary>
        internal void Attach()
        {
            if (Host == null || !visible) return;
            if (!loaded) { loaded = true; Load?.Invoke(this, EventArgs.Empty); }
            if (controls != null) foreach (var c in controls.List.ToList()) c.Attach();
        }

        internal virtual Size PreferredSize => Size;
        // Text is measured on the host's thread: the drawing library is not safe across threads.
        internal void SizeToContent()
        {
            if (!autoSize) return;
            if (DuiHost.OnOwnThread(HostControl, SizeToContent)) Size = PreferredSize;
        }

        private void OnTextChanged() { SizeToContent(); TextChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }
        private void OnSizeChanged() => SizeChanged?.Invoke(this, EventArgs.Empty);
        internal virtual void OnMouseEnter(MouseEventArgs e) => MouseEnter?.Invoke(this, e);
        internal virtual void OnMouseLeave() => MouseLeave?.Invoke(this, EventArgs.Empty);
        internal virtual void OnMouseDown(DuiMouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal virtual void OnMouseUp(DuiMouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal virtual void OnMouseMove(DuiMouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void OnMouseClick(DuiMouseEventArgs e) => MouseClick?.Invoke(this, e);
        internal virtual void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal virtual void OnKeyPress(KeyPressEventArgs e) { }
        internal void OnFocusedChanged() { FocusedChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }
        internal virtual bool TakesFocusOnClick => false;

        /// <summary>Paints the element and its children; g has its origin at the container's corner.</summary>
        internal void PaintTree(Graphics g)
        {
            if (!visible || width <= 0 || height <= 0) return;
            var state = g.Save();
            g.TranslateTransform(left, top);
            g.IntersectClip(ClientRectangle);
            PaintSelf(g);
            if (controls != null) foreach (var c in controls.List) c.PaintTree(g);
            borders?.Paint(g, ClientRectangle);
            g.Restore(state);
        }

        internal virtual void PaintSelf(Graphics g)
        {
            if (backColor.A > 0) using (var b = new SolidBrush(backColor)) g.FillRectangle(b, ClientRectangle);
            PaintBackgroundImage(g, backgroundImage, backgroundImageLayout, ClientRectangle);
        }

        internal static void PaintBackgroundImage(Graphics g, Image img, ImageLayout layout, Rectangle r, ImageAttributes ia = null)
        {
            if (img == null) return;
            var full = new Rectangle(Point.Empty, img.Size);
            switch (layout)
            {
                case ImageLayout.None: DrawHelp.Draw(g, img, new Rectangle(r.Location, img.Size), full, ia); break;
                case ImageLayout.Center: DrawHelp.Draw(g, img, DrawHelp.Align(r, img.Size, ContentAlignment.MiddleCenter), full, ia); break;
                case ImageLayout.Stretch: DrawHelp.Draw(g, img, r, full, ia); break;
                case ImageLayout.Zoom: DrawHelp.Draw(g, img, Zoom(r, img.Size), full, ia); break;
                default:
                    for (int y = r.Y; y < r.Bottom; y += img.Height)
                        for (int x = r.X; x < r.Right; x += img.Width) DrawHelp.Draw(g, img, new Rectangle(x, y, img.Width, img.Height), full, ia);
                    break;
            }
        }

        internal static Rectangle Zoom(Rectangle r, Size s)
        {
            if (s.Width == 0 || s.Height == 0) return r;
            float k = Math.Min(r.Width / (float)s.Width, r.Height / (float)s.Height);
            return DrawHelp.Align(r, new Size((int)(s.Width * k), (int)(s.Height * k)), ContentAlignment.MiddleCenter);
        }
    }

    public class DuiLabel : DuiBaseControl
    {
        private bool autoEllipsis;
        private ContentAlignment textAlign = ContentAlignment.TopLeft;
        private Padding textInnerPadding;
        private System.Drawing.Text.TextRenderingHint textRenderMode;
        public DuiLabel() { AutoSize = true; }
        public bool AutoEllipsis { get => autoEllipsis; set { autoEllipsis = value; Invalidate(); } }
        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public Padding TextInnerPadding { get => textInnerPadding; set { textInnerPadding = value; SizeToContent(); Invalidate(); } }
        public System.Drawing.Text.TextRenderingHint TextRenderMode { get => textRenderMode; set { textRenderMode = value; Invalidate(); } }
        public bool DesignModeCanResize { get; set; }
        public bool SudokuDrawBackImage { get; set; }

        internal override Size PreferredSize
        {
            get
            {
                using (var bmp = new Bitmap(1, 1))
                using (var g = Graphics.FromImage(bmp))
                {
                    var s = Size.Ceiling(g.MeasureString(Text.Length == 0 ? " " : Text, Font));   // same measure as the DrawString that paints it
                    return new Size(s.Width + textInnerPadding.Horizontal, s.Height + textInnerPadding.Vertical);
                }
            }
        }

        internal override void PaintSelf(Graphics g)
        {
            if (SudokuDrawBackImage && BackgroundImage != null)
            {
                if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);
                DrawHelp.Sudoku(g, BackgroundImage, ClientRectangle, Padding.Empty);
            }
            else base.PaintSelf(g);
            var old = g.TextRenderingHint;
            g.TextRenderingHint = textRenderMode;
            var r = new Rectangle(textInnerPadding.Left, textInnerPadding.Top, Width - textInnerPadding.Horizontal, Height - textInnerPadding.Vertical);
            DrawHelp.Text(g, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, r, textAlign, autoEllipsis, !autoEllipsis);
            g.TextRenderingHint = old;
        }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;
        private Image[] images;
        private ImageAttributes imageAttribute;
        private PictureBoxSizeMode sizeMode;
        public Image Image { get => image; set { image = value; SizeToContent(); Invalidate(); } }
        /// <summary>Frames drawn when Image is not set (the first one).</summary>
        public Image[] Images { get => images; set { images = value; Invalidate(); } }
        public ImageAttributes ImageAttribute { get => imageAttribute; set { imageAttribute = value; Invalidate(); } }
        public PictureBoxSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Invalidate(); } }
        public bool Virtualization { get; set; }

        private Image Shown => image ?? (images != null && images.Length > 0 ? images[0] : null);
        internal override Size PreferredSize => Shown?.Size ?? Size;

        internal override void PaintSelf(Graphics g)
        {
            // The attributes (an opacity) apply to the back colour as well as to the image.
            if (imageAttribute != null && BackColor.A > 0 && Width > 0 && Height > 0)
                using (var bmp = new Bitmap(Width, Height))
                {
                    using (var bg = Graphics.FromImage(bmp)) base.PaintSelf(bg);
                    g.DrawImage(bmp, ClientRectangle, 0, 0, Width, Height, GraphicsUnit.Pixel, imageAttribute);
                }
            else base.PaintSelf(g);
            var img = Shown;
            if (img == null) return;
            var full = new Rectangle(Point.Empty, img.Size);
            Rectangle dest = sizeMode == PictureBoxSizeMode.StretchImage ? ClientRectangle
                : sizeMode == PictureBoxSizeMode.Zoom ? Zoom(ClientRectangle, img.Size)
                : sizeMode == PictureBoxSizeMode.CenterImage ? DrawHelp.Align(ClientRectangle, img.Size, ContentAlignment.MiddleCenter)
                : new Rectangle(Point.Empty, img.Size);
            DrawHelp.Draw(g, img, dest, full, imageAttribute);
        }
    }

    public class DuiButton : DuiBaseControl
    {
        private bool hot, pressed, isPureColor, adaptImage = true, showButtonBorder, drawButtonSudoku, sudokuDrawBackImage;
        private Image normalImage, hoverImage, pressedImage, image;
        private Color baseColor = Color.FromArgb(52, 152, 219), hoverColor = Color.FromArgb(82, 172, 232), pressColor = Color.FromArgb(41, 128, 185), buttonBorderColor = Color.Gray;
        private ContentAlignment imageAlign = ContentAlignment.MiddleCenter, textAlign = ContentAlignment.MiddleCenter;
        private Padding textInnerPadding, drawButtonSudokuPadding;
        private int radius;
        private RoundStyle roundStyle = RoundStyle.All;
        private DuiBackgroundRender backgroundRender;

        public Image NormalImage { get => normalImage; set => Set(ref normalImage, value); }
        public Image HoverImage { get => hoverImage; set => Set(ref hoverImage, value); }
        public Image PressedImage { get => pressedImage; set => Set(ref pressedImage, value); }
        public Image Image { get => image; set => Set(ref image, value); }
        public ContentAlignment ImageAlign { get => imageAlign; set => Set(ref imageAlign, value); }
        public ContentAlignment TextAlign { get => textAlign; set => Set(ref textAlign, value); }
        public Padding TextInnerPadding { get => textInnerPadding; set => Set(ref textInnerPadding, value); }
        public Color BaseColor { get => baseColor; set => Set(ref baseColor, value); }
        public Color HoverColor { get => hoverColor; set => Set(ref hoverColor, value); }
        public Color PressColor { get => pressColor; set => Set(ref pressColor, value); }
        public Color ButtonBorderColor { get => buttonBorderColor; set => Set(ref buttonBorderColor, value); }
        public bool IsPureColor { get => isPureColor; set => Set(ref isPureColor, value); }
        /// <summary>Stretch the state image over the whole button (otherwise it keeps its size, centred).</summary>
        public bool AdaptImage { get => adaptImage; set => Set(ref adaptImage, value); }
        public bool ShowButtonBorder { get => showButtonBorder; set => Set(ref showButtonBorder, value); }
        public bool DrawButtonSudoku { get => drawButtonSudoku; set => Set(ref drawButtonSudoku, value); }
        public Padding DrawButtonSudokuPadding { get => drawButtonSudokuPadding; set => Set(ref drawButtonSudokuPadding, value); }
        public bool SudokuDrawBackImage { get => sudokuDrawBackImage; set => Set(ref sudokuDrawBackImage, value); }
        public int Radius { get => radius; set => Set(ref radius, value); }
        public RoundStyle RoundStyle { get => roundStyle; set => Set(ref roundStyle, value); }
        public string ToolTip { get; set; }
        public DuiBackgroundRender BackgroundRender => backgroundRender ?? (backgroundRender = new DuiBackgroundRender(Invalidate));

        internal override void OnMouseEnter(MouseEventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        internal override void OnMouseLeave() { hot = false; Invalidate(); base.OnMouseLeave(); }
        internal override void OnMouseDown(DuiMouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); } base.OnMouseDown(e); }
        internal override void OnMouseUp(DuiMouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        internal override void PaintSelf(Graphics g)
        {
            base.PaintSelf(g);
            var r = ClientRectangle;
            int rad = radius > 0 ? radius : backgroundRender?.Radius ?? 0;
            if (isPureColor)
            {
                Color c = pressed && !pressColor.IsEmpty ? pressColor : (hot || pressed) && !hoverColor.IsEmpty ? hoverColor : baseColor;
                DrawHelp.FillRound(g, c, r, rad, roundStyle);
            }
            else
            {
                var img = (pressed ? pressedImage : null) ?? (hot || pressed ? hoverImage : null) ?? normalImage;
                if (img != null)
                {
                    if (drawButtonSudoku || sudokuDrawBackImage) DrawHelp.Sudoku(g, img, r, drawButtonSudokuPadding);
                    else DrawHelp.Draw(g, img, adaptImage ? r : DrawHelp.Align(r, img.Size, ContentAlignment.MiddleCenter), new Rectangle(Point.Empty, img.Size));
                }
            }
            if (image != null) DrawHelp.Draw(g, image, DrawHelp.Align(r, image.Size, imageAlign), new Rectangle(Point.Empty, image.Size));
            var tr = new Rectangle(textInnerPadding.Left, textInnerPadding.Top, Width - textInnerPadding.Horizontal, Height - textInnerPadding.Vertical);
            DrawHelp.Text(g, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, tr, textAlign, true, false);
            if (showButtonBorder) using (var pen = new Pen(buttonBorderColor)) using (var p = DrawHelp.RoundPath(new Rectangle(0, 0, Width - 1, Height - 1), rad, roundStyle)) g.DrawPath(pen, p);
            backgroundRender?.PaintBorder(g, r);
        }
    }

    public class DuiProgressBar : DuiBaseControl
    {
        private int value;
        private Color[] foreColors = { Color.FromArgb(52, 152, 219) };
        private float foreColorsAngle;
        private Padding textInnerPadding;
        private DuiBackgroundRender backgroundRender;
        /// <summary>Progress in percent (0..100).</summary>
        public int Value { get => value; set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); } }
        public Color[] ForeColors { get => foreColors; set { foreColors = value; Invalidate(); } }
        public float ForeColorsAngle { get => foreColorsAngle; set { foreColorsAngle = value; Invalidate(); } }
        public Padding TextInnerPadding { get => textInnerPadding; set { textInnerPadding = value; Invalidate(); } }
        public DuiBackgroundRender BackgroundRender => backgroundRender ?? (backgroundRender = new DuiBackgroundRender(Invalidate));

        internal override void PaintSelf(Graphics g)
        {
            base.PaintSelf(g);
            var bar = new Rectangle(0, 0, Width * value / 100, Height);
            if (bar.Width > 0 && foreColors != null && foreColors.Length > 0)
            {
                if (foreColors.Length == 1) using (var b = new SolidBrush(foreColors[0])) g.FillRectangle(b, bar);
                else
                    using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, foreColors[0], foreColors[foreColors.Length - 1], foreColorsAngle))
                    {
                        b.InterpolationColors = new System.Drawing.Drawing2D.ColorBlend
                        { Colors = foreColors, Positions = foreColors.Select((c, i) => i / (float)(foreColors.Length - 1)).ToArray() };
                        g.FillRectangle(b, bar);
                    }
            }
            var tr = new Rectangle(textInnerPadding.Left, textInnerPadding.Top, Width - textInnerPadding.Horizontal, Height - textInnerPadding.Vertical);
            DrawHelp.Text(g, Text, Font, ForeColor, tr, ContentAlignment.MiddleCenter, false, false);
            backgroundRender?.PaintBorder(g, ClientRectangle);
        }
    }

    /// <summary>Element whose children stack vertically (kept simple: the callers only style it).</summary>
    public class DuiListBox : DuiBaseControl
    {
        private DuiScrollBar scrollBar;
        public bool AutoFocus { get; set; }
        public bool EnabledFloat { get; set; }
        public bool Ulmul { get; set; }
        public DuiScrollBar InnerScrollBar => scrollBar ?? (scrollBar = new DuiScrollBar());
    }

    /// <summary>Stands for an embedded web view element. The stand-in has no web engine: it never
    /// navigates, so Url and Title stay empty and there is no history.</summary>
    public class DuiBrowser : DuiBaseControl
    {
        /// <summary>
        /// None of these events is ever raised in this stub, because no page ever loads; in a real
        /// web view element, they follow page events such as a title or address change, a finished
        /// load or a script alert.
        /// </summary>
        public event EventHandler TitleChanged, UrlChanged, DocumentReady;
        public event EventHandler<LoadingFinishEventArgs> LoadingFinish;
        public event EventHandler<AlertBoxEventArgs> AlertBox;
        public bool EnabledCookie { get; set; }
        /// <summary>
        /// The menu is only stored in this stub, and a right click on the element shows nothing; on
        /// a real web view element, a context menu set this way opens on a right click.
        /// </summary>
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public string Url => "";
        public string Title => "";
        public bool CanGoBack => false;
        public bool CanGoForword => false;
        public void GoBack() { }
        public void StopLoading() { }
    }

    /// <summary>Single-line text editor element: typing edits Text while it has the focus.</summary>
    public class DuiTextBox : DuiBaseControl
    {
        private int selStart, selLength, scroll;
        private char passwordChar;
        private Color selectionBackColor = SystemColors.Highlight;
        private DuiScrollBar scrollBar;
        public DuiTextBox() { Cursor = Cursors.IBeam; BackColor = Color.White; }

        public List<KeywordsStyle> KeywordsStyles { get; } = new List<KeywordsStyle>();
        /// <summary>A single-line box shows no scroll bar: its bar is hidden, so it covers none of the text.</summary>
        public DuiScrollBar InnerScrollBar => scrollBar ?? (scrollBar = new DuiScrollBar { Visible = false });
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Invalidate(); } }
        public Color SelectionBackColor { get => selectionBackColor; set { selectionBackColor = value; Invalidate(); } }
        public int SelectionStart { get => selStart; set { selStart = Math.Max(0, Math.Min(Text.Length, value)); SelectionLength = selLength; } }
        public int SelectionLength { get => selLength; set { selLength = Math.Max(0, Math.Min(Text.Length - selStart, value)); Invalidate(); } }
        public string SelectedText => Text.Substring(selStart, selLength);

        public override string Text
        {
            get => base.Text;
            // The selection is clamped before the change, so TextChanged handlers see a valid one.
            set { value = value ?? ""; selStart = Math.Min(selStart, value.Length); selLength = Math.Min(selLength, value.Length - selStart); base.Text = value; }
        }

        public void SelectAll() { selStart = 0; SelectionLength = Text.Length; }
        public void Copy() { if (selLength > 0 && passwordChar == '\0') Clipboard.SetText(SelectedText); }
        public void Cut() { Copy(); Replace(""); }
        public void Paste() { if (Clipboard.ContainsText()) Replace(Clipboard.GetText().Replace("\r", "").Replace("\n", "")); }

        private void Replace(string s)
        {
            // The caret moves first: a TextChanged handler may complete the text and select the rest.
            string t = Text.Remove(selStart, selLength).Insert(selStart, s);
            selStart += s.Length; selLength = 0;
            Text = t;
            Invalidate();
        }

        internal override bool TakesFocusOnClick => true;

        internal override void OnMouseDown(DuiMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { selStart = IndexAt(e.X); selLength = 0; Invalidate(); }
            base.OnMouseDown(e);
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.SuppressKeyPress) return;
            int len = Text.Length;
            switch (e.KeyCode)
            {
                case Keys.Left: selStart = selLength > 0 ? selStart : Math.Max(0, selStart - 1); selLength = 0; break;
                case Keys.Right: selStart = Math.Min(len, selStart + Math.Max(selLength, 1)); selLength = 0; break;
                case Keys.Home: selStart = selLength = 0; break;
                case Keys.End: selStart = len; selLength = 0; break;
                case Keys.Delete: if (selLength == 0 && selStart < len) selLength = 1; Replace(""); break;
                case Keys.A when e.Control: SelectAll(); break;
                case Keys.C when e.Control: Copy(); break;
                case Keys.X when e.Control: Cut(); break;
                case Keys.V when e.Control: Paste(); break;
                default: return;
            }
            Invalidate();
        }

        internal override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b')
            {
                if (selLength == 0 && selStart > 0) { selStart--; selLength = 1; }
                Replace("");
            }
            else if (!char.IsControl(e.KeyChar)) Replace(e.KeyChar.ToString());
        }

        private string Shown => passwordChar == '\0' ? Text : new string(passwordChar, Text.Length);

        private float WidthOf(Graphics g, string s)
        {
            if (s.Length == 0) return 0;
            using (var sf = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap })
                return g.MeasureString(s, Font, PointF.Empty, sf).Width;
        }

        private int IndexAt(int x)
        {
            var c = HostControl;
            if (c == null) return Text.Length;
            using (var g = c.CreateGraphics())
            {
                string s = Shown;
                for (int i = 1; i <= s.Length; i++)
                {
                    float w0 = WidthOf(g, s.Substring(0, i - 1)), w1 = WidthOf(g, s.Substring(0, i));
                    if (x + scroll < (w0 + w1) / 2 + 2) return i - 1;
                }
                return s.Length;
            }
        }

        internal override void PaintSelf(Graphics g)
        {
            base.PaintSelf(g);
            string s = Shown;
            // Colour of each character: ForeColor, or the colour of a keyword that covers it.
            var colors = Enumerable.Repeat(ForeColor, s.Length).ToArray();
            if (passwordChar == '\0')
                foreach (var k in KeywordsStyles)
                    for (int i = string.IsNullOrEmpty(k.Keywords) ? -1 : s.IndexOf(k.Keywords, StringComparison.Ordinal); i >= 0; i = s.IndexOf(k.Keywords, i + k.Keywords.Length, StringComparison.Ordinal))
                        for (int j = i; j < i + k.Keywords.Length; j++) colors[j] = k.Color;
            float caret = WidthOf(g, s.Substring(0, selStart));
            if (caret - scroll > Width - 4) scroll = (int)caret - Width + 4;
            if (caret - scroll < 0) scroll = (int)caret;
            int h = Font.Height, y = (Height - h) / 2;
            float x0 = 2 - scroll;
            if (selLength > 0)
                using (var b = new SolidBrush(selectionBackColor))
                    g.FillRectangle(b, x0 + caret, y, WidthOf(g, s.Substring(0, selStart + selLength)) - caret, h);
            using (var sf = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap })
                for (int i = 0; i < s.Length;)
                {
                    int j = i;
                    while (j < s.Length && colors[j] == colors[i]) j++;
                    using (var b = new SolidBrush(colors[i])) g.DrawString(s.Substring(i, j - i), Font, b, x0 + WidthOf(g, s.Substring(0, i)), y, sf);
                    i = j;
                }
            if (Focused) using (var pen = new Pen(ForeColor)) g.DrawLine(pen, x0 + caret, y, x0 + caret, y + h);
        }
    }

    /// <summary>Scroll bar element (reached through InnerScrollBar). A DSkinListBox draws its own
    /// bar with PaintBar; a DuiTextBox may hold it among its Controls.</summary>
    public class DuiScrollBar : DuiBaseControl
    {
        private Color normal = Color.Silver, hover = Color.DarkGray, press = Color.Gray,
            arrowNormal = Color.Gray, arrowHover = Color.DimGray, arrowPress = Color.Black;
        private bool fillet, showArrow;
        public DuiScrollBar() { Width = 10; BackColor = Color.FromArgb(240, 240, 240); }
        public Color ScrollBarNormalColor { get => normal; set => Set(ref normal, value); }
        public Color ScrollBarHoverColor { get => hover; set => Set(ref hover, value); }
        public Color ScrollBarPressColor { get => press; set => Set(ref press, value); }
        public Color ArrowNormalColor { get => arrowNormal; set => Set(ref arrowNormal, value); }
        public Color ArrowHoverColor { get => arrowHover; set => Set(ref arrowHover, value); }
        public Color ArrowPressColor { get => arrowPress; set => Set(ref arrowPress, value); }
        public bool Fillet { get => fillet; set => Set(ref fillet, value); }
        public bool ShowArrow { get => showArrow; set => Set(ref showArrow, value); }
        public bool CanFocus { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }

        /// <summary>Draws the bar in r: track, thumb for the visible part (pos/view/total), optional arrows.</summary>
        internal void PaintBar(Graphics g, Rectangle r, double pos, int view, int total, bool hot, bool pressed)
        {
            if (!Visible || total <= view || r.Width <= 0) return;
            using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            int arrow = showArrow ? r.Width : 0;
            var track = new Rectangle(r.X, r.Y + arrow, r.Width, r.Height - 2 * arrow);
            Rectangle thumb = ThumbRect(track, pos, view, total);
            using (var b = new SolidBrush(pressed ? press : hot ? hover : normal))
            using (var path = DrawHelp.RoundPath(thumb, fillet ? r.Width / 2 : 0, RoundStyle.All))
                g.FillPath(b, path);
            if (showArrow)
                using (var b = new SolidBrush(arrowNormal))
                {
                    int cx = r.X + r.Width / 2, a = Math.Max(2, r.Width / 3);
                    g.FillPolygon(b, new[] { new Point(cx - a, r.Y + arrow - a), new Point(cx + a, r.Y + arrow - a), new Point(cx, r.Y + a) });
                    g.FillPolygon(b, new[] { new Point(cx - a, r.Bottom - arrow + a), new Point(cx + a, r.Bottom - arrow + a), new Point(cx, r.Bottom - a) });
                }
        }

        internal static Rectangle ThumbRect(Rectangle track, double pos, int view, int total)
        {
            int h = Math.Max(20, (int)(track.Height * (double)view / Math.Max(1, total)));
            int y = track.Y + (int)((track.Height - h) * pos / Math.Max(1, total - view));
            return new Rectangle(track.X, y, track.Width, Math.Min(h, track.Height));
        }
    }

    /// <summary>Holds the elements of one WinForms control: layout, painting, mouse and key routing.
    /// The DSkin controls create one and forward their paint and mouse calls to it.</summary>
    internal class DuiHost
    {
        internal readonly Control Control;
        internal readonly DuiControlCollection Items;
        internal DuiBaseControl Focused;
        private List<DuiBaseControl> hover = new List<DuiBaseControl>();
        private DuiBaseControl pressed;
        private bool pressBubbles = true;
        private Cursor savedCursor;
        private Size lastSize;
        private ToolTip tip;

        internal DuiHost(Control control)
        {
            Control = control;
            Items = new DuiControlCollection(null, this);
            lastSize = control.ClientSize;
            control.Resize += (s, e) =>
            {
                var now = control.ClientSize;
                foreach (var c in Items.List) c.ApplyAnchor(now.Width - lastSize.Width, now.Height - lastSize.Height);
                lastSize = now;
                Layout();
            };
            control.MouseLeave += (s, e) => UpdateHover(new List<DuiBaseControl>(), Point.Empty);
            // A focused element takes the arrow, Tab, Enter and Esc keys; Ctrl, Alt and F keys stay the window's shortcuts.
            control.PreviewKeyDown += (s, e) => { if (Focused != null && (e.Modifiers & (Keys.Control | Keys.Alt)) == 0 && (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F24)) e.IsInputKey = true; };
            control.KeyDown += (s, e) => Focused?.OnKeyDown(e);
            control.KeyPress += (s, e) => Focused?.OnKeyPress(e);
            control.LostFocus += (s, e) => { if (!FocusComesBack()) SetFocus(null); };
        }

        /// <summary>Whether the control lost the focus with its window alone (Mono still counts it as the program's
        /// focused control then) or to a parent that passes it back on (a container focuses its active control):
        /// the focused element stays then. Another control of the program, a child too, takes it.</summary>
        private bool FocusComesBack()
        {
            for (var c = Control; c != null; c = c.Parent)
                if (c.ContainsFocus && !c.Controls.Cast<Control>().Any(x => x.ContainsFocus)) return FocusTarget(c) == Control;
            return false;
        }

        /// <summary>Whether a call may go on on this thread; called on another thread than c's, again is queued on c's own thread instead.</summary>
        internal static bool OnOwnThread(Control c, Action again)
        {
            if (c == null || !c.IsHandleCreated || !c.InvokeRequired) return true;
            c.BeginInvoke(again);
            return false;
        }

        /// <summary>The control that ends up with the focus that c gets: a container hands it on to its active control.</summary>
        internal static Control FocusTarget(Control c)
        {
            while (c is ContainerControl container && container.ActiveControl != null) c = container.ActiveControl;
            return c;
        }

        /// <summary>Where the elements' coordinate origin sits in the control (moves when a list scrolls).</summary>
        internal virtual Point Origin => Point.Empty;
        internal virtual void Layout() => DockLayout(Items.List, Control.ClientRectangle);
        internal virtual void ChildResized(DuiBaseControl child) { }

        internal static void DockLayout(List<DuiBaseControl> list, Rectangle r)
        {
            foreach (var c in list)
            {
                if (!c.Visible || c.Dock == DockStyle.None) continue;
                switch (c.Dock)
                {
                    case DockStyle.Top: c.SetBounds(r.X, r.Y, r.Width, c.Height); r.Y += c.Height; r.Height -= c.Height; break;
                    case DockStyle.Bottom: c.SetBounds(r.X, r.Bottom - c.Height, r.Width, c.Height); r.Height -= c.Height; break;
                    case DockStyle.Left: c.SetBounds(r.X, r.Y, c.Width, r.Height); r.X += c.Width; r.Width -= c.Width; break;
                    case DockStyle.Right: c.SetBounds(r.Right - c.Width, r.Y, c.Width, r.Height); r.Width -= c.Width; break;
                    case DockStyle.Fill: c.SetBounds(r.X, r.Y, r.Width, r.Height); break;
                }
            }
        }

        internal void Paint(Graphics g)
        {
            var state = g.Save();
            g.TranslateTransform(Origin.X, Origin.Y);
            foreach (var c in Items.List.ToList()) c.PaintTree(g);
            g.Restore(state);
        }

        internal void SetFocus(DuiBaseControl e)
        {
            // The page's events focus the address box from the engine's thread: the host's own thread focuses it.
            if (!OnOwnThread(Control, () => SetFocus(e))) return;
            // An element focused again while its host lacks the focus (it was focused while its window hid) focuses the host.
            if (Focused == e && (e == null || Control.Focused)) return;
            var old = Focused;
            Focused = e;
            if (old != e) old?.OnFocusedChanged();
            if (e == null) return;
            if (!Control.Focused)
            {
                // Hosts such as labels and picture boxes are not selectable by default; the focused element needs keys.
                typeof(Control).GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control, new object[] { ControlStyles.Selectable, true });
                Control.Focus();
                Focused = e;
            }
            if (old != e) e.OnFocusedChanged();
        }

        /// <summary>Drops hover, press and focus state held by e or its children (e leaves the host).</summary>
        internal void Forget(DuiBaseControl e)
        {
            bool Inside(DuiBaseControl x) { for (; x != null; x = x.Parent) if (x == e) return true; return false; }
            if (hover.Any(Inside)) hover = hover.Where(x => !Inside(x)).ToList();
            if (Inside(pressed)) pressed = null;
            if (Inside(Focused)) SetFocus(null);
        }

        /// <summary>Elements under p (control coordinates), outermost first.</summary>
        private List<DuiBaseControl> ChainAt(Point p)
        {
            var chain = new List<DuiBaseControl>();
            p.Offset(-Origin.X, -Origin.Y);
            for (var list = Items.List; list != null;)
            {
                var hit = Enumerable.Reverse(list).FirstOrDefault(c => c.Visible && new Rectangle(c.Location, c.Size).Contains(p));
                if (hit == null) break;
                chain.Add(hit);
                p.Offset(-hit.Left, -hit.Top);
                list = hit.Controls.List;
            }
            return chain;
        }

        private Point ToElement(DuiBaseControl e, Point p)
        {
            p.Offset(-Origin.X, -Origin.Y);
            for (var x = e; x != null; x = x.Parent) p.Offset(-x.Left, -x.Top);
            return p;
        }

        private DuiMouseEventArgs Args(DuiBaseControl e, MouseEventArgs m)
        {
            var p = ToElement(e, m.Location);
            return new DuiMouseEventArgs(m.Button, m.Clicks, p.X, p.Y, m.Delta);
        }

        /// <summary>Raises an event on e and then on its parents while each lets it bubble; returns
        /// whether it bubbles up to the host control itself.</summary>
        private bool Bubble(DuiBaseControl e, MouseEventArgs m, Action<DuiBaseControl, DuiMouseEventArgs> raise)
        {
            for (; e != null; e = e.Parent)
            {
                if (e.Enabled) raise(e, Args(e, m));
                if (!e.MouseEventBubble) return false;
            }
            return true;
        }

        private void UpdateHover(List<DuiBaseControl> chain, Point p)
        {
            foreach (var e in Enumerable.Reverse(hover).Where(e => !chain.Contains(e)).ToList()) e.OnMouseLeave();
            foreach (var e in chain.Where(e => !hover.Contains(e)).ToList())
            {
                var q = ToElement(e, p);
                e.OnMouseEnter(new MouseEventArgs(Control.MouseButtons, 0, q.X, q.Y, 0));
            }
            var top = chain.LastOrDefault(e => e.Cursor != null);
            if (top != null) { if (savedCursor == null) savedCursor = Control.Cursor; Control.Cursor = top.Cursor; }
            else if (savedCursor != null) { Control.Cursor = savedCursor; savedCursor = null; }
            var tipText = (chain.LastOrDefault() as DuiButton)?.ToolTip;
            if (tipText != null || tip != null) (tip ?? (tip = new ToolTip())).SetToolTip(Control, tipText);
            hover = chain;
        }

        internal bool MouseMove(MouseEventArgs m)
        {
            var chain = ChainAt(m.Location);
            UpdateHover(chain, m.Location);
            var target = pressed ?? chain.LastOrDefault();
            return target == null || Bubble(target, m, (e, a) => e.OnMouseMove(a));
        }

        internal bool MouseDown(MouseEventArgs m)
        {
            pressed = ChainAt(m.Location).LastOrDefault();
            SetFocus(pressed != null && pressed.TakesFocusOnClick ? pressed : null);
            pressBubbles = pressed == null || Bubble(pressed, m, (e, a) => e.OnMouseDown(a));
            return pressBubbles;
        }

        internal bool MouseUp(MouseEventArgs m)
        {
            var target = pressed;
            if (target == null) return pressBubbles;
            Bubble(target, m, (e, a) => e.OnMouseUp(a));
            if (ChainAt(m.Location).Contains(target)) Bubble(target, m, (e, a) => e.OnMouseClick(a));
            pressed = null;
            return pressBubbles;
        }

        /// <summary>WinForms raises the host's click before its mouse-up: the element's up and click come first, so
        /// that a click handler of the host that hides or rebuilds the elements does not swallow them.</summary>
        internal void Clicked(EventArgs e) { if (pressed != null && e is MouseEventArgs m) MouseUp(m); }

        /// <summary>Whether the last press reached the host control (used for its click events).</summary>
        internal bool PressBubbles => pressBubbles;
    }

    /// <summary>Host of a DSkinListBox: stacks the items vertically and scrolls them by Value pixels.</summary>
    internal class DuiListHost : DuiHost
    {
        internal double Value;
        internal Func<int> ScrollBarWidth = () => 0;
        internal Func<bool> Flow = () => false;
        private bool busy;
        private int flowHeight;
        internal DuiListHost(Control control) : base(control) { }
        internal int BarWidth => ContentHeight > Control.ClientSize.Height ? ScrollBarWidth() : 0;
        internal int ContentHeight => Flow() ? flowHeight : Items.List.Where(i => i.Visible).Sum(i => i.Height);
        internal int MaxValue => Math.Max(0, ContentHeight - Control.ClientSize.Height);
        internal override Point Origin => new Point(0, -(int)Value);
        internal override void ChildResized(DuiBaseControl child) => Layout();

        internal override void Layout()
        {
            if (busy) return;
            busy = true;
            Value = Math.Max(0, Math.Min(MaxValue, Value));
            int y = 0, w = Control.ClientSize.Width - BarWidth, x = 0, row = 0;
            foreach (var i in Items.List.ToList())
            {
                if (!i.Visible) continue;
                if (!Flow()) { i.SetBounds(0, y, w, i.Height); y += i.Height; continue; }
                if (x > 0 && x + i.Margin.Horizontal + i.Width > w) { y += row; x = 0; row = 0; }
                i.SetBounds(x + i.Margin.Left, y + i.Margin.Top, i.Width, i.Height);
                x += i.Margin.Horizontal + i.Width; row = Math.Max(row, i.Margin.Vertical + i.Height);
            }
            flowHeight = y + row;
            busy = false;
            Control.Invalidate();
        }
    }
}
