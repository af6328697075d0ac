/*
 * Lets the user pick the birthday and card name columns and give each added project an age range,
 * then writes these into the multi design project. Activate fills the column lists once and
 * rebuilds the grid from the project list on every visit. UpdateData checks the input and saves
 * the columns and ranges. The ranges it saves are the ones the next Activate shows again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLM;

namespace CardDesigner.MultiDesign
{
    /// <summary>
    /// The birthday and card name columns, and the age range, in whole years, of each project.
    /// </summary>
    public partial class ControlAgeMapping : MultiDesignPage
    {
        public ControlAgeMapping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The column lists are filled on the first visit, with the saved columns selected; the
        /// rows follow the added projects and show their ranges as last taken or saved.
        /// </summary>
        public override void Activate()
        {
            AgeMapping saved = MultiProject.Xml.AgeMapping;
            // The lists are filled only while empty, so a later visit keeps whatever columns the
            // user picked.
            if (comboBoxBirthday.Items.Count == 0)
            {
                comboBoxBirthday.Items.AddRange(Wizard.GetColumns(includeString: false, includeDate: true));
                comboBoxCardName.Items.AddRange(Wizard.GetColumns(includeString: true, includeDate: false));
                if (saved != null)
                {
                    comboBoxBirthday.SelectedItem = saved.BirthdayColumn;
                    comboBoxCardName.SelectedItem = saved.CardNameColumn;
                }
            }

            // The grid is rebuilt on every visit, so values typed but not taken by UpdateData are
            // lost.
            gridRanges.Rows.Clear();
            foreach (var project in MultiProject.Projects)
            {
                var row = gridRanges.Rows[gridRanges.Rows.Add()];
                // UpdateData reads each project's file path back from this tag.
                row.Tag = project;
                row.Cells["cnProject"].Value = project.Name;
                // Ranges are matched by file path, so a project without a range gets empty cells.
                var range = MultiProject.AgeMappedProjects.FirstOrDefault(p => p.FilePath == project.FilePath);
                if (range != null)
                {
                    row.Cells["cnFrom"].Value = range.AgeFrom.ToString();
                    row.Cells["cnTo"].Value = range.AgeTo.ToString();
                }
            }
            base.Activate();
        }

        public override bool UpdateData()
        {
            if (comboBoxBirthday.SelectedItem == null)
            {
                MessageBox.Show(this, "Please select the birthday column", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            var projects = new List<AgeMappedProject>();
            foreach (DataGridViewRow row in gridRanges.Rows)
            {
                int from, to;
                // An empty cell converts to "" and fails to parse. For example, 18 to 12 is
                // refused, while 18 to 18 passes as a single year.
                if (!int.TryParse(Convert.ToString(row.Cells["cnFrom"].Value), out from) ||
                    !int.TryParse(Convert.ToString(row.Cells["cnTo"].Value), out to) || from > to)
                {
                    MessageBox.Show(this, "The age range of " + row.Cells["cnProject"].Value + " must be two whole numbers, the lower first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Each range is stored as a new object with the project's file path. With no rows,
                // an empty list is saved and the method returns true.
                projects.Add(new AgeMappedProject { FilePath = ((MappedProject)row.Tag).FilePath, AgeFrom = from, AgeTo = to });
            }

            if (MultiProject.Xml.AgeMapping == null)
            {
                MultiProject.Xml.AgeMapping = new AgeMapping();
            }
            MultiProject.Xml.AgeMapping.BirthdayColumn = (string)comboBoxBirthday.SelectedItem;
            // The card name column is optional and is stored as null when nothing is selected.
            MultiProject.Xml.AgeMapping.CardNameColumn = comboBoxCardName.SelectedItem as string;
            // This replaces the whole list rather than merging into it.
            MultiProject.AgeMappedProjects = projects;
            return true;
        }

        public override MultiDesignPage OnNext()
        {
            return Wizard.DefaultsPage;
        }
    }
}
