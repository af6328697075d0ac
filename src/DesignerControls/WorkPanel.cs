using System.Windows.Forms;

namespace DesignerControls
{
    /// <summary>
    /// The card's front design surface; its child controls are the design elements.
    /// </summary>
    public class WorkPanel : Panel
    {
    }

    /// <summary>
    /// The card's back design surface.
    /// </summary>
    public class BackWorkPanel : WorkPanel
    {
    }
}
