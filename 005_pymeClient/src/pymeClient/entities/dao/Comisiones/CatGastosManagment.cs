/*
 * Maps CatGastos rows between MySQL and entity objects on top of Behaviour<CatGastos>. Reads go
 * through the base class's select-all and select-by-id helpers, with BindEntityClass as the row
 * mapper. Inserts and updates each open their own connection, run a script from Recursos inside a
 * transaction, and close the connection in finally. Deletion is a soft delete routed through
 * ToUpdate, so the update script must write IsEliminado. Failures are rolled back and handed to
 * ExceptionUtilKernel.HandleKernelException rather than rethrown here.
 */
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.Comisiones;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Data;

namespace pymeClient.entities.dao.Comisiones
{
    public class CatGastosManagment : Behaviour<CatGastos>
    {
        /// <summary>
        /// Forwards to the base select-all with the catalogue select script and this class's row
        /// mapper, filling the bindable collection; pageSize defaults to 200.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<CatGastos> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_catgastos, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Looks up one row by id through the base helper, mapping it with BindEntityClass.
        /// </summary>
        public CatGastos ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_catGastos, id, BindEntityClass);
        }

        /// <summary>
        /// Builds a CatGastos from one result row; every field is read as text, so these column
        /// names must match those returned by the select scripts.
        /// </summary>
        public override CatGastos BindEntityClass(DataRow row)
        {
            CatGastos catGastos = new CatGastos();
            long IdCatGastos = 0;
            decimal Tarifa;
            // A DBNull id renders as an empty string, so TryParse fails and IdCatGastos is left
            // unset instead of throwing.
            if (long.TryParse(row["IdCatGastos"].ToString(), out IdCatGastos))
                catGastos.IdCatGastos = IdCatGastos;
            catGastos.Concepto = row["Concepto"].ToString();
            catGastos.Descripcion = row["Descripcion"].ToString();
            // Tarifa is parsed with the current culture's number format; a value that fails to
            // parse leaves Tarifa unset.
            if (decimal.TryParse(row["Tarifa"].ToString(), out Tarifa))
                catGastos.Tarifa = Tarifa;
            // Only the exact text "1" sets the flag; "0", an empty value or any other text leaves
            // it unset.
            if (row["IsEliminado"].ToString().Equals("1"))
                catGastos.IsEliminado = true;
            // Same rule as IsEliminado: only the exact text "1" means true.
            if (row["IsCalcularPorDia"].ToString().Equals("1"))
                catGastos.IsCalcularPorDia = true;
            return catGastos;
        }

        /// <summary>
        /// Soft delete: the row is kept and only flagged. The caller's object is flagged even if
        /// the update then fails.
        /// </summary>
        public override bool ToDelete(string connectionString, CatGastos catGastos)
        {
            catGastos.IsEliminado = true;
            return ToUpdate(connectionString, catGastos);
        }

        public override bool ToUpdate(string connectionString, CatGastos catGastos)
        {
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            bool isUpdate = false;
            try
            {
                // Allow User Variables lets the script use @ session variables without
                // Connector/NET treating them as missing parameters.
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.script_update_catgastos, connection);
                command.Parameters.AddWithValue("@IsEliminado", catGastos.IsEliminado);
                command.Parameters.AddWithValue("@Concepto", catGastos.Concepto);
                command.Parameters.AddWithValue("@Descripcion", catGastos.Descripcion);
                command.Parameters.AddWithValue("@IdCatGastos", catGastos.IdCatGastos);
                command.Parameters.AddWithValue("@Tarifa", catGastos.Tarifa);
                command.Parameters.AddWithValue("@IsCalcularPorDia", catGastos.IsCalcularPorDia);

                connection.Open();
                // Prepare needs an open connection, so it must follow Open.
                command.Prepare();
                transaction = connection.BeginTransaction();
                // Reports success only when the server counts at least one affected row.
                isUpdate = command.ExecuteNonQuery() > 0;
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // A rollback is possible only if the failure came after BeginTransaction; earlier
                // failures have nothing to undo.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // If the handler returns, isUpdate is still false, so the caller sees false on
                // failure.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return isUpdate;
        }
        /// <summary>
        /// Inserts a new row and writes the id returned by the script back onto the entity.
        /// </summary>
        public long ToSave(string connectionString, CatGastos catGastos)
        {
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.Script_Insert_Viat_CatGastos, connection);
                command.Parameters.AddWithValue("@IsEliminado", catGastos.IsEliminado);
                command.Parameters.AddWithValue("@Concepto", catGastos.Concepto);
                command.Parameters.AddWithValue("@Descripcion", catGastos.Descripcion);
                command.Parameters.AddWithValue("@Tarifa", catGastos.Tarifa);
                command.Parameters.AddWithValue("@IsCalcularPorDia", catGastos.IsCalcularPorDia);
                connection.Open();
                // Sin Prepare(): el script lleva el INSERT y el SELECT del id, que Connector/NET 8 no prepara en el servidor.
                transaction = connection.BeginTransaction();
                object ob = command.ExecuteScalar();
                // ExecuteScalar yields the id selected by the script. A null result throws here
                // and takes the rollback path.
                catGastos.IdCatGastos = Int64.Parse(ob.ToString());
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // On failure IdCatGastos keeps whatever value it had before the call, and that value
            // is returned.
            return catGastos.IdCatGastos;
        }
    }
}
