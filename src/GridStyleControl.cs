/*
 * Lets the user edit a GridStyle's three areas (column header, row header, data cells) in a
 * three-row grid, one row per area, and writes the edits back on request. GridStyle must be
 * assigned before the control loads, because Load fills the rows from it through InitFields. Each
 * row keeps its working Font object in hidden column 5. The font name and size columns are display
 * and input only: the font dialog and the size handler keep column 5 up to date, and SaveChanges
 * reads fonts from column 5 alone. The isLoading flag stops the size handler from running while
 * rows are filled from code.
 */
using System;
using System.Windows.Forms;
using Common;

namespace CardDesigner
{
    public partial class GridStyleControl : UserControl
    {
        public GridStyleControl()
        {
            // InitializeComponent wires CellValueChanged, so the flag is raised around it in case
            // that event fires during setup.
            isLoading = true;
            InitializeComponent();
            isLoading = false;
        }

        public GridStyle GridStyle { get; set; }

        private void GridStyleControl_Load(object sender, EventArgs e)
        {
            isLoading = true;

            // With typed columns, cell 5 holds a Font, and an edited size cell is parsed to a
            // float; the size handler only acts when it sees a float.
            dataGridView.Columns[5].ValueType = typeof(System.Drawing.Font);
            dataGridView.Columns[2].ValueType = typeof(float);
            InitFields();

            isLoading = false;
        }

        private void InitFields()
        {
            // Rows are cleared and rebuilt in a fixed order: index 0 is the column header, 1 the
            // row header and 2 the data cells. CellClick and SaveChanges depend on these indexes.
            dataGridView.Rows.Clear();
            int ind = dataGridView.Rows.Add();
            DataGridViewRow row = dataGridView.Rows[ind];
            row.Cells[0].Value = "Column Header";

            row.Cells[1].Value = GridStyle.ColumnHeader.Font.Name;
            row.Cells[2].Value = GridStyle.ColumnHeader.FontSize;
            // Colors are kept in each cell's Style.BackColor, not in Value, so the cell itself
            // shows the color. Column 3 holds the area's ForeColor.
            row.Cells[3].Style.BackColor = GridStyle.ColumnHeader.ForeColor;
            row.Cells[4].Style.BackColor = GridStyle.ColumnHeader.BackColor;
            row.Cells[5].Value = GridStyle.ColumnHeader.Font;

            ind = dataGridView.Rows.Add();
            row = dataGridView.Rows[ind];
            row.Cells[0].Value = "Row Header";

            // The row header has no font name or size here. Its cells are grayed and shown as
            // "--", and its size cell is made read-only.
            row.Cells[1].Value = "--";
            row.Cells[1].Style.BackColor = System.Drawing.Color.Gray;
            row.Cells[2].Value = "--";
            row.Cells[2].ReadOnly = true;
            row.Cells[2].Style.BackColor = System.Drawing.Color.Gray;
            row.Cells[3].Style.BackColor = GridStyle.RowHeader.ForeColor;
            row.Cells[4].Style.BackColor = GridStyle.RowHeader.BackColor;
            row.Cells[5].Value = GridStyle.RowHeader.Font;

            ind = dataGridView.Rows.Add();
            row = dataGridView.Rows[ind];
            row.Cells[0].Value = "Data";

            row.Cells[1].Value = GridStyle.DataCell.Font.Name;
            row.Cells[2].Value = GridStyle.DataCell.FontSize;
            row.Cells[3].Style.BackColor = GridStyle.DataCell.ForeColor;
            row.Cells[4].Style.BackColor = GridStyle.DataCell.BackColor;
            row.Cells[5].Value = GridStyle.DataCell.Font;
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a click on a column header.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Select grid line. Don't edit.
            if (e.RowIndex == 1 && (e.ColumnIndex == 1 || e.ColumnIndex == 2))
            {
                return;
            }

            switch (e.ColumnIndex)
            {
                // The dialog opens with the row's current Font from column 5. On OK, setting the
                // size cell raises CellValueChanged, which builds the Font in column 5 again from
                // that size.
                case 1: // Font
                    fontDialog.Font =
                        (System.Drawing.Font) dataGridView.Rows[e.RowIndex].Cells[5].Value;
                    if (fontDialog.ShowDialog() == DialogResult.OK)
                    {
                        dataGridView.Rows[e.RowIndex].Cells[5].Value = fontDialog.Font;
                        dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            fontDialog.Font.Name;
                        dataGridView.Rows[e.RowIndex].Cells[2].Value =
                            fontDialog.Font.SizeInPoints;
                    }
                    // Moves the current cell back to the read-only Area column of the same row.
                    dataGridView.CurrentCell = dataGridView[0, e.RowIndex];
                    break;
                // The size is typed straight into the cell, and CellValueChanged handles the
                // result.
                case 2: // FontSize
                    break;
                case 3: // ForeColor
                case 4: // BackColor
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor =
                            colorDialog.Color;
                    }
                    dataGridView.CurrentCell = dataGridView[0, e.RowIndex];
                    break;
            }
            
        }

        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Font Size
            if (!isLoading)
            {
                if (e.ColumnIndex == 2)
                {
                    object sizeValue = dataGridView.Rows[e.RowIndex].Cells[2].Value;
                    // Leaves the Font unchanged if the cell does not hold a float, for example
                    // "--" or no value.
                    if (!(sizeValue is float))
                    {
                        return;
                    }
                    float size = (float)sizeValue;

                    System.Drawing.Font font =
                        (System.Drawing.Font)dataGridView.Rows[e.RowIndex].Cells[5].Value;

                    // Keeps the family and style and only replaces the size. For example, typing
                    // 12 in the Data row stores that row's font family and style at size 12 in
                    // column 5.
                    font = new System.Drawing.Font(font.FontFamily, size, font.Style);

                    dataGridView.Rows[e.RowIndex].Cells[5].Value = font;
                }
            }
        }

        /// <summary>
        /// Copies both colors and the Font from column 5 of each of the three rows into the
        /// GridStyle. The name and size cells are not read.
        /// </summary>
        public void SaveChanges()
        {
            DataGridViewRow row = dataGridView.Rows[0];
            GridStyle.ColumnHeader.ForeColor = row.Cells[3].Style.BackColor;
            GridStyle.ColumnHeader.BackColor = row.Cells[4].Style.BackColor;
            GridStyle.ColumnHeader.Font      = (System.Drawing.Font)row.Cells[5].Value;

            row = dataGridView.Rows[1];
            GridStyle.RowHeader.ForeColor = row.Cells[3].Style.BackColor;
            GridStyle.RowHeader.BackColor = row.Cells[4].Style.BackColor;
            GridStyle.RowHeader.Font      = (System.Drawing.Font)row.Cells[5].Value;

            row = dataGridView.Rows[2];
            GridStyle.DataCell.ForeColor  = row.Cells[3].Style.BackColor;
            GridStyle.DataCell.BackColor  = row.Cells[4].Style.BackColor;
            GridStyle.DataCell.Font       = (System.Drawing.Font)row.Cells[5].Value;
        }

        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // The flag keeps the size handler from running while InitFields fills the rows again
            // from the GridStyle.
            isLoading = true;
            GridStyle.RestoreDefaults();
            InitFields();
            isLoading = false;
        }
    }
}
