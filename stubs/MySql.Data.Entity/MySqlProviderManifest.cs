// Stand-in: the MySQL provider manifest of the Entity Framework 6 provider for MySQL (not served by any
// registry here). It maps EF's primitive types to MySQL store types and back; the types themselves are
// declared in MySqlProviderManifest.xml.
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace MySql.Data.Entity
{
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>Longest string kept in a varchar column; longer or unbounded strings go to longtext.</summary>
        internal const int MaxVarcharLength = 4000;

        public MySqlProviderManifest(string manifestToken)
            : base(OpenManifest())
        {
            ManifestToken = manifestToken;
        }

        public string ManifestToken { get; private set; }

        private static XmlReader OpenManifest()
        {
            return XmlReader.Create(typeof(MySqlProviderManifest).Assembly.GetManifestResourceStream("MySql.Data.Entity.MySqlProviderManifest.xml"));
        }

        /// <summary>
        /// Every information type throws in this stub, including the store schema definition and
        /// mapping, which the MySQL provider's manifest supplies for reading a database's schema.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // Only the store types are described; the schema-discovery views are not offered.
            throw new ProviderIncompatibleException("The MySQL provider offers no " + informationType + ".");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (name)
            {
                case "char":
                case "nchar":
                case "varchar":
                case "nvarchar":
                    return TypeUsage.CreateStringTypeUsage(edm, name.StartsWith("n"), name.EndsWith("char") && !name.Contains("var"), Facet(storeType, "MaxLength", 255));
                case "text":
                case "mediumtext":
                case "longtext":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "binary":
                case "varbinary":
                    return TypeUsage.CreateBinaryTypeUsage(edm, name == "binary", Facet(storeType, "MaxLength", 255));
                case "blob":
                case "mediumblob":
                case "longblob":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "decimal":
                    return TypeUsage.CreateDecimalTypeUsage(edm, Facet<byte>(storeType, "Precision", 18), Facet<byte>(storeType, "Scale", 2));
                case "datetime":
                case "timestamp":
                    return TypeUsage.CreateDateTimeTypeUsage(edm, Facet<byte>(storeType, "Precision", 0));
                case "time":
                    return TypeUsage.CreateTimeTypeUsage(edm, Facet<byte>(storeType, "Precision", 0));
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new ArgumentException("The MySQL provider maps primitive types only, not " + edmType.EdmType.Name + ".");
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Store("bit");
                case PrimitiveTypeKind.SByte: return Store("tinyint");
                case PrimitiveTypeKind.Byte: return Store("utinyint");
                case PrimitiveTypeKind.Int16: return Store("smallint");
                case PrimitiveTypeKind.Int32: return Store("int");
                case PrimitiveTypeKind.Int64: return Store("bigint");
                case PrimitiveTypeKind.Single: return Store("float");
                case PrimitiveTypeKind.Double: return Store("double");
                case PrimitiveTypeKind.Guid: return Store("guid");
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypes("decimal"), Facet<byte>(edmType, "Precision", 18), Facet<byte>(edmType, "Scale", 2));
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(StoreTypes("datetime"), Facet<byte>(edmType, "Precision", 0));
                case PrimitiveTypeKind.Time:
                    return TypeUsage.CreateTimeTypeUsage(StoreTypes("time"), Facet<byte>(edmType, "Precision", 0));
                case PrimitiveTypeKind.String:
                    {
                        bool unicode = Facet(edmType, "Unicode", true);
                        bool fixedLength = Facet(edmType, "FixedLength", false);
                        int? maxLength = MaxLength(edmType);
                        if (maxLength == null || maxLength > MaxVarcharLength || (fixedLength && maxLength > 255))
                            return TypeUsage.CreateStringTypeUsage(StoreTypes("longtext"), true, false);
                        string name = (unicode ? "n" : "") + (fixedLength ? "char" : "varchar");
                        return TypeUsage.CreateStringTypeUsage(StoreTypes(name), unicode, fixedLength, maxLength.Value);
                    }
                case PrimitiveTypeKind.Binary:
                    {
                        bool fixedLength = Facet(edmType, "FixedLength", false);
                        int? maxLength = MaxLength(edmType);
                        if (maxLength == null || maxLength > 65535 || (fixedLength && maxLength > 255))
                            return TypeUsage.CreateBinaryTypeUsage(StoreTypes("longblob"), false);
                        return TypeUsage.CreateBinaryTypeUsage(StoreTypes(fixedLength ? "binary" : "varbinary"), fixedLength, maxLength.Value);
                    }
                default:
                    throw new NotSupportedException("The MySQL provider has no store type for " + primitive.PrimitiveTypeKind + ".");
            }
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

        private TypeUsage Store(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypes(name));
        }

        private PrimitiveType StoreTypes(string name)
        {
            foreach (var type in GetStoreTypes())
                if (type.Name == name)
                    return type;
            throw new ArgumentException("Unknown MySQL store type " + name + ".");
        }

        private static int? MaxLength(TypeUsage type)
        {
            Facet facet;
            if (!type.Facets.TryGetValue("MaxLength", false, out facet) || facet.IsUnbounded || facet.Value == null)
                return null;
            return (int)facet.Value;
        }

        private static T Facet<T>(TypeUsage type, string name, T fallback)
        {
            Facet facet;
            if (type.Facets.TryGetValue(name, false, out facet) && facet.Value is T)
                return (T)facet.Value;
            return fallback;
        }
    }
}
