using System.Drawing;
using System.Windows.Forms;

namespace velronia.WindowsApplication1
{
    /// <summary>
    /// Keeps the professional look for menus but makes every drop-down border draw nothing.
    /// </summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        public MyMenuRender()
        { }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                Graphics g = e.Graphics;
                // A transparent pen hides the drop-down outline. Other tool strips keep the base
                // border.
                Pen blackPen = new Pen(Color.Transparent);
                // Subtracting 1 keeps the outline inside the strip, since DrawRectangle draws one
                // pixel past its width and height.
                Rectangle bounds = new Rectangle(0, 0, e.AffectedBounds.Width - 1, e.AffectedBounds.Height - 1);
                g.DrawRectangle(blackPen, bounds);
                blackPen.Dispose();
            }
            else
            {
                base.OnRenderToolStripBorder(e);
            }
        }
    }
}
