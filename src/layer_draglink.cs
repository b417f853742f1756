/*
 * Creates the layer and builds its label and background through InitializeComponent.
 */
using System.Windows.Forms;

namespace velronia
{
    public partial class layer_draglink
    {
        public layer_draglink() : base()
        {
            InitializeComponent();
        }
    }
}
