/*
 * A tile with no border that cannot be moved; it shows a picture, hides when the mouse leaves and
 * raises myClick on each mouse click.
 */
using DSkin.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    public partial class Form_侧边栏_item : class_form
    {
        public Form_侧边栏_item()
        {
            InitializeComponent();
            MoveMode = MoveModes.None;
            ShowShadow = false;
            _changeCloseStyle(closeStyleState.不留按钮区域);
            _showCloseBtn = false;
            ShowSystemButtons = false;
            MouseLeave += (sender, e) => { _mouseLeave(); };
            MouseClick += (sender, e) => { _mouseClick(); };
        }

        /// <summary>
        /// Values set here must be an Image or null, or the cast throws.
        /// </summary>
        public object _image
        {
            get { return this.BackgroundImage; }
            set { this.BackgroundImage = (Image)value; }
        }
        void _mouseLeave()
        {
            this.Hide();
        }
        void _mouseClick()
        {
            // Copying the delegate first means a handler removed in between cannot cause a null
            // call.
            myClickEventHandler handler = myClick;
            if (handler != null) handler();
        }
    }
}
