/*
 * Holds the view mode and right-to-left choice edited by ControlViewConfiguration.
 */
using Common;
using Common.Project;

namespace CardDesigner
{
    public class ViewConfigurationModel
    {
        public bool RightToLeft { get; set; }

        public ProductionViewMode Mode { get; set; }
    }
}
