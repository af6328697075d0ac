/*
 * Holds the font and colours of each of the grid's three areas; making a style or calling
 * RestoreDefaults sets bold column headers, regular row headers and cells, all in black 8.25-point
 * sans-serif.
 */
using System.Drawing;

namespace Common
{
    /// <summary>
    /// Fonts and colours of the grid's column header, row header and data cells.
    /// </summary>
    public class GridStyle
    {
        public GridStyle()
        {
            RestoreDefaults();
        }

        public GridAreaStyle ColumnHeader { get; set; }

        public GridAreaStyle RowHeader { get; set; }

        public GridAreaStyle DataCell { get; set; }

        public void RestoreDefaults()
        {
            // Each call builds new area objects and fonts instead of changing the old ones, so
            // code holding an old area keeps its values.
            ColumnHeader = new GridAreaStyle(FontStyle.Bold, SystemColors.Control);
            RowHeader = new GridAreaStyle(FontStyle.Regular, SystemColors.Control);
            DataCell = new GridAreaStyle(FontStyle.Regular, Color.White);
        }
    }

    public class GridAreaStyle
    {
        public GridAreaStyle(FontStyle fontStyle, Color backColor)
        {
            Font = new Font(FontFamily.GenericSansSerif, 8.25f, fontStyle);
            ForeColor = Color.Black;
            BackColor = backColor;
        }

        public Font Font { get; set; }

        /// <summary>
        /// The size of Font in points.
        /// </summary>
        public float FontSize
        {
            // SizeInPoints converts from Font's unit; the constructor's font uses points, so this
            // is 8.25 until Font is replaced.
            get { return Font.SizeInPoints; }
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }
}
