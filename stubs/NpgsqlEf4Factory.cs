// Stand-in: the Entity Framework 4 provider factory for PostgreSQL (System.Data.Entity carries SQL Server's alone).
// Connections, commands and parameters are Npgsql's; the provider services are NpgsqlEf4Services.
using System;
using System.Data.Common;

namespace NpgsqlEf4
{
    public sealed class NpgsqlEf4Factory : DbProviderFactory, IServiceProvider
    {
        public static readonly NpgsqlEf4Factory Instance = new NpgsqlEf4Factory();

        static NpgsqlEf4Factory()
        {
            // Mono's System.Data.Entity lacks its embedded schemas; this assembly carries them under the same names.
            var own = typeof(NpgsqlEf4Factory).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => own.GetManifestResourceInfo(e.Name) != null ? own : null;
        }

        public override DbConnection CreateConnection()
        {
            return Npgsql.NpgsqlFactory.Instance.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return Npgsql.NpgsqlFactory.Instance.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return Npgsql.NpgsqlFactory.Instance.CreateParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? NpgsqlEf4Services.Instance : null;
        }
    }
}
