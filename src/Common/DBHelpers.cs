using System;
using System.Data;
using System.Linq;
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
                using (DbCommand command = connection.CreateCommand())
                using (DbDataAdapter adapter = provider.GetDataAdapter(command))
                {
                    command.CommandText = query;
                    var schema = new DataTable();
                    adapter.FillSchema(schema, SchemaType.Source);
                    return schema;
                }
            }
        }
    
        /// <summary>
        /// The schema of the settings' first query; an empty table when there is no query.
        /// </summary>
        public static DataTable GetSchema(ProjectConnectionSettings connectionSettings)
        {
            if (connectionSettings.QueryStrings.Count == 0)
                return new DataTable();
            return GetSchema(connectionSettings.ProviderName, connectionSettings.ConnectionString,
                             connectionSettings.QueryStrings[0]);
        }

        /// <summary>
        /// The names of the schema's columns of the included kinds: numbers, text, dates.
        /// </summary>
        public static string[] GetColumns(DataTable schema, bool includeNumber, bool includeString, bool includeDate)
        {
            return schema.Columns.Cast<DataColumn>()
                         .Where(c => (includeNumber && IsNumber(c.DataType)) ||
                                     (includeString && c.DataType == typeof(string)) ||
                                     (includeDate && c.DataType == typeof(DateTime)))
                         .Select(c => c.ColumnName)
                         .ToArray();
        }

        static bool IsNumber(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
