// Stand-in: the Entity Framework 4 provider services for PostgreSQL: command definitions from command trees,
// and the provider manifest of ProviderManifest.xml.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace NpgsqlEf4
{
    public sealed class NpgsqlEf4Services : DbProviderServices
    {
        public static readonly NpgsqlEf4Services Instance = new NpgsqlEf4Services();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = NpgsqlEf4Factory.Instance.CreateCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            foreach (var parameter in commandTree.Parameters)
            {
                var p = command.CreateParameter();
                p.ParameterName = parameter.Key;
                command.Parameters.Add(p);
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is always 15 and the connection is never read, unlike the real PostgreSQL
            // provider, which reports the version of the connected server.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return NpgsqlEf4Manifest.Instance;
        }
    }

    public sealed class NpgsqlEf4Manifest : DbXmlEnabledProviderManifest
    {
        public static readonly NpgsqlEf4Manifest Instance = new NpgsqlEf4Manifest();

        NpgsqlEf4Manifest()
            : base(XmlReader.Create(typeof(NpgsqlEf4Manifest).Assembly.GetManifestResourceStream("NpgsqlEf4.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(((PrimitiveType)storeType.EdmType).GetEdmPrimitiveType());
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information request throws here, unlike the real provider, which returns its
            // store schema definition and mapping for the requested type.
            throw new NotSupportedException(informationType);
        }
    }
}
