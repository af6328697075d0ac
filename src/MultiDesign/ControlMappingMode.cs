/*
 * Wizard page for choosing how records are matched to projects: by a list of column values or by
 * age. OnLoad shows the mode already stored on the multi project, and OnNext stores the chosen
 * mode and returns the page that sets it up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLM;

namespace CardDesigner.MultiDesign
{
    public partial class ControlMappingMode : MultiDesignPage
    {
        /// <summary>
        /// Holds the mode read at load time; it matches the radio buttons only after OnNext has
        /// run.
        /// </summary>
        MappingMode mappingMode;

        public ControlMappingMode()
        {
            InitializeComponent();
            Description = "A multi design project requires you to select a column which its value determines the project that each record is associated with. Currently, there are two types of column mapping. Please select below:";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
            }
            else
            {
                mappingMode = Wizard.MultiProject.Mode;
                radioButtonMapByValue.Checked = mappingMode == MappingMode.ByValue;
                radioButtonMapByAge.Checked = mappingMode == MappingMode.ByAge;
            }
        }

        public override MultiDesignPage OnNext()
        {
            if (radioButtonMapByValue.Checked)
            {
                mappingMode = MappingMode.ByValue;
                return Wizard.SimpleMappingPage;
            }
            else
            {
                // Any state other than the value button being checked counts as ByAge.
                mappingMode = MappingMode.ByAge;
                return Wizard.AgeMappingPage;
            }
        }

        public MappingMode SelectedMode
        {
            get { return mappingMode; }
        }
    }
}
