// Stand-in Entity Framework 6 provider for System.Data.SQLite 2.0.4, because no served package
// provides one: the provider services and the provider manifest.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace SQLiteEF6
{
    /// <summary>
    /// EF6 provider services for the invariant name "System.Data.SQLite", registered in config as
    /// <c>&lt;provider invariantName="System.Data.SQLite" type="SQLiteEF6.SQLiteProviderServices, SQLiteEF6" /&gt;</c>.
    /// </summary>
    public sealed class SQLiteProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "System.Data.SQLite";
        public const string ManifestToken = "SQLite";

        public static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();

        private static readonly SQLiteProviderManifest Manifest = new SQLiteProviderManifest();

        private SQLiteProviderServices()
        {
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generator = new SqlGenerator();
            string sql = generator.Generate(commandTree);
            var parameters = commandTree.Parameters.Select(p => new KeyValuePair<string, object>(p.Key, null)).Concat(generator.Constants);
            return new SQLiteCommandDefinition(sql, parameters.ToList(), ResultTypes(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest;
        }

        /// <summary>The CLR types of the result columns, so the reader can hand EF the types it expects.</summary>
        private static Type[] ResultTypes(DbCommandTree tree)
        {
            TypeUsage result = tree is DbQueryCommandTree query ? query.Query.ResultType
                : tree is DbInsertCommandTree insert && insert.Returning != null ? insert.Returning.ResultType
                : tree is DbUpdateCommandTree update && update.Returning != null ? update.Returning.ResultType : null;
            if (result == null)
                return new Type[0];
            if (result.EdmType is CollectionType collection)
                result = collection.TypeUsage;
            if (result.EdmType is PrimitiveType primitive)
                return new[] { primitive.ClrEquivalentType };
            return ((StructuralType)result.EdmType).Members.OfType<EdmProperty>()
                .Select(p => (p.TypeUsage.EdmType as PrimitiveType)?.ClrEquivalentType).ToArray();
        }
    }

    /// <summary>
    /// The store types the SSDL may use: nvarchar/text (String, MaxLength), datetime, int, bigint,
    /// smallint, tinyint, bit, real, float, decimal (Precision, Scale), blob and uniqueidentifier.
    /// </summary>
    internal sealed class SQLiteProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Xml = @"<?xml version='1.0' encoding='utf-8'?>
<ProviderManifest Namespace='SQLite' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'>
  <Types>
    <Type Name='nvarchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='1073741823' DefaultValue='1073741823' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='text' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength DefaultValue='1073741823' Constant='true' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='datetime' PrimitiveTypeKind='DateTime'>
      <FacetDescriptions>
        <Precision DefaultValue='7' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='int' PrimitiveTypeKind='Int32' />
    <Type Name='bigint' PrimitiveTypeKind='Int64' />
    <Type Name='smallint' PrimitiveTypeKind='Int16' />
    <Type Name='tinyint' PrimitiveTypeKind='Byte' />
    <Type Name='bit' PrimitiveTypeKind='Boolean' />
    <Type Name='real' PrimitiveTypeKind='Single' />
    <Type Name='float' PrimitiveTypeKind='Double' />
    <Type Name='decimal' PrimitiveTypeKind='Decimal'>
      <FacetDescriptions>
        <Precision Minimum='1' Maximum='38' DefaultValue='18' Constant='false' />
        <Scale Minimum='0' Maximum='38' DefaultValue='0' Constant='false' />
      </FacetDescriptions>
    </Type>
    <Type Name='blob' PrimitiveTypeKind='Binary'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='2147483647' DefaultValue='2147483647' Constant='false' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='uniqueidentifier' PrimitiveTypeKind='Guid' />
  </Types>
</ProviderManifest>";

        public SQLiteProviderManifest()
            : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edm))
                throw new ArgumentException("SQLiteEF6 does not know the store type " + name + ".");
            return WithFacets(edm, storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            string name = primitive == null ? null : StoreTypeName(primitive.PrimitiveTypeKind);
            if (name == null)
                throw new ArgumentException("SQLiteEF6 has no store type for " + edmType.EdmType.Name + ".");
            return WithFacets(StoreTypeNameToStorePrimitiveType[name], edmType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }

        public override bool SupportsInExpression()
        {
            return true;
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // System.Data.SQLite's own manifest returns its store schema definition and mapping
            // here. This stub throws for every information type, so schema information cannot be
            // read through this provider.
            throw new NotSupportedException("SQLiteEF6 provides no " + informationType + ".");
        }

        private static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.String: return "nvarchar";
                case PrimitiveTypeKind.DateTime: return "datetime";
                case PrimitiveTypeKind.Int32: return "int";
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Int16: return "smallint";
                case PrimitiveTypeKind.Byte: return "tinyint";
                case PrimitiveTypeKind.Boolean: return "bit";
                case PrimitiveTypeKind.Single: return "real";
                case PrimitiveTypeKind.Double: return "float";
                case PrimitiveTypeKind.Decimal: return "decimal";
                case PrimitiveTypeKind.Binary: return "blob";
                case PrimitiveTypeKind.Guid: return "uniqueidentifier";
                default: return null;
            }
        }

        /// <summary>A usage of <paramref name="type"/> carrying the length, precision and scale of <paramref name="source"/>.</summary>
        private static TypeUsage WithFacets(PrimitiveType type, TypeUsage source)
        {
            int? maxLength = Facet(source, "MaxLength");
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return maxLength == null ? TypeUsage.CreateStringTypeUsage(type, true, false)
                        : TypeUsage.CreateStringTypeUsage(type, true, false, maxLength.Value);
                case PrimitiveTypeKind.Binary:
                    return maxLength == null ? TypeUsage.CreateBinaryTypeUsage(type, false)
                        : TypeUsage.CreateBinaryTypeUsage(type, false, maxLength.Value);
                case PrimitiveTypeKind.Decimal:
                    int? precision = Facet(source, "Precision"), scale = Facet(source, "Scale");
                    return precision == null || scale == null ? TypeUsage.CreateDecimalTypeUsage(type)
                        : TypeUsage.CreateDecimalTypeUsage(type, (byte)precision.Value, (byte)scale.Value);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }

        private static int? Facet(TypeUsage type, string name)
        {
            Facet facet;
            if (!type.Facets.TryGetValue(name, false, out facet) || facet.IsUnbounded || facet.Value == null)
                return null;
            return Convert.ToInt32(facet.Value);
        }
    }
}
