// Stand-in: the provider services of the Entity Framework 6 provider for MySQL (not served by any registry
// here). Command trees become MySqlCommands whose readers hand EF each column in the CLR type it expects;
// databases are found, created and dropped on the server the connection names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Sql;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    public class MySqlProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "MySql.Data.MySqlClient";

        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        public MySqlProviderServices()
        {
            AddDependencyResolver(new System.Data.Entity.Infrastructure.DependencyResolution.SingletonDependencyResolver<Func<MigrationSqlGenerator>>(
                () => new MySqlMigrationSqlGenerator(), ProviderInvariantName));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generated = MySqlSqlGenerator.Generate(commandTree);
            var command = new MySqlCommand(generated.Sql);
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(CreateParameter(parameter.Key, parameter.Value));
            foreach (var parameter in generated.Parameters)
                command.Parameters.Add(parameter);
            return new MySqlCommandDefinition(command, generated.ColumnTypes);
        }

        private static MySqlParameter CreateParameter(string name, TypeUsage type)
        {
            // Named as EF names it (no @): EF finds each value by the store parameter's name.
            var parameter = new MySqlParameter { ParameterName = name };
            var primitive = type.EdmType as PrimitiveType;
            if (primitive != null)
                parameter.DbType = DbTypeOf(primitive.PrimitiveTypeKind);
            parameter.IsNullable = true;
            return parameter;
        }

        internal static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.SByte: return DbType.SByte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.DateTimeOffset: return DbType.DateTimeOffset;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                default: return DbType.String;
            }
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The server's version; a database that does not exist yet is read through a connection to
            // the server alone.
            using (var server = ServerConnection(connection))
            {
                server.Open();
                var version = new Version(server.ServerVersion.Split('-')[0]);
                return version.Major + "." + version.Minor;
            }
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest(manifestToken);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var server = ServerConnection(connection))
            using (var command = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @name", server))
            {
                command.Parameters.AddWithValue("@name", DatabaseName(connection));
                if (commandTimeout.HasValue)
                    command.CommandTimeout = commandTimeout.Value;
                server.Open();
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// The storeItemCollection argument is ignored in this stub, so the new database has no
        /// tables, unlike the MySQL provider, which also writes the tables of the model.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Only the database: its tables come from the migrations.
            ExecuteOnServer(connection, commandTimeout, "CREATE DATABASE " + MySqlSqlGenerator.Quote(DatabaseName(connection)));
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            ExecuteOnServer(connection, commandTimeout, "DROP DATABASE IF EXISTS " + MySqlSqlGenerator.Quote(DatabaseName(connection)));
        }

        private static void ExecuteOnServer(DbConnection connection, int? commandTimeout, string sql)
        {
            using (var server = ServerConnection(connection))
            using (var command = new MySqlCommand(sql, server))
            {
                if (commandTimeout.HasValue)
                    command.CommandTimeout = commandTimeout.Value;
                server.Open();
                command.ExecuteNonQuery();
            }
        }

        private static string DatabaseName(DbConnection connection)
        {
            string name = new MySqlConnectionStringBuilder(connection.ConnectionString).Database;
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("The connection string names no database.");
            return name;
        }

        private static MySqlConnection ServerConnection(DbConnection connection)
        {
            var builder = new MySqlConnectionStringBuilder(connection.ConnectionString) { Database = "" };
            return new MySqlConnection(builder.ConnectionString);
        }
    }

    /// <summary>Makes the commands of one command tree, each reading its columns as EF expects them.</summary>
    internal sealed class MySqlCommandDefinition : DbCommandDefinition
    {
        private readonly MySqlCommand _prototype;
        private readonly List<Type> _columnTypes;

        public MySqlCommandDefinition(MySqlCommand prototype, List<Type> columnTypes)
        {
            _prototype = prototype;
            _columnTypes = columnTypes;
        }

        public override DbCommand CreateCommand()
        {
            return new MySqlEntityCommand((MySqlCommand)_prototype.Clone(), _columnTypes);
        }
    }
}
