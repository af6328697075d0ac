/*
 * A settings page edits a grid configuration model: which grid options are on, and how each column
 * of the queried table is shown. The constructor fills the Align and Format combo columns. Bind
 * must run before Load, because Load copies the model into the checkboxes and builds one grid row
 * per table column. CellValidating converts typed default values as they are entered. UpdateModel
 * writes the controls back into the same model object, rebuilding its column list from the grid
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using CardDesigner.DBFactoryWrapper;
using Common;
using log4net;

namespace CardDesigner
{
    public partial class ControlGridConfiguration : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Shared logger; FillGridColumns uses it to record the query it reads the table name from.
        /// </summary>
        readonly ILog log = Logger.Instance;
        /// <summary>
        /// Set by Bind and shared by UpdateView, FillGridColumns and UpdateModel, which reads from
        /// and writes to this same instance.
        /// </summary>
        GridConfigurationModel model;
        ProjectConnectionSettings connectionSettings;
        /// <summary>
        /// Filled by Bind; CellValidating finds columns in it by name to learn their type and
        /// whether they allow nulls.
        /// </summary>
        DataTable dtSchema;

        public ControlGridConfiguration()
        {
            InitializeComponent();
            // The combo columns get their lists here, before Load adds any rows, so the cell
            // values set in FillGridColumns match list entries.
            InitializeAlignColumn();
            InitializeFormatColumn();
        }

        /// <summary>
        /// Call this before the control loads, because the Load handler reads the model and the
        /// connection settings. The schema comes from the first query string, and is empty while
        /// there is none; it is used later to type-check default values.
        /// </summary>
        public void Bind(GridConfigurationModel model, ProjectConnectionSettings connectionSettings)
        {
            this.model = model;
            this.connectionSettings = connectionSettings;
            dtSchema = DBHelpers.GetSchema(this.connectionSettings);
        }

        /// <summary>
        /// Each cell of the Format column stores the format key ("d", "D", "t" or "CUSTOM") and
        /// the combo shows the friendly name.
        /// </summary>
        void InitializeFormatColumn()
        {
            var values = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("d", "Short"),
                new KeyValuePair<string, string>("D", "Long"),
                new KeyValuePair<string, string>("t", "Time"),
                new KeyValuePair<string, string>("CUSTOM", "Custom")
            };

            Format.ValueMember = "Key";
            Format.DisplayMember = "Value";
            Format.DataPropertyName = "Key";
            Format.DataSource = values;
        }

        /// <summary>
        /// The Align column's cell value is the enum itself, so UpdateModel can cast it straight
        /// back to ColumnTextAlign.
        /// </summary>
        void InitializeAlignColumn()
        {
            var alignValues = new List<object>
                              {
                                  new
                                  {
                                      Display = "Right",
                                      Value = Enums.ColumnTextAlign.Right
                                  },
                                  new
                                  {
                                      Display = "Left",
                                      Value = Enums.ColumnTextAlign.Left
                                  },
                                  new
                                  {
                                      Display = "Center",
                                      Value = Enums.ColumnTextAlign.Center
                                  }
                              };

            cnAlign.ValueMember = "Value";
            cnAlign.DisplayMember = "Display";
            cnAlign.DataPropertyName = "Value";
            cnAlign.DataSource = alignValues;
        }

        /// <summary>
        /// Sets the alignment of table columns that have no saved configuration: Right when true,
        /// Left when false. It is read only while FillGridColumns runs on Load, so set it before
        /// then.
        /// </summary>
        public bool DefaultIsRightToLeft { get; set; }

        public bool UpdateModel()
        {
            model.IsDataSourceUpdatable = chIsEditable.Checked;
            // When editing is off, only IsDataSourceUpdatable is written, and the edit, paging,
            // filtering and sort options keep the values the model already had.
            if (chIsEditable.Checked)
            {
                model.AllowDeleteRows = chAllowDelete.Checked;
                model.AllowNewRows = challowNew.Checked;
                model.AllowChangingPagingMode = checkBoxAllowChangingPaging.Checked;
                model.EnablePaging = checkBoxEnablePaging.Checked;
                // The page-size box is a drop-down list of whole numbers, so the selected text
                // parses straight to an int, e.g. "50" gives 50.
                model.DefaultPageSize = int.Parse(comboBoxDefaultPageSize.Text);
                model.ActivateFilteringOnEnter = checkBoxPressEnterToFilter.Checked;
                model.RememberSortOrder = checkBoxRememberSortOrder.Checked;
            }

            // The list is rebuilt from the grid, so a saved column with no row in the grid is
            // dropped from the model.
            model.Columns.Clear();

            foreach (DataGridViewRow row in gridColumns.Rows)
            {
                var configurationItem = new GridColumnConfigurationItem
                                        {
                                            ColumnName = row.Cells["cnColumns"].Value.ToString(),
                                            ColumnDescription = row.Cells["cnDescription"].Value.ToString(),
                                            Align = (Enums.ColumnTextAlign) row.Cells["cnAlign"].Value,
                                            DefaultValue = row.Cells["DefaultValue"].Value?.ToString()
                                        };

                // The Is Visible column's FalseValue is an empty string, so an unchecked cell can
                // hold "" rather than false; that case maps to not visible.
                if (row.Cells["cnIsVisible"].Value.ToString().Trim() == string.Empty)
                {
                    configurationItem.Visible = false;
                }
                else
                {
                    configurationItem.Visible = (bool) row.Cells["cnIsVisible"].Value;
                }

                configurationItem.ReadOnly = (bool) row.Cells["cnReadOnly"].Value;
                configurationItem.Frozen = (bool) row.Cells["cnIsFrozen"].Value;
                // Format settings are saved only for date columns, the same test FillGridColumns
                // uses, e.g. a type shown as "DBDate" matches; other columns leave Format and
                // CustomFormat unset.
                if (row.Cells["cndataType"].Value.ToString().ToUpper().Contains("DATE"))
                {
                    configurationItem.Format = row.Cells["Format"].Value as string;
                    configurationItem.CustomFormat = row.Cells["CustomFormat"].Value as string;
                }

                // Keyed by column name, which is the key FillGridColumns uses to look saved
                // settings back up.
                model.Columns.Add(row.Cells["cnColumns"].Value.ToString(), configurationItem);
            }

            return true;
        }

        void chIsEditable_CheckedChanged(object sender, EventArgs e)
        {
            // The Allow Delete and Allow Add checkboxes can only be changed while editing of the
            // data source is on.
            groupBox1.Enabled = chIsEditable.Checked;
        }

        void ControlGridConfiguration_Load(object sender, EventArgs e)
        {
            UpdateView();
        }

        void UpdateView()
        {
            chIsEditable.Checked = model.IsDataSourceUpdatable;
            // Set directly as well, because assigning Checked raises CheckedChanged only when the
            // value actually changes.
            groupBox1.Enabled = chIsEditable.Checked;
            chAllowDelete.Checked = model.AllowDeleteRows;
            challowNew.Checked = model.AllowNewRows;
            checkBoxEnablePaging.Checked = model.EnablePaging;
            comboBoxDefaultPageSize.Text = model.DefaultPageSize.ToString();
            checkBoxAllowChangingPaging.Checked = model.AllowChangingPagingMode;
            checkBoxPressEnterToFilter.Checked = model.ActivateFilteringOnEnter;
            checkBoxRememberSortOrder.Checked = model.RememberSortOrder;
            FillGridColumns();
        }

        void FillGridColumns()
        {
            // With no query there is no table to read, so the grid stays empty, and a later
            // UpdateModel would leave the model with no columns.
            if (connectionSettings.QueryStrings.Count == 0)
                return;
            var dbProvider = new DbFactoryProvider(connectionSettings.ProviderName);
            log.InfoFormat("QueryStrings[0]={0}", connectionSettings.QueryStrings[0]);
            // Column rows come from the table named in the first query only.
            string tableName = Enums.ExtractTableNameFromQuery(connectionSettings.QueryStrings[0]).Trim();
            using (DbConnection tmpConnection = dbProvider.GetConnection())
            {
                tmpConnection.ConnectionString = connectionSettings.ConnectionString;
                tmpConnection.Open();

                // Both maps are keyed by ordinal position, so the loop below adds rows in table
                // column order whatever order the details arrive in; e.g. ordinals read as 3, 1, 2
                // give rows 1, 2, 3.
                var dcColumns = new SortedDictionary<int, string>();
                var dcTypes = new SortedDictionary<int, object>();

                using (DataTable tableDetails = DBFactoryHelper.GetTableDetails(tmpConnection, tableName))
                {
                    foreach (DataRow tmpRow in tableDetails.Rows)
                    {
                        string columnName = tmpRow["COLUMN_NAME"].ToString().Trim();
                        int columnOrdinal = int.Parse(tmpRow["ORDINAL_POSITION"].ToString());
                        dcColumns[columnOrdinal] = columnName;
                        // On an OLE DB connection the type code is cast to OleDbType so the cell
                        // shows the enum name, such as Date, which the DATE test below and in
                        // UpdateModel reads.
                        dcTypes[columnOrdinal] = tmpConnection is OleDbConnection
                                                     ? (OleDbType) tmpRow["DATA_TYPE"]
                                                     : tmpRow["DATA_TYPE"];
                    }
                }

                foreach (int index in dcColumns.Keys)
                {
                    string columnName = dcColumns[index];
                    object typeValue = dcTypes[index];

                    // A column already in the model keeps its saved settings; a new one gets a
                    // fresh item with alignment taken from DefaultIsRightToLeft.
                    var configurationItem = model.Columns[columnName];
                    if (configurationItem == null)
                    {
                        configurationItem = new GridColumnConfigurationItem();
                        configurationItem.Align = DefaultIsRightToLeft
                                                      ? Enums.ColumnTextAlign.Right
                                                      : Enums.ColumnTextAlign.Left;
                    }

                    DataGridViewRow dataGridRow = CreateEntityRow();
                    dataGridRow.Cells["cnColumns"].Value = columnName;
                    dataGridRow.Cells["cndataType"].Value = typeValue;
                    dataGridRow.Cells["cnDescription"].Value = configurationItem.ColumnDescription;
                    dataGridRow.Cells["cnAlign"].Value = configurationItem.Align;
                    dataGridRow.Cells["cnIsVisible"].Value = configurationItem.Visible;
                    dataGridRow.Cells["cnReadOnly"].Value = configurationItem.ReadOnly;
                    dataGridRow.Cells["cnIsFrozen"].Value = configurationItem.Frozen;
                    dataGridRow.Cells["DefaultValue"].Value = configurationItem.DefaultValue;

                    if (dataGridRow.Cells["cndataType"].Value.ToString().ToUpper().Contains("DATE"))
                    {
                        // Date columns with no format get "d" (Short). This writes into the item,
                        // which for a saved column is the model's own object.
                        if (string.IsNullOrEmpty(configurationItem.Format))
                        {
                            configurationItem.Format = "d";
                        }

                        dataGridRow.Cells["CustomFormat"].Value = configurationItem.CustomFormat;
                        dataGridRow.Cells["Format"].Value = configurationItem.Format;
                        dataGridRow.Cells["CustomFormat"].ReadOnly = false;
                        dataGridRow.Cells["Format"].ReadOnly = false;
                    }
                    else
                    {
                        // Non-date columns cannot have a format, so both cells are locked.
                        dataGridRow.Cells["CustomFormat"].ReadOnly = true;
                        dataGridRow.Cells["Format"].ReadOnly = true;
                    }
                }
            }
        }

        DataGridViewRow CreateEntityRow()
        {
            // Adds an empty row to the grid and returns it so its cells can be filled by name.
            int index = gridColumns.Rows.Add();
            DataGridViewRow row = gridColumns.Rows[index];
            return row;
        }

        #region Implementation of IConfigurationControl

        public Control Control
        {
            // The control itself is what the host places on screen.
            get { return this; }
        }

        #endregion

        void gridColumns_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// Default values are checked against the schema column with the same name; a column the
        /// query does not select keeps its input unchecked. Empty input on a nullable column
        /// becomes DBNull. Any other input has to convert to the column's type, e.g. "12" for
        /// Int32, or the edit is cancelled and focus stays in the cell. UpdateModel saves the
        /// converted value as text.
        /// </summary>
        void gridColumns_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewRow row = gridColumns.Rows[e.RowIndex];
            // Only the Default Value column is checked; edits in other cells pass through
            // unchanged.
            if (gridColumns.Columns[e.ColumnIndex].Name == "DefaultValue")
            {
                string columnName = row.Cells["cnColumns"].Value as string;
                DataColumn column = dtSchema.Columns[columnName];
                if (column == null)
                    return;
                Type columnType = column.DataType;
                try
                {
                    object defaultValue;
                    if (e.FormattedValue.ToString() == String.Empty && column.AllowDBNull)
                    {
                        defaultValue = System.DBNull.Value;
                    }
                    else
                    {
                        TypeConverter converter = TypeDescriptor.GetConverter(column.DataType);
                        defaultValue = converter.ConvertFrom(e.FormattedValue);
                    }
                    // The cell now holds the converted value, e.g. the int 12, not the text typed.
                    row.Cells[e.ColumnIndex].Value = defaultValue;
                }
                catch (Exception)
                {
                    // The type name appears in lower case, e.g. "int32".
                    MessageBox.Show(this,
                                    "Please specify a value of type " + columnType.Name.ToLower(),
                                    "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
    }
}
