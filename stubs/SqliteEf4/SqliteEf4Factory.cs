// Stand-in for the SQL Server provider that the two Entity Framework 4 models were made for (README, "Stand-ins").
// The DbProviderFactories entry for the invariant "System.Data.SQLite" in each program's config names this factory.
// It hands every call on to System.Data.SQLite's SQLiteFactory, and when first loaded sets up what EF4 on Mono needs:
// the schema resources that Mono's System.Data.Entity lacks, INTEGER columns read as Int32, and |DataDirectory|.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Reflection;

namespace SqliteEf4
{
    public sealed class SqliteEf4Factory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteEf4Factory Instance = new SqliteEf4Factory();

        static SqliteEf4Factory()
        {
            // Mono's System.Data.Entity.dll is built without its System.Data.Resources.*.xsd; the EntityFramework 6
            // assembly embeds the same resources under the same names, and Mono asks for them through ResourceResolve.
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
            {
                if (e.Name == null || !e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)) return null;
                var resources = Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                return resources.GetManifestResourceInfo(e.Name) != null ? resources : null;
            };
            // Keys are INTEGER PRIMARY KEY columns, which SQLite reports as Int64; the models' keys are Int32.
            SQLiteConnection.Changed += (sender, e) =>
            {
                var connection = sender as SQLiteConnection;
                if (connection != null && e.EventType == SQLiteConnectionEventType.Opened)
                {
                    connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
                    connection.AddTypeMapping("INTEGER", DbType.Int32, false);
                }
            };
            // The connection strings name the database file |DataDirectory|erp.db; ERP_DATA_DIRECTORY points every
            // program at the same folder (else SQLite takes the program's own folder).
            var dataDirectory = Environment.GetEnvironmentVariable("ERP_DATA_DIRECTORY");
            if (!string.IsNullOrEmpty(dataDirectory)) AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
        }

        public override DbConnection CreateConnection() { return SQLiteFactory.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return SQLiteFactory.Instance.CreateCommand(); }
        public override DbParameter CreateParameter() { return SQLiteFactory.Instance.CreateParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return SQLiteFactory.Instance.CreateConnectionStringBuilder(); }

        // EF4 asks the factory for its DbProviderServices: SQLiteFactory answers with System.Data.SQLite.Linq's.
        object IServiceProvider.GetService(Type serviceType)
        {
            return ((IServiceProvider)SQLiteFactory.Instance).GetService(serviceType);
        }
    }
}
