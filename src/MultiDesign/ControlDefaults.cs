using BLM;

namespace CardDesigner.MultiDesign
{
    /// <summary>
    /// The default project, one of the added projects, and whether it overwrites the printer and
    /// the column.
    /// </summary>
    public partial class ControlDefaults : MultiDesignPage
    {
        public ControlDefaults()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            checkBoxOverwritePrinter.Checked = MultiProject.Xml.OVERWRITE_PRINTER;
            checkBoxOverwriteColumn.Checked = MultiProject.Xml.OVERWRITE_COLUMN;
        }

        /// <summary>
        /// The list follows the added projects; the project chosen before, else the saved default,
        /// else the primary project is selected.
        /// </summary>
        public override void Activate()
        {
            string selected = DefaultProject ?? MultiProject.Xml.DEFAULT_PROJECT;
            comboBoxProjects.Items.Clear();
            foreach (var project in MultiProject.Projects)
            {
                comboBoxProjects.Items.Add(project);
                if (project.FilePath == selected)
                {
                    comboBoxProjects.SelectedItem = project;
                }
            }
            if (comboBoxProjects.SelectedIndex < 0 && comboBoxProjects.Items.Count > 0)
            {
                comboBoxProjects.SelectedIndex = 0;
            }
            base.Activate();
        }

        /// <summary>
        /// The file path of the default project.
        /// </summary>
        public string DefaultProject
        {
            get
            {
                var project = comboBoxProjects.SelectedItem as MappedProject;
                return project == null ? null : project.FilePath;
            }
        }

        public bool OverwritePrinter
        {
            get { return checkBoxOverwritePrinter.Checked; }
        }

        public bool OverwriteColumn
        {
            get { return checkBoxOverwriteColumn.Checked; }
        }

        public override MultiDesignPage OnNext()
        {
            return Wizard.LocationPage;
        }
    }
}
