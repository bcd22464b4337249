/*
 * Before the base MySQL generator writes its SQL, foreign keys being added or dropped get a name
 * computed from their tables and columns, and each CreateViewOperation is swapped for a raw
 * SqlOperation. The add and drop paths build the name from the same inputs, so a key created here
 * can be dropped by the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;

namespace pymeClient.entities.Generadores
{
    class CodeMySqlMigrationSqlGenerator : MySql.Data.Entity.MySqlMigrationSqlGenerator
    {
        protected override MigrationStatement Generate(AddForeignKeyOperation addForeignKeyOperation)
        {
            // Overwrites any name the operation already carried, so the constraint name always
            // comes from GenerarNombreFk.
            addForeignKeyOperation.Name = GenerarNombreFk(addForeignKeyOperation.PrincipalTable, addForeignKeyOperation.PrincipalColumns.ToArray(),
                addForeignKeyOperation.DependentTable,
                addForeignKeyOperation.DependentColumns.ToArray());
         
            return base.Generate(addForeignKeyOperation);
        }

        protected override MigrationStatement Generate(DropForeignKeyOperation dropForeignKeyOperation)
        {

            // Principal columns are passed empty because GenerarNombreFk never reads them, so the
            // name matches the one built when the key was added.
            dropForeignKeyOperation.Name = GenerarNombreFk(dropForeignKeyOperation.PrincipalTable, new List<string>().ToArray(),
                dropForeignKeyOperation.DependentTable,
                dropForeignKeyOperation.DependentColumns.ToArray());
            return base.Generate(dropForeignKeyOperation);
        }


        /// <summary>
        /// Joins dependentTable, each dependent column and principalTable with underscores, e.g.
        /// Detalle, [IdOrden, IdLinea], Orden gives Detalle_IdOrden_IdLinea_Orden, and returns what
        /// brateVex.utils.MD5.Cifrar makes of that text.
        /// </summary>
        private static string GenerarNombreFk(string principalTable, String[] principalColumns, string dependentTable, String[] dependentColumns)
        {
            string foreingName = dependentTable;

            foreach (var item in dependentColumns)
            {
                foreingName = foreingName + "_" + item;
            }

            foreingName = foreingName + "_" + principalTable;

            return brateVex.utils.MD5.Cifrar(foreingName);
        }

        /// <summary>
        /// Replaces each CreateViewOperation in place with a SqlOperation carrying its ViewString,
        /// keeping list order; other operations pass through unchanged.
        /// </summary>
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var migrationOperationList = migrationOperations.ToList();

            for (int i = 0; i < migrationOperationList.Count; i++)
            {
                var operation = migrationOperationList[i];

                var createViewOperation = operation as Migrations.CreateViewOperation;

                if (createViewOperation != null)
                {
                    var alterOperation = new SqlOperation(createViewOperation.ViewString);
                    migrationOperationList[i] = alterOperation;
                }
            }

            return base.Generate(migrationOperationList, providerManifestToken);
        }
    }
}
