/*
 * Wizard page where the user builds the list of .cdp project files that the multi project
 * contains. AddProjects takes files picked in the dialog, rejects duplicates and files whose XML
 * has no DataSource settings, and adds the rest to MultiProject. Add, remove and set-primary each
 * change MultiProject first and then rebuild the list view from it with UpdateUI. UpdateData lets
 * the wizard move on only when two or more listed files still exist on disk.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using BLM;
using System.Xml;
using Enums = Common.Enums;

namespace CardDesigner.MultiDesign
{
    public partial class ControlProjects : MultiDesignPage
    {
        public ControlProjects()
        {
            InitializeComponent();
            Description = "A multi design project is a container of multiple simple projects. When creating a multi design project you define the mechanism that will be used to associate each record with a contained project. The first step when creating a multi design project is to define the list of projects that are part of this multi project." +
                "\n\rPlease select Add below and add the relevant projects";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
            }
            else
                UpdateUI();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (addProjectDialog.ShowDialog(this) == DialogResult.OK)
            {
                var files = addProjectDialog.FileNames;
                // The dialog allows multi-select, so several files may arrive at once.
                AddProjects(files);

            }
        }

        private void AddProjects(string[] projects)
        {
            foreach(string proj in projects)
            {
                string name = this.Wizard.GetProjectName(proj);

                // Duplicates are found by path; a repeat shows an error and the loop moves on to
                // the next file.
                if (MultiProject.FindProjectByPath(proj) != null)
                {
                    MessageBox.Show(this, "The project " + name + " was already added", "Add", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                // An unreadable or malformed file makes XmlDocument.Load throw, which ends the
                // whole loop.
                var connection = LoadSettings(proj);

                if (!CheckConnectedToDB(name, connection))
                {
                    continue;
                }

                MultiProject.AddProject(proj);
                // The list is rebuilt after each accepted file, so earlier additions stay visible
                // even if a later file fails.
                UpdateUI();
            }
        }

        private bool CheckConnectedToDB(string name, ProjectConnectionSettings projConnSettings)
        {
            if (projConnSettings == null)
            {
                MessageBox.Show(this, "The project " + name + " is not connected to a database", "Add", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears and refills the view from MultiProject.Projects, so it always mirrors that list.
        /// The new items are fresh objects, so the selection is lost unless restoreSelectedProject
        /// names a project; that project is then matched by reference and selected again.
        /// </summary>
        private void UpdateUI(BLM.MappedProject restoreSelectedProject = null)
        {
            listViewProjects.Items.Clear();
            foreach (var proj in MultiProject.Projects)
            {
                var i = new ListItem(proj);
                listViewProjects.Items.Add(i);
                i.UpdateUI();
            }

            if (restoreSelectedProject != null)
            {
                foreach (ListItem i in listViewProjects.Items)
                {
                    if (i.Project == restoreSelectedProject)
                    {
                        i.Focused = true;
                        i.Selected = true;
                        break;
                    }
                }
            }
        }

        internal static ProjectConnectionSettings LoadSettings(string proj)
        {
            var doc = new XmlDocument();
            Common.ProjectConnectionSettings settings = null;
            doc.Load(proj);

            // The // path searches the whole document and takes the first DataSource element; its
            // trimmed text is a serialized settings object, and a missing node leaves the result
            // null.
            var ds = doc.DocumentElement.SelectSingleNode("//DataSource");
            if (ds != null)
            {
                settings = (ProjectConnectionSettings)Common.Enums.DesirializeObject(ds.InnerText.Trim());
            }
            doc = null;

            return settings;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only MultiProject changes inside the loop, so enumerating SelectedItems stays valid
            // until UpdateUI rebuilds the view.
            foreach (ListItem r in listViewProjects.SelectedItems)
            {
                MultiProject.RemoveProject(r.Project);
            }

            UpdateUI();
        }

        private void btnSetPrimaryProject_Click(object sender, EventArgs e)
        {
            // Uses the focused row rather than the selection; if no row has focus, a warning is
            // shown.
            var item = this.listViewProjects.FocusedItem as ListItem;

            if (item == null)
            {
                MessageBox.Show(this, "Please select one of the projects", "Set Leader", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MultiProject.SetPrimaryProject(item.Project);
                // Passing the project keeps it selected after the rebuild.
                UpdateUI(item.Project);
            }
        }

        public override bool UpdateData()
        {

            // Zero or one row fails. For example, a single listed project shows this message and
            // returns false.
            if (listViewProjects.Items.Count <= 1)
            {
                MessageBox.Show(this, "You must select at least 2 projects.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            foreach(ListItem i  in listViewProjects.Items)
            {
                // Files can disappear after being added, so each path is checked again; the first
                // missing file stops the check.
                if(!File.Exists(i.Project.FilePath))
                {
                    MessageBox.Show(this, "Project " + i.Project.FilePath + " was not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        public override MultiDesignPage OnNext()
        {
            return Wizard.SelectMappingTypePage;
        }

        private class ListItem : ListViewItem
        {
            private BLM.MappedProject project;

            public ListItem(BLM.MappedProject project)
            {
                this.project = project;
            }

            /// <summary>
            /// Each call appends a path subitem, so it is called once on each freshly built item.
            /// </summary>
            public void UpdateUI()
            {
                this.Text = project.Name;
                this.SubItems.Add(project.FilePath);
            }

            public BLM.MappedProject Project
            {
                get { return project; }
            }

            /// <summary>
            /// True only for the first row in the view.
            /// </summary>
            public bool IsDefault
            {
                get { return Index == 0; }
            }
        }
    }
}
