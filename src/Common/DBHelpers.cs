using System.Data;
using System.Data.Common;

namespace Common
{
    public static class DBHelpers
    {
        /// <summary>
        /// An empty table whose Columns are the query's result columns, with their DataType and
        /// AllowDBNull.
        /// </summary>
        public static DataTable GetSchema(string providerName, string connectionString, string query)
        {
            var provider = new DbFactoryProvider(providerName);
            using (DbConnection connection = provider.GetConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = query;
                var schema = new DataTable();
                provider.GetDataAdapter(command).FillSchema(schema, SchemaType.Source);
                return schema;
            }
        }
    }
}
