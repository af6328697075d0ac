/*
 * Edits a GridStyle through a three-row grid of column header, row header and data cells. Bind
 * stores the style and UpdateView fills the rows: colors are kept as the back colors of cells in
 * columns 3 and 4, and the full Font object sits in hidden column 5. Clicks open font or color
 * dialogs that change only the grid, and size edits rebuild the hidden font. UpdateModel later
 * copies the grid back into the style, so Bind must come first.
 */
using System;
using System.Windows.Forms;
using Common;

namespace CardDesigner
{
  public partial class ControlGridStyleConfiguration : UserControl, IConfigurationControl
  {
    private GridStyle style;
    private ColorDialog colorDialog = new ColorDialog();
    private FontDialog fontDialog = new FontDialog();
    /// <summary>
    /// True while code fills the grid, so CellValueChanged ignores those writes and reacts only to
    /// user edits.
    /// </summary>
    bool isLoading = false;

    public ControlGridStyleConfiguration()
    {
      // Any CellValueChanged raised while the designer builds the grid is ignored.
      isLoading = true;
      InitializeComponent();
      isLoading = false;
    }

    /// <summary>
    /// The grid is not written back into the style until UpdateModel is called.
    /// </summary>
    public void Bind(GridStyle style)
    {
      this.style = style;
      UpdateView();
    }

    void UpdateView()
    {
      isLoading = true;
      try
      {
        // Typing column 2 as float lets a size the user types be parsed to a float, which
        // CellValueChanged checks with a float pattern.
        dataGridView.Columns[5].ValueType = typeof(System.Drawing.Font);
        dataGridView.Columns[2].ValueType = typeof(float);
        // Clearing first makes a rebind or restore produce exactly three rows. UpdateModel reads
        // rows 0, 1 and 2 by index, so this order must not change.
        dataGridView.Rows.Clear();
        int rowindex = dataGridView.Rows.Add();
        var row = dataGridView.Rows[rowindex];
        row.Cells[0].Value = "Column Header";
        row.Cells[1].Value = style.ColumnHeader.Font.Name;
        row.Cells[2].Value = style.ColumnHeader.FontSize;
        // A color is shown as the cell's back color, not as a value, and UpdateModel reads it back
        // from Style.BackColor.
        row.Cells[3].Style.BackColor = style.ColumnHeader.ForeColor;
        row.Cells[4].Style.BackColor = style.ColumnHeader.BackColor;
        row.Cells[5].Value = style.ColumnHeader.Font;

        rowindex = dataGridView.Rows.Add();
        row = dataGridView.Rows[rowindex];
        row.Cells[0].Value = "Row Header";
        // The row header has no editable font name or size: both cells show grayed "--", the size
        // cell is read-only, and CellClick ignores them. Its font still lives in column 5.
        row.Cells[1].Value = "--";
        row.Cells[1].Style.BackColor = System.Drawing.Color.Gray;
        row.Cells[2].Value = "--";
        row.Cells[2].ReadOnly = true;
        row.Cells[2].Style.BackColor = System.Drawing.Color.Gray;
        row.Cells[3].Style.BackColor = style.RowHeader.ForeColor;
        row.Cells[4].Style.BackColor = style.RowHeader.BackColor;
        row.Cells[5].Value = style.RowHeader.Font;

        rowindex = dataGridView.Rows.Add();
        row = dataGridView.Rows[rowindex];
        row.Cells[0].Value = "Data";
        row.Cells[1].Value = style.DataCell.Font.Name;
        row.Cells[2].Value = style.DataCell.FontSize;
        row.Cells[3].Style.BackColor = style.DataCell.ForeColor;
        row.Cells[4].Style.BackColor = style.DataCell.BackColor;
        row.Cells[5].Value = style.DataCell.Font;
      }
      finally
      {
        // Clears the flag even if filling throws, so later user edits are not silently ignored.
        isLoading = false;
      }
    }

    private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks (row -1) and the placeholder font name and size of row 1 open no dialog.
      if (e.RowIndex < 0 || (e.RowIndex == 1 && (e.ColumnIndex == 1 || e.ColumnIndex == 2)))
        return;

      switch (e.ColumnIndex)
      {
        case (1) :
          // The dialog starts from the row's hidden font. Writing the size back raises
          // CellValueChanged, which rebuilds the same font at that size.
          fontDialog.Font = (System.Drawing.Font)dataGridView.Rows[e.RowIndex].Cells[5].Value;
          if (fontDialog.ShowDialog() == DialogResult.OK)
          {
            dataGridView.Rows[e.RowIndex].Cells[5].Value = fontDialog.Font;
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = fontDialog.Font.Name;
            dataGridView.Rows[e.RowIndex].Cells[2].Value = fontDialog.Font.SizeInPoints;
          }
          // Moving the current cell to column 0 keeps the clicked cell out of selection colors, so
          // its own back color stays visible.
          dataGridView.CurrentCell = dataGridView[0, e.RowIndex];
          break;

        case (3) : // Color
        case (4) : // Background color
          // The shared dialog is not seeded from the cell, so it opens with the last color chosen
          // in it.
          if (colorDialog.ShowDialog() == DialogResult.OK)
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = colorDialog.Color;
          dataGridView.CurrentCell = dataGridView[0, e.RowIndex];
          break;

        default: // 0-Area, 2-Size
          break;
      }
    }

    private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (isLoading)
        return;

      // Font size was changed
      if (e.ColumnIndex == 2)
      {
        // Rebuilds the hidden font with the edited size, keeping family and style; for example
        // Arial Bold at 9 edited to 12 becomes Arial Bold 12. A cleared or non-positive size
        // leaves the font as it was.
        if (!(dataGridView.Rows[e.RowIndex].Cells[2].Value is float size) || size <= 0)
          return;
        var font = (System.Drawing.Font)dataGridView.Rows[e.RowIndex].Cells[5].Value;
        font = new System.Drawing.Font(font.FontFamily, size, font.Style);
        // This write raises CellValueChanged for column 5, which the column 2 check ignores.
        dataGridView.Rows[e.RowIndex].Cells[5].Value = font;
      }
    }

    #region IConfigurationControl Members

    public System.Windows.Forms.Control Control
    {
      get { return this; }
    }

    /// <summary>
    /// Only the hidden font in column 5 is read; the name and size cells are for display. The
    /// method returns true in every case.
    /// </summary>
    public bool UpdateModel()
    {
      var row = dataGridView.Rows[0];
      style.ColumnHeader.ForeColor = row.Cells[3].Style.BackColor;
      style.ColumnHeader.BackColor = row.Cells[4].Style.BackColor;
      style.ColumnHeader.Font = (System.Drawing.Font)row.Cells[5].Value;

      row = dataGridView.Rows[1];
      style.RowHeader.ForeColor = row.Cells[3].Style.BackColor;
      style.RowHeader.BackColor = row.Cells[4].Style.BackColor;
      style.RowHeader.Font = (System.Drawing.Font)row.Cells[5].Value;


      row = dataGridView.Rows[2];
      style.DataCell.ForeColor = row.Cells[3].Style.BackColor;
      style.DataCell.BackColor = row.Cells[4].Style.BackColor;
      style.DataCell.Font = (System.Drawing.Font)row.Cells[5].Value;

      return true;
    }
    #endregion

    private void btnRestoreDefaults_Click(object sender, EventArgs e)
    {
      // Grid edits not yet copied by UpdateModel are discarded by the redisplay.
      style.RestoreDefaults();
      UpdateView();
    }
  }
}
