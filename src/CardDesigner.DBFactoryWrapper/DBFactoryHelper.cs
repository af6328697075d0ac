using System.Data;
using System.Data.Common;

namespace CardDesigner.DBFactoryWrapper
{
    public static class DBFactoryHelper
    {
        /// <summary>
        /// The table's columns from the connection's own "Columns" schema, one row a column with
        /// COLUMN_NAME, ORDINAL_POSITION and DATA_TYPE among its fields.
        /// </summary>
        public static DataTable GetTableDetails(DbConnection connection, string tableName)
        {
            return connection.GetSchema("Columns", new[] { null, null, tableName, null });
        }
    }
}
