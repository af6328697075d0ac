/*
 * A user control with no behavior beyond its designer-generated initialization.
 */
using System.Windows.Forms;

namespace CardDesigner.Configuration
{
    public partial class ControlToolbarConfiguration : UserControl
    {
        public ControlToolbarConfiguration()
        {
            InitializeComponent();
        }
    }
}
