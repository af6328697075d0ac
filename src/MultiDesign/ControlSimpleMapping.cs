/*
 * Wizard page that pairs each contained project with one value of a chosen string column.
 * LoadDataMappings queries the distinct values of that column from the table in the multi
 * project's first query and offers them in a combo cell on each project row. When the wizard is
 * opening a saved file, the first load also restores the column and each project's value from that
 * XML. Cells accept typed values outside the list, and GetMappings reads the rows back as pairs of
 * file path and value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using System.Xml;
using System.Data.Common;
using Enums = Common.Enums;

namespace CardDesigner.MultiDesign
{
    public partial class ControlSimpleMapping : MultiDesignPage
    {

        public class ProjectMapping
        {
            public string Project { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// True while OnLoad runs. It stops the column-change handler from reloading during setup,
        /// and it is the only time saved mappings are read from the file.
        /// </summary>
        private bool loading = false;

        public ControlSimpleMapping()
        {
            InitializeComponent();
            Description = "For each project you should associate a unique value";
            
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
            }
            else
            {
                loading = true;
                try
                {
                    LoadData();
                }
                finally
                {
                    loading = false;
                }
            }
        }

        private void LoadData()
        {

            this.lstColumns.Items.AddRange(this.Wizard.GetColumns(includeString: true, includeDate: false));
            // Requires at least one column. Setting the index here does not trigger a reload,
            // because loading is set.
            this.lstColumns.SelectedIndex = 0;
            LoadDataMappings();
        }

        private void LoadDataMappings()
        {
            dataGridView1.Rows.Clear();

            XmlDocument doc = new XmlDocument();

            // Runs only on the first load in open mode; later column changes leave rows without
            // saved values.
            if(this.Wizard.IsOpenMode && loading)
            {
                doc.Load(Wizard.SelectedLocation);
                this.lstColumns.SelectedItem = doc.DocumentElement.SelectSingleNode("//COLUMN_MAPPING").InnerText;
            }

            DbFactoryProvider fac = new DbFactoryProvider(MultiProject.ConnectionSettings.ProviderName);
            using var conn = fac.GetConnection();
            conn.ConnectionString = MultiProject.ConnectionSettings.ConnectionString;
            conn.Open();
            // Values come only from the table named in the first query string.
            string tableName = Enums.ExtractTableNameFromQuery(MultiProject.ConnectionSettings.QueryStrings[0]);
            tableName = tableName.Trim();
            using var cmd = conn.CreateCommand();
            // Doubling ] keeps the name inside the brackets; for example, a]b becomes [a]]b].
            string columnName = this.lstColumns.SelectedItem.ToString().Replace("]", "]]");
            cmd.CommandText = $"SELECT DISTINCT [{columnName}] FROM {tableName}";

            cmd.CommandType = CommandType.Text;
            DataTable dt = new DataTable();
            using var da = fac.GetDataAdapter(cmd);
            da.Fill(dt);
            foreach(var mapping in this.MultiProject.Projects)
            {
                var i = this.dataGridView1.Rows.Add();
                DataGridViewRow r = this.dataGridView1.Rows[i];
                r.Cells["cnProject"].Value = mapping.Name;
                r.Tag = mapping;

                // Every row gets its own copy of the same distinct values; a DBNull becomes an
                // empty string through ToString.
                foreach (DataRow row in dt.Rows)
                {
                    ((System.Windows.Forms.DataGridViewComboBoxCell)r.Cells["cnDataMapping"]).Items.Add(row[this.lstColumns.SelectedItem.ToString()].ToString());
                }

                if(this.Wizard.IsOpenMode && loading)
                {
                    // Finds the PROJECT element whose FILE_PATH child equals this project's path.
                    var xmlMapping = doc.DocumentElement.SelectSingleNode($"//PROJECT[FILE_PATH=\"{mapping.FilePath}\"]");
                    if(xmlMapping != null)
                    {
                        // A saved value that is no longer among the distinct values is added
                        // first, because a combo cell only holds values from its list.
                        if(((DataGridViewComboBoxCell)r.Cells["cnDataMapping"]).Items.IndexOf(xmlMapping.SelectSingleNode("COLUMN_VALUE").InnerText) == -1)
                        {
                            ((DataGridViewComboBoxCell)r.Cells["cnDataMapping"]).Items.Add(xmlMapping.SelectSingleNode("COLUMN_VALUE").InnerText);
                        }

                        ((DataGridViewComboBoxCell)r.Cells["cnDataMapping"]).Value = xmlMapping.SelectSingleNode("COLUMN_VALUE").InnerText;
                    }
                }
            }
        }

        /// <summary>
        /// For example, dir/Cards.cdp gives Cards.
        /// </summary>
        public string GetProjectName(string project)
        {
            return Path.GetFileNameWithoutExtension(project);
        }


        /// <summary>
        /// Accepts the page without checks; rows left blank come out of GetMappings with an empty
        /// value.
        /// </summary>
        public override bool UpdateData()
        {
            return true;
        }

        public string SelectedColumn
        {
            get { return this.lstColumns.SelectedItem.ToString().Trim(); }
        }

        public ProjectMapping[] GetMappings()
        {
            List<ProjectMapping> mappings = new List<ProjectMapping>();
            foreach(DataGridViewRow row in dataGridView1.Rows)
            {
                var project = (BLM.MappedProject)row.Tag;
                var mapValue = ((DataGridViewComboBoxCell)row.Cells["cnDataMapping"]).Value;
                // Produces one entry per grid row, in row order; an unset cell gives an empty
                // string.
                string val = mapValue == null ? "" : mapValue.ToString();
                mappings.Add(new ProjectMapping { Project = project.FilePath, Value = val });
            }

            return mappings.ToArray();

        }

        public override MultiDesignPage OnNext()
        {
            return Wizard.DefaultsPage;
        }

        public override MultiDesignPage OnPrev()
        {
            return Wizard.SelectMappingTypePage;
        }

        private void lstColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                LoadDataMappings();
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Switching the editor to DropDown lets the user type a value that is not among the
            // distinct values.
            var cb = e.Control as DataGridViewComboBoxEditingControl;
            if(cb != null)
            {
                if(cb.DropDownStyle != ComboBoxStyle.DropDown)
                {
                    cb.DropDownStyle = ComboBoxStyle.DropDown;
                }
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var currentCell = dataGridView1.CurrentCell as System.Windows.Forms.DataGridViewComboBoxCell;
            // Acts only when the current cell is a combo cell, so the read-only project column is
            // ignored.
            if (currentCell != null && !currentCell.Items.Contains(e.FormattedValue))
            {
                // The typed text goes to the front of the list so the cell can hold it. For
                // example, typing Gold gives the items Gold followed by the existing values, and
                // the cell value becomes Gold.
                currentCell.Items.Insert(0, e.FormattedValue);

                if (dataGridView1.IsCurrentCellDirty)
                {
                    // Commits the pending edit before the value is set directly.
                    dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }

                currentCell.Value = currentCell.Items[0];
            }
        }
    }
}
