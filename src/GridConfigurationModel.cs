using Common;

namespace CardDesigner
{
    /// <summary>
    /// Holds the grid display settings edited by ControlGridConfiguration.
    /// </summary>
    public class GridConfigurationModel
    {
        public bool IsDataSourceUpdatable { get; set; }

        public bool AllowDeleteRows { get; set; }

        public bool AllowNewRows { get; set; }

        public bool AllowChangingPagingMode { get; set; }

        public bool EnablePaging { get; set; }

        public int DefaultPageSize { get; set; }

        public bool ActivateFilteringOnEnter { get; set; }

        public GridColumnsConfiguration Columns { get; set; }

        public GridStyle Style { get; set; }

        public bool RememberSortOrder { get; set; }

        public string[] ColumnsOrder { get; set; }

        public string[] OriginalColumnsOrder { get; set; }

        public bool AllowChangeColumnsOrder { get; set; }

        /// <summary>
        /// Columns always starts non-null, so UpdateModel can clear it and add to it without a
        /// check. DefaultPageSize starts at one of the page-size combo's values, which
        /// UpdateModel parses.
        /// </summary>
        public GridConfigurationModel()
        {
            Columns = new GridColumnsConfiguration();
            DefaultPageSize = 20;
        }
    }
}
