// Part of the DSkin stand-in: a small working replacement written from the callers in src/,
// because the real DSkin library is served by no registry. Only what src/ uses is declared here.
// This file: DSkin.Common (RoundStyle, SkinTools, BitmapHelper, Collection<T>, the helper objects
// reached through Borders / DuiBackgroundRender / InnerScrollBar) and DSkin.ImageEffects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DSkin
{
    public static class ImageEffects
    {
        /// <summary>Attributes that draw an image with its alpha multiplied by opacity (0..1).</summary>
        public static ImageAttributes ChangeOpacity(float opacity)
        {
            var m = new ColorMatrix { Matrix33 = opacity };
            var ia = new ImageAttributes();
            ia.SetColorMatrix(m, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            return ia;
        }

        /// <summary>Draws img rotated by angle degrees about its centre on a new bitmap of the given size.</summary>
        public static Image RotateImage(Image img, float angle, Point size)
        {
            var bmp = new Bitmap(Math.Max(1, size.X), Math.Max(1, size.Y));
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(bmp.Width / 2f, bmp.Height / 2f);
                g.RotateTransform(angle);
                g.DrawImage(img, -img.Width / 2f, -img.Height / 2f, img.Width, img.Height);
            }
            return bmp;
        }
    }
}

namespace DSkin.Common
{
    public enum RoundStyle { None, All, Top, Bottom, Right, TopRight }

    public static class SkinTools
    {
        public static Bitmap ResizeBitmap(Bitmap bmp, int width, int height)
        {
            var r = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (var g = Graphics.FromImage(r))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, 0, 0, r.Width, r.Height);
            }
            return r;
        }

        /// <summary>True when the colour is dark (perceived brightness below the middle).</summary>
        public static bool ColorSlantsDarkOrBright(Color c) => c.R * 0.299 + c.G * 0.587 + c.B * 0.114 < 128;
    }

    public static class BitmapHelper
    {
        public static Color GetImageAverageColor(Image image)
        {
            using (var bmp = new Bitmap(image))
            {
                long r = 0, g = 0, b = 0, n = 0;
                for (int y = 0; y < bmp.Height; y++)
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        var c = bmp.GetPixel(x, y);
                        r += c.R; g += c.G; b += c.B; n++;
                    }
                return n == 0 ? Color.Empty : Color.FromArgb((int)(r / n), (int)(g / n), (int)(b / n));
            }
        }
    }

    public class CollectionEventArgs<T> : EventArgs
    {
        internal CollectionEventArgs(T item) { Item = item; }
        public T Item { get; }
    }

    /// <summary>A list that reports additions and removals.</summary>
    public class Collection<T> : IEnumerable<T>
    {
        private readonly List<T> list = new List<T>();
        public event EventHandler<CollectionEventArgs<T>> ItemAdded, ItemRemoved;
        public int Count => list.Count;
        public T this[int index] => list[index];
        public void Add(T item) { list.Add(item); ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item)); }
        public void Remove(T item) { if (list.Remove(item)) ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item)); }
        public IEnumerator<T> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Border lines drawn on each side of a control or element (reached through Borders).</summary>
    public class Borders
    {
        private readonly Action changed;
        private Color top, bottom, left, right;
        private int topW, bottomW, leftW, rightW;
        internal Borders(Action changed) { this.changed = changed; }
        private void Set<T>(ref T f, T v) { f = v; changed?.Invoke(); }
        public Color TopColor { get => top; set => Set(ref top, value); }
        public Color BottomColor { get => bottom; set => Set(ref bottom, value); }
        public Color LeftColor { get => left; set => Set(ref left, value); }
        public Color RightColor { get => right; set => Set(ref right, value); }
        public int TopWidth { get => topW; set => Set(ref topW, value); }
        public int BottomWidth { get => bottomW; set => Set(ref bottomW, value); }
        public int LeftWidth { get => leftW; set => Set(ref leftW, value); }
        public int RightWidth { get => rightW; set => Set(ref rightW, value); }
        public Color AllColor { get => top; set { top = bottom = left = right = value; changed?.Invoke(); } }
        public int AllWidth { get => topW; set { topW = bottomW = leftW = rightW = value; changed?.Invoke(); } }

        internal void Paint(Graphics g, Rectangle r)
        {
            void Fill(Color c, int x, int y, int w, int h) { if (c.A > 0 && w > 0 && h > 0) using (var b = new SolidBrush(c)) g.FillRectangle(b, x, y, w, h); }
            Fill(top, r.X, r.Y, r.Width, topW);
            Fill(bottom, r.X, r.Bottom - bottomW, r.Width, bottomW);
            Fill(left, r.X, r.Y, leftW, r.Height);
            Fill(right, r.Right - rightW, r.Y, rightW, r.Height);
        }
    }

    /// <summary>Outline drawn around a control or element (reached through DuiBackgroundRender / BackgroundRender).</summary>
    public class DuiBackgroundRender
    {
        private readonly Action changed;
        private Color borderColor = Color.Gray;
        private int borderWidth = 1, radius;
        private bool renderBorders;
        internal DuiBackgroundRender(Action changed) { this.changed = changed; }
        public Color BorderColor { get => borderColor; set { borderColor = value; changed?.Invoke(); } }
        public int BorderWidth { get => borderWidth; set { borderWidth = value; changed?.Invoke(); } }
        public int Radius { get => radius; set { radius = value; changed?.Invoke(); } }
        public bool RenderBorders { get => renderBorders; set { renderBorders = value; changed?.Invoke(); } }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (!renderBorders || borderWidth <= 0 || borderColor.A == 0) return;
            r.Width -= 1; r.Height -= 1;
            using (var pen = new Pen(borderColor, borderWidth) { Alignment = PenAlignment.Inset })
            using (var path = Paint.RoundPath(r, radius, RoundStyle.All))
            {
                var old = g.SmoothingMode; g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawPath(pen, path);
                g.SmoothingMode = old;
            }
        }
    }

    /// <summary>Drawing helpers shared by the stand-in's controls and elements.</summary>
    internal static class Paint
    {
        internal static GraphicsPath RoundPath(Rectangle r, int radius, RoundStyle style)
        {
            var p = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            if (d <= 1 || style == RoundStyle.None) { p.AddRectangle(r); return p; }
            bool tl = style == RoundStyle.All || style == RoundStyle.Top;
            bool tr = style == RoundStyle.All || style == RoundStyle.Top || style == RoundStyle.Right || style == RoundStyle.TopRight;
            bool br = style == RoundStyle.All || style == RoundStyle.Bottom || style == RoundStyle.Right;
            bool bl = style == RoundStyle.All || style == RoundStyle.Bottom;
            if (tl) p.AddArc(r.X, r.Y, d, d, 180, 90); else p.AddLine(r.X, r.Y, r.X, r.Y);
            if (tr) p.AddArc(r.Right - d, r.Y, d, d, 270, 90); else p.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (br) p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else p.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (bl) p.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else p.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            p.CloseFigure();
            return p;
        }

        internal static void FillRound(Graphics g, Color c, Rectangle r, int radius, RoundStyle style)
        {
            if (c.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            using (var b = new SolidBrush(c))
            {
                if (radius <= 0 || style == RoundStyle.None) { g.FillRectangle(b, r); return; }
                var old = g.SmoothingMode; g.SmoothingMode = SmoothingMode.AntiAlias;
                using (var path = RoundPath(r, radius, style)) g.FillPath(b, path);
                g.SmoothingMode = old;
            }
        }

        /// <summary>Nine-slice drawing: corners keep their size, edges and centre stretch (margins m).</summary>
        internal static void Sudoku(Graphics g, Image img, Rectangle r, Padding m, ImageAttributes ia = null)
        {
            int w = img.Width, h = img.Height;
            if (m.Horizontal >= w || m.Vertical >= h || m == Padding.Empty) { Draw(g, img, r, new Rectangle(0, 0, w, h), ia); return; }
            int[] sx = { 0, m.Left, w - m.Right, w }, sy = { 0, m.Top, h - m.Bottom, h };
            int[] dx = { r.X, r.X + m.Left, r.Right - m.Right, r.Right }, dy = { r.Y, r.Y + m.Top, r.Bottom - m.Bottom, r.Bottom };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Draw(g, img, Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]), Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]), ia);
        }

        internal static void Draw(Graphics g, Image img, Rectangle dest, Rectangle src, ImageAttributes ia = null)
        {
            if (dest.Width <= 0 || dest.Height <= 0 || src.Width <= 0 || src.Height <= 0) return;
            if (ia == null) g.DrawImage(img, dest, src, GraphicsUnit.Pixel);
            else g.DrawImage(img, dest, src.X, src.Y, src.Width, src.Height, GraphicsUnit.Pixel, ia);
        }

        /// <summary>Rectangle of size s placed in r by a ContentAlignment.</summary>
        internal static Rectangle Align(Rectangle r, Size s, ContentAlignment a)
        {
            int x = (a & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? r.X
                : (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? r.Right - s.Width
                : r.X + (r.Width - s.Width) / 2;
            int y = (a & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0 ? r.Y
                : (a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? r.Bottom - s.Height
                : r.Y + (r.Height - s.Height) / 2;
            return new Rectangle(new Point(x, y), s);
        }

        /// <summary>Draws text in r by a ContentAlignment (GDI+, so it follows the Graphics transform).</summary>
        internal static void Text(Graphics g, string text, Font font, Color color, Rectangle r, ContentAlignment a, bool ellipsis = false, bool wrap = true)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            int n = 0;
            for (int v = (int)a; v > 1; v >>= 1) n++;   // ContentAlignment: one bit per cell, four bits per row
            int col = n % 4, row = n / 4;
            using (var sf = new StringFormat { Alignment = (StringAlignment)col, LineAlignment = (StringAlignment)row, HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None })
            using (var b = new SolidBrush(color))
            {
                if (ellipsis) sf.Trimming = StringTrimming.EllipsisCharacter;
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(text, font, b, r, sf);
            }
        }
    }
}
