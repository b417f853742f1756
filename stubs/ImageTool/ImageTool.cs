// Stands for ImageTool, an image helper library whose 颜色叠加 ("colour overlay") recolours icons.
// Small working replacement written from the callers in src/ because no registry serves the real one.
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageTool
{
    public static class ImageTool
    {
        /// <summary>Returns a new 32-bit ARGB bitmap of the source's size in which every pixel is
        /// <paramref name="color"/> with alpha = source alpha × alpha / 255: the shape of the icon,
        /// tinted. A null source gives null.</summary>
        public static Image 颜色叠加(Image source, Color color, int alpha = 255)
        {
            if (source == null) return null;
            if (alpha < 0) alpha = 0; else if (alpha > 255) alpha = 255;
            int w = source.Width, h = source.Height;
            var src = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(src)) g.DrawImage(source, new Rectangle(0, 0, w, h));
            var dst = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            var rect = new Rectangle(0, 0, w, h);
            BitmapData s = src.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData d = dst.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new int[w];
                int rgb = color.ToArgb() & 0xFFFFFF;
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(s.Scan0 + y * s.Stride, row, 0, w);
                    for (int x = 0; x < w; x++)
                        row[x] = (((int)((uint)row[x] >> 24) * alpha / 255) << 24) | rgb;
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, d.Scan0 + y * d.Stride, w);
                }
            }
            finally { src.UnlockBits(s); dst.UnlockBits(d); src.Dispose(); }
            return dst;
        }
    }
}
