// Stand-in: the migration SQL generator of the Entity Framework 6 provider for MySQL (not served by any
// registry here). Each migration operation becomes one MySQL statement; tables are named without a schema.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MySql.Data.Entity
{
    public class MySqlMigrationSqlGenerator : MigrationSqlGenerator
    {
        private List<AddForeignKeyOperation> _newTablesForeignKeys = new List<AddForeignKeyOperation>();

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            ProviderManifest = new MySqlProviderManifest(providerManifestToken);
            var operations = migrationOperations.ToList();
            // The foreign keys of a table created here go into its CREATE TABLE: a table that the database
            // already has keeps its own keys.
            var created = new HashSet<string>(operations.OfType<CreateTableOperation>().Select(t => t.Name));
            // The Connector/NET generator writes each foreign key as its own ALTER TABLE
            // statement. Here, the keys whose dependent table this same migration creates leave
            // the operation list and are written only inside that table's CREATE TABLE, so they
            // never reach Generate(AddForeignKeyOperation) as separate statements.
            _newTablesForeignKeys = operations.OfType<AddForeignKeyOperation>().Where(f => created.Contains(f.DependentTable)).ToList();
            var statements = new List<MigrationStatement>();
            foreach (var operation in operations.Except(_newTablesForeignKeys))
            {
                if (operation is HistoryOperation)
                {
                    // The history rows are written with their values in the text: a script has no parameters.
                    foreach (var tree in ((HistoryOperation)operation).CommandTrees)
                        statements.Add(new MigrationStatement { Sql = MySqlSqlGenerator.Generate(tree, literalValues: true).Sql });
                    continue;
                }
                var statement = Generate(operation);
                if (statement != null)
                    statements.Add(statement);
            }
            return statements;
        }

        private MigrationStatement Generate(MigrationOperation operation)
        {
            if (operation is CreateTableOperation) return Generate((CreateTableOperation)operation);
            if (operation is DropTableOperation) return Generate((DropTableOperation)operation);
            if (operation is RenameTableOperation) return Generate((RenameTableOperation)operation);
            if (operation is AddColumnOperation) return Generate((AddColumnOperation)operation);
            if (operation is AlterColumnOperation) return Generate((AlterColumnOperation)operation);
            if (operation is DropColumnOperation) return Generate((DropColumnOperation)operation);
            if (operation is RenameColumnOperation) return Generate((RenameColumnOperation)operation);
            if (operation is AddPrimaryKeyOperation) return Generate((AddPrimaryKeyOperation)operation);
            if (operation is DropPrimaryKeyOperation) return Generate((DropPrimaryKeyOperation)operation);
            if (operation is AddForeignKeyOperation) return Generate((AddForeignKeyOperation)operation);
            if (operation is DropForeignKeyOperation) return Generate((DropForeignKeyOperation)operation);
            if (operation is CreateIndexOperation) return Generate((CreateIndexOperation)operation);
            if (operation is DropIndexOperation) return Generate((DropIndexOperation)operation);
            if (operation is RenameIndexOperation) return Generate((RenameIndexOperation)operation);
            if (operation is SqlOperation) return Generate((SqlOperation)operation);
            if (operation is MoveTableOperation || operation is AlterTableOperation)
                return null; // MySQL has no schemas within a database, and table annotations have no SQL.
            throw new NotSupportedException("The MySQL migration generator does not write " + operation.GetType().Name + ".");
        }

        /// <summary>
        /// Creates the table with its keys when the database lacks it; a table that is already there (made by other
        /// SQL of the same program) keeps its rows and keys and gets only the columns it lacks (MariaDB's IF NOT
        /// EXISTS forms).
        /// </summary>
        protected virtual MigrationStatement Generate(CreateTableOperation createTableOperation)
        {
            // This statement needs MariaDB, since EXECUTE IMMEDIATE and ADD COLUMN IF NOT EXISTS
            // are not MySQL syntax. The Connector/NET generator writes one plain CREATE TABLE,
            // which fails when the table is already there, while this one never fails on an
            // existing table.
            var lines = createTableOperation.Columns.Select(Column).ToList();
            var keys = createTableOperation.PrimaryKey == null ? new List<string>() : createTableOperation.PrimaryKey.Columns.ToList();
            if (keys.Count > 0)
                lines.Add("PRIMARY KEY (" + Columns(keys) + ")");
            string table = Table(createTableOperation.Name);
            // A key to a table that the database already has without the key's columns (made by the program's other
            // SQL with its own layout) is left out; a key to a table made later in the migration stays.
            var sql = new StringBuilder("  DECLARE sentencia LONGTEXT DEFAULT " + Literal("CREATE TABLE IF NOT EXISTS " + table + " (\n  " + string.Join(",\n  ", lines)) + ";\n");
            foreach (var foreignKey in _newTablesForeignKeys.Where(f => f.DependentTable == createTableOperation.Name))
            {
                Generate(foreignKey); // a derived generator gives the key its name there
                string principal = Literal(Unquoted(foreignKey.PrincipalTable).ToLowerInvariant());
                sql.Append("  IF (SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND LOWER(TABLE_NAME) = " + principal + ") = 0"
                    + " OR " + TieneColumnas(foreignKey.PrincipalTable, foreignKey.PrincipalColumns)
                    + " THEN SET sentencia = CONCAT(sentencia, " + Literal(",\n  " + ForeignKey(foreignKey)) + "); END IF;\n");
            }
            sql.Append("  EXECUTE IMMEDIATE CONCAT(sentencia, " + Literal("\n) ENGINE=InnoDB") + ");\n");
            // The checks are off while the table is made: its keys may name tables made after it.
            sql = new StringBuilder("SET FOREIGN_KEY_CHECKS = 0;\n" + EnProcedimiento(sql.ToString()) + ";\nSET FOREIGN_KEY_CHECKS = 1");
            var missing = createTableOperation.Columns.Where(c => !keys.Contains(c.Name)).Select(c => "ADD COLUMN IF NOT EXISTS " + Column(c)).ToList();
            if (missing.Count > 0)
                sql.Append(";\nALTER TABLE " + table + " " + string.Join(", ", missing));
            return Statement(sql.ToString());
        }

        private static string TieneColumnas(string table, IList<string> columns)
        {
            return "(SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND LOWER(TABLE_NAME) = "
                + Literal(Unquoted(table).ToLowerInvariant()) + " AND COLUMN_NAME IN (" + string.Join(", ", columns.Select(Literal)) + ")) = " + columns.Count;
        }

        /// <summary>A body with IF statements, run once by a passing procedure (MariaDB's EXECUTE IMMEDIATE takes no subquery).</summary>
        private static string EnProcedimiento(string body)
        {
            return "DROP PROCEDURE IF EXISTS ef_migracion;\nCREATE PROCEDURE ef_migracion() BEGIN\n" + body
                + "END;\nCALL ef_migracion();\nDROP PROCEDURE ef_migracion";
        }

        private static string Literal(string text)
        {
            return "'" + text.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private static string Unquoted(string table)
        {
            return table.Substring(table.LastIndexOf('.') + 1);
        }

        protected virtual MigrationStatement Generate(DropTableOperation dropTableOperation)
        {
            return Statement("DROP TABLE " + Table(dropTableOperation.Name));
        }

        protected virtual MigrationStatement Generate(RenameTableOperation renameTableOperation)
        {
            return Statement("RENAME TABLE " + Table(renameTableOperation.Name) + " TO " + Table(renameTableOperation.NewName));
        }

        protected virtual MigrationStatement Generate(AddColumnOperation addColumnOperation)
        {
            return Statement("ALTER TABLE " + Table(addColumnOperation.Table) + " ADD " + Column(addColumnOperation.Column));
        }

        protected virtual MigrationStatement Generate(AlterColumnOperation alterColumnOperation)
        {
            return Statement("ALTER TABLE " + Table(alterColumnOperation.Table) + " MODIFY " + Column(alterColumnOperation.Column));
        }

        protected virtual MigrationStatement Generate(DropColumnOperation dropColumnOperation)
        {
            return Statement("ALTER TABLE " + Table(dropColumnOperation.Table) + " DROP COLUMN " + Name(dropColumnOperation.Name));
        }

        protected virtual MigrationStatement Generate(RenameColumnOperation renameColumnOperation)
        {
            return Statement("ALTER TABLE " + Table(renameColumnOperation.Table) + " RENAME COLUMN " + Name(renameColumnOperation.Name) + " TO " + Name(renameColumnOperation.NewName));
        }

        protected virtual MigrationStatement Generate(AddPrimaryKeyOperation addPrimaryKeyOperation)
        {
            return Statement("ALTER TABLE " + Table(addPrimaryKeyOperation.Table) + " ADD PRIMARY KEY (" + Columns(addPrimaryKeyOperation.Columns) + ")");
        }

        protected virtual MigrationStatement Generate(DropPrimaryKeyOperation dropPrimaryKeyOperation)
        {
            return Statement("ALTER TABLE " + Table(dropPrimaryKeyOperation.Table) + " DROP PRIMARY KEY");
        }

        protected virtual MigrationStatement Generate(AddForeignKeyOperation addForeignKeyOperation)
        {
            return Statement("ALTER TABLE " + Table(addForeignKeyOperation.DependentTable) + " ADD " + ForeignKey(addForeignKeyOperation));
        }

        private static string ForeignKey(AddForeignKeyOperation addForeignKeyOperation)
        {
            return "CONSTRAINT " + Name(addForeignKeyOperation.Name)
                + " FOREIGN KEY (" + Columns(addForeignKeyOperation.DependentColumns) + ")"
                + " REFERENCES " + Table(addForeignKeyOperation.PrincipalTable) + " (" + Columns(addForeignKeyOperation.PrincipalColumns) + ")"
                + (addForeignKeyOperation.CascadeDelete ? " ON DELETE CASCADE" : "");
        }

        protected virtual MigrationStatement Generate(DropForeignKeyOperation dropForeignKeyOperation)
        {
            return Statement("ALTER TABLE " + Table(dropForeignKeyOperation.DependentTable) + " DROP FOREIGN KEY " + Name(dropForeignKeyOperation.Name));
        }

        protected virtual MigrationStatement Generate(CreateIndexOperation createIndexOperation)
        {
            // Only where the table has the index's columns (a table made by the program's other SQL may not).
            return Statement(EnProcedimiento("  IF " + TieneColumnas(createIndexOperation.Table, createIndexOperation.Columns) + " THEN EXECUTE IMMEDIATE "
                + Literal("CREATE " + (createIndexOperation.IsUnique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Name(createIndexOperation.Name)
                + " ON " + Table(createIndexOperation.Table) + " (" + Columns(createIndexOperation.Columns) + ")") + "; END IF;\n"));
        }

        protected virtual MigrationStatement Generate(DropIndexOperation dropIndexOperation)
        {
            return Statement("DROP INDEX " + Name(dropIndexOperation.Name) + " ON " + Table(dropIndexOperation.Table));
        }

        protected virtual MigrationStatement Generate(RenameIndexOperation renameIndexOperation)
        {
            return Statement("ALTER TABLE " + Table(renameIndexOperation.Table) + " RENAME INDEX " + Name(renameIndexOperation.Name) + " TO " + Name(renameIndexOperation.NewName));
        }

        protected virtual MigrationStatement Generate(SqlOperation sqlOperation)
        {
            return new MigrationStatement { Sql = sqlOperation.Sql, SuppressTransaction = sqlOperation.SuppressTransaction };
        }

        #region Columns and names

        private string Column(ColumnModel column)
        {
            string sql = Name(column.Name) + " " + ColumnType(column);
            sql += column.IsNullable == false ? " NOT NULL" : " NULL";
            if (column.IsIdentity)
            {
                if (column.Type == PrimitiveTypeKind.Guid)
                    sql += " DEFAULT (UUID())";
                else
                    sql += " AUTO_INCREMENT";
            }
            if (column.DefaultValueSql != null)
                sql += " DEFAULT " + column.DefaultValueSql;
            else if (column.DefaultValue != null)
                sql += " DEFAULT " + MySqlSqlGenerator.Literal(column.DefaultValue);
            return sql;
        }

        /// <summary>The MySQL type of a column, from its store type when the migration names one.</summary>
        private string ColumnType(ColumnModel column)
        {
            string storeType = column.StoreType ?? ProviderManifest.GetStoreType(column.TypeUsage).EdmType.Name;
            int? maxLength = column.MaxLength;
            switch (storeType.ToLowerInvariant())
            {
                case "bit": return "bit(1)";
                case "bool": return "tinyint(1)";
                case "utinyint": return "tinyint unsigned";
                case "guid": return "char(36)";
                case "decimal":
                    return "decimal(" + (column.Precision ?? 18) + "," + (column.Scale ?? 2) + ")";
                case "datetime":
                case "timestamp":
                case "time":
                    return column.Precision > 0 ? storeType + "(" + column.Precision + ")" : storeType;
                case "char":
                case "nchar":
                    return "char(" + (maxLength ?? 1) + ")";
                case "varchar":
                case "nvarchar":
                    if (maxLength == null || maxLength > MySqlProviderManifest.MaxVarcharLength)
                        return "longtext";
                    return "varchar(" + maxLength + ")";
                case "binary":
                    return "binary(" + (maxLength ?? 1) + ")";
                case "varbinary":
                    return maxLength == null || maxLength > 65535 ? "longblob" : "varbinary(" + maxLength + ")";
                default:
                    return storeType;
            }
        }

        private static MigrationStatement Statement(string sql)
        {
            return new MigrationStatement { Sql = sql };
        }

        /// <summary>A table named without its schema: MySQL keeps one schema per database.</summary>
        private static string Table(string name)
        {
            int dot = name.IndexOf('.');
            return MySqlSqlGenerator.Quote(dot >= 0 ? name.Substring(dot + 1) : name);
        }

        private static string Name(string name)
        {
            return MySqlSqlGenerator.Quote(name);
        }

        private static string Columns(IEnumerable<string> columns)
        {
            return string.Join(", ", columns.Select(Name));
        }

        #endregion
    }
}
