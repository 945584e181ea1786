/*
 * Displays the preloader animation centred on a white placeholder control.
 */
using System.Windows.Forms;

namespace ui
{
    public partial class Preloader : UserControl
    {
        public Preloader()
        {
            InitializeComponent();
        }
    }
}
