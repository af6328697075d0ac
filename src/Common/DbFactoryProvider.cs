using System.Data.Common;

namespace Common
{
    /// <summary>
    /// Creates connections and adapters through the ADO.NET provider factory registered under the
    /// given name.
    /// </summary>
    public class DbFactoryProvider
    {
        readonly DbProviderFactory factory;

        public DbFactoryProvider(string providerName)
        {
            factory = DbProviderFactories.GetFactory(providerName);
        }

        public DbConnection GetConnection()
        {
            return factory.CreateConnection();
        }

        public DbDataAdapter GetDataAdapter(DbCommand command)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = command;
            return adapter;
        }
    }
}
