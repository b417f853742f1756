/*
 * Drop-down menus get their border drawn with a transparent pen, so no border shows, while every
 * other tool strip keeps the professional renderer's default border.
 */
using System.Windows.Forms;
using System.Drawing;

namespace velronia.WindowsApplication1
{
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        public MyMenuRender()
        {
        }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                Graphics g = e.Graphics;
                Pen p = new Pen(Color.Transparent);
                // Subtracting one from width and height keeps the one-pixel outline inside the
                // affected bounds.
                g.DrawRectangle(p, new Rectangle(0, 0, e.AffectedBounds.Width - 1, e.AffectedBounds.Height - 1));
                p.Dispose();
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }
    }
}
