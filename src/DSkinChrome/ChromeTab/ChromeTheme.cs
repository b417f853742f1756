using DSkin.DirectUI;
using System.Drawing;
using System.Drawing.Imaging;

namespace velronia.DSkinChrome.ChromeTab
{
    // The looks the tab strip can take.
    public enum ChromeTheme
    {
        Chrome,
        QQWebbrowser
    }

    // What a tab shows.
    public enum TabItemType
    {
        Html
    }

    // The tab strip's "+" button: a DuiButton whose image fades through ImageAttribute.
    public class FlashDButton : DuiButton
    {
        // Its border is not drawn (DuiButton shows one only with ShowButtonBorder); 0 as set.
        public int ButtonBorderWidth { get; set; }

        private ImageAttributes imageAttribute;
        private Image sourceImage;

        public ImageAttributes ImageAttribute
        {
            get { return this.imageAttribute; }
            set
            {
                this.imageAttribute = value;
                if (this.sourceImage == null)
                {
                    this.sourceImage = this.Image;
                }
                if (this.sourceImage == null)
                {
                    return;
                }
                Bitmap shown = new Bitmap(this.sourceImage.Width, this.sourceImage.Height);
                using (Graphics g = Graphics.FromImage(shown))
                {
                    g.DrawImage(this.sourceImage, new Rectangle(0, 0, shown.Width, shown.Height), 0, 0, shown.Width, shown.Height, GraphicsUnit.Pixel, value);
                }
                this.Image = shown;
            }
        }
    }
}
