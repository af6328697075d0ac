/*
 * Contract for a configuration panel that exposes its control and commits edits.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace CardDesigner {
    public interface IConfigurationControl {
        Control Control { get; }
        bool UpdateModel();
    }
}
