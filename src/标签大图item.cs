// One tile of the tab overview (Form_标签大图): a tab's page picture, or the new-tab icon.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.DSkinChrome.ChromeTab;

namespace velronia
{
    public class 标签大图item : DuiBaseControl
    {
        public delegate void goClickEventHandler();
        // A left click on the tile.
        public event goClickEventHandler goClick;

        public ChromeTabItem _chromeitem;
        public Image _image;
        public string _url;
        private Bitmap image2;

        public 标签大图item()
        {
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Stretch;
            Borders.AllWidth = 2;
            Cursor = Cursors.Hand;
            MouseEnter += (sender, e) => Borders.AllColor = Color.DodgerBlue;
            MouseLeave += (sender, e) => Borders.AllColor = Color.Transparent;
            MouseClick += (sender, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    goClick?.Invoke();
                }
            };
        }

        // An icon drawn unscaled in the middle of the tile, in place of a page picture.
        public Bitmap _image2
        {
            get { return image2; }
            set
            {
                image2 = value;
                BackgroundImageLayout = ImageLayout.Center;
                BackgroundImage = value;
            }
        }
    }
}
