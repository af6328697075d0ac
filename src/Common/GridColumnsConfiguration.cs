/*
 * Keeps each grid column's settings in a map keyed by column name; it is filled with Add, emptied
 * with Clear and read by name.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// The grid's column settings by column name.
    /// </summary>
    public class GridColumnsConfiguration
    {
        readonly Dictionary<string, GridColumnConfigurationItem> items = new Dictionary<string, GridColumnConfigurationItem>();

        public void Clear()
        {
            items.Clear();
        }

        public void Add(string columnName, GridColumnConfigurationItem item)
        {
            // Dictionary.Add throws ArgumentException for a name already present, so each column
            // can be added once between Clears.
            items.Add(columnName, item);
        }

        /// <summary>
        /// Null for a column that has no settings.
        /// </summary>
        public GridColumnConfigurationItem this[string columnName]
        {
            get
            {
                GridColumnConfigurationItem item;
                // TryGetValue sets item to null on a miss, so the indexer returns null instead of
                // throwing KeyNotFoundException.
                items.TryGetValue(columnName, out item);
                return item;
            }
        }
    }

    public class GridColumnConfigurationItem
    {
        public string ColumnName { get; set; }

        /// <summary>
        /// A new item starts visible with an empty description; the rest start at type defaults, so
        /// Align is Right, the enum's first member.
        /// </summary>
        public string ColumnDescription { get; set; } = string.Empty;

        public Enums.ColumnTextAlign Align { get; set; }

        public bool Visible { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool Frozen { get; set; }

        public string Format { get; set; }

        public string CustomFormat { get; set; }

        public string DefaultValue { get; set; }
    }
}
