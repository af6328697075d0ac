using System.Windows.Forms;

namespace DesignerServicesImpl
{
    /// <summary>
    /// The data-entry form's design surface; its child controls are the design elements.
    /// </summary>
    public class FormDesignSurfaceImpl : Panel
    {
    }
}
