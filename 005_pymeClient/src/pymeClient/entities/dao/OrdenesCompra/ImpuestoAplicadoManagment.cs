/*
 * Persists and reads applied-tax rows tied to a purchase-order voucher, on top of the generic
 * Behaviour<ImpuestoAplicado> base. ToSave and ToUpdate share one connection pattern. When a
 * connection or transaction is passed in, they work inside it. Otherwise they open their own
 * connection and begin their own transaction, commit it on success, and roll it back before
 * rethrowing on any error. ToSelectAllByOrdenCompraComprobante runs a keyed query through the base
 * ToSelectAll and hands it BindEntityClass, which turns each DataRow into an entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using brateVex.utils;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using MySql.Data.MySqlClient;
namespace pymeClient.entities.dao.OrdenesCompra
{
    /// <summary>
    /// Supplies the tax-specific SQL scripts, parameter lists and row binding; the shared select
    /// and insert helpers come from Behaviour&lt;ImpuestoAplicado&gt;.
    /// </summary>
    public class ImpuestoAplicadoManagment : Behaviour<ImpuestoAplicado>
    {
        #region ToSave, ToUpdate
        /// <summary>
        /// Guarda un registro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="impuestoAplicado">Registro a guardar</param>
        /// <returns>Long con el id del registro guardado</returns>
        public long ToSave(string connectionString, ImpuestoAplicado impuestoAplicado, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Kept apart from the arguments so catch and finally can tell what this method owns:
            // the connection when connection was null, the transaction when transaction was null.
            MySqlConnection oConnection = null;
            MySqlTransaction oTransaction = null;
            try
            {
                // Only a connection created here is opened; a supplied connection must already be
                // open, since BeginTransaction may be called on it next.
                oConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) oConnection.Open();
                // If a connection is supplied without a transaction, a new transaction is begun on
                // the caller's connection and is committed or rolled back here.
                oTransaction = transaction ?? oConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@Nombre", impuestoAplicado.Nombre));
                parameters.Add(new MySqlParameter("@Tasa", impuestoAplicado.Tasa));
                parameters.Add(new MySqlParameter("@IsLocal", impuestoAplicado.IsLocal));
                parameters.Add(new MySqlParameter("@IsTrasladado", impuestoAplicado.IsTrasladado));
                parameters.Add(new MySqlParameter("@Importe", impuestoAplicado.Importe));
                parameters.Add(new MySqlParameter("@BuenoPor", impuestoAplicado.BuenoPor));
                // Passes the enum's integer code, or null when no value is set.
                parameters.Add(new MySqlParameter("@ImpuestoHomologado", impuestoAplicado.ImpuestoHomologado.HasValue ? (int?)impuestoAplicado.ImpuestoHomologado.Value : null));
                parameters.Add(new MySqlParameter("@IsEliminado", impuestoAplicado.IsEliminado));
                parameters.Add(new MySqlParameter("@IdOrdenCompraComprobante", impuestoAplicado.IdOrdenCompraComprobante));

                // The base overload runs the insert script with these parameters; its returned id
                // is written back onto the entity, so the caller's object carries the new id after
                // saving.
                impuestoAplicado.IdImpuestoAplicado = this.ToSave(connectionString, impuestoAplicado, Recursos.script_insert_cg_impuestos_aplicados, parameters.ToArray(), oConnection, oTransaction);

                // Commits only a transaction this method began; under a caller's transaction the
                // insert stays pending until the caller commits.
                if (transaction == null && oTransaction != null) oTransaction.Commit();
            }
            catch
            {
                // Only an own transaction is rolled back, and the exception is rethrown unchanged
                // so a caller sharing a transaction can roll back its own.
                if (transaction == null && oTransaction != null) oTransaction.Rollback();
                throw;
            }
            finally
            {
                // Closed only when created here; a caller's connection stays open for further work
                // in the same transaction.
                if (connection == null && oConnection != null) oConnection.Close();
            }

            return impuestoAplicado.IdImpuestoAplicado;
        }

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="impuestoAplicado">Registro a actualizar</param>
        /// <returns>bool indicando si se aplicó el cambio</returns>
        public bool ToUpdate(string connectionString, ImpuestoAplicado impuestoAplicado, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Becomes true only after this method commits its own transaction; when a transaction
            // is passed in, the method returns false even though the update ran.
            bool isSaved = false;
            MySqlConnection oConnection = null;
            MySqlTransaction oTransaction = null;
            MySqlCommand command = null;
            try
            {
                oConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) oConnection.Open();
                oTransaction = transaction ?? oConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // Unlike ToSave, the id is sent so the update script can target the existing row.
                parameters.Add(new MySqlParameter("@IdImpuestoAplicado", impuestoAplicado.IdImpuestoAplicado));
                parameters.Add(new MySqlParameter("@Nombre", impuestoAplicado.Nombre));
                parameters.Add(new MySqlParameter("@Tasa", impuestoAplicado.Tasa));
                parameters.Add(new MySqlParameter("@IsLocal", impuestoAplicado.IsLocal));
                parameters.Add(new MySqlParameter("@IsTrasladado", impuestoAplicado.IsTrasladado));
                parameters.Add(new MySqlParameter("@Importe", impuestoAplicado.Importe));
                parameters.Add(new MySqlParameter("@BuenoPor", impuestoAplicado.BuenoPor));
                parameters.Add(new MySqlParameter("@ImpuestoHomologado", impuestoAplicado.ImpuestoHomologado.HasValue ? (int?)impuestoAplicado.ImpuestoHomologado.Value : null));
                parameters.Add(new MySqlParameter("@IsEliminado", impuestoAplicado.IsEliminado));
                parameters.Add(new MySqlParameter("@IdOrdenCompraComprobante", impuestoAplicado.IdOrdenCompraComprobante));

                // Executed directly rather than through the base class, on the same connection and
                // transaction chosen above.
                command = new MySqlCommand(Recursos.script_update_cg_impuestos_aplicados, oConnection, oTransaction);
                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                // The affected-row count is discarded, so the result reflects the commit, not
                // whether any row matched the id.
                command.ExecuteNonQuery();

                if (transaction == null && oTransaction != null)
                {
                    oTransaction.Commit();
                    isSaved = true;
                }
            }
            catch
            {
                if (transaction == null && oTransaction != null) oTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && oConnection != null) oConnection.Close();
            }

            return isSaved;
        }
        #endregion ToSave, ToUpdate

        #region ToSelectAll
        /// <summary>
        /// Loads the taxes of one voucher, passing pageSize (200 by default) and BindEntityClass to
        /// the base ToSelectAll.
        /// </summary>
        public List<ImpuestoAplicado> ToSelectAllByOrdenCompraComprobante(string connectionString, long idOrdenCompraComprobante, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idOrdenCompraComprobante", idOrdenCompraComprobante));

            List<ImpuestoAplicado> list = this.ToSelectAll(connectionString, Recursos.script_selectAllBYIdOrdenCompraComprobante, BindEntityClass, pageSize, parameters.ToArray());

            return list;
        }
        #endregion ToSelectAll

        #region BindEntityClass
        /// <summary>
        /// Enlaza los registros de un DataSet al objeto del CU
        /// </summary>
        /// <param name="row">Un renglón del dataSet resultado de una consulta</param>
        /// <returns>Entidad del CU</returns>
        public override ImpuestoAplicado BindEntityClass(DataRow row)
        {
            // Every column is read through ToString and parsed. A DBNull column reads as an empty
            // string, so the parse fails and the property keeps the value the new entity was
            // created with.
            ImpuestoAplicado impuestoAplicado = new ImpuestoAplicado();

            // numbr, numd and numi are reused across columns; each property is assigned only when
            // its own parse succeeds, so a leftover value never leaks into another field.
            long numbr = 0;
            if (long.TryParse(row["IdImpuestoAplicado"].ToString(), out numbr)) impuestoAplicado.IdImpuestoAplicado = numbr;

            impuestoAplicado.Nombre = row["Nombre"].ToString();

            decimal numd = 0;
            if (decimal.TryParse(row["Tasa"].ToString(), out numd)) impuestoAplicado.Tasa = numd;

            // Flags are set only when the column text is exactly "1"; "0", empty or any other text
            // leaves the flag as constructed.
            if (row["IsLocal"].ToString().Equals("1")) impuestoAplicado.IsLocal = true;

            if (row["IsTrasladado"].ToString().Equals("1")) impuestoAplicado.IsTrasladado = true;

            if (decimal.TryParse(row["Importe"].ToString(), out numd)) impuestoAplicado.Importe = numd;

            if (decimal.TryParse(row["BuenoPor"].ToString(), out numd)) impuestoAplicado.BuenoPor = numd;

            int numi = 0;
            // Any parsed integer is cast, defined member or not; e.g. a stored 2 becomes
            // (TypeImpuestoHomologado)2 either way.
            if (int.TryParse(row["ImpuestoHomologado"].ToString(), out numi)) impuestoAplicado.ImpuestoHomologado = (TypeImpuestoHomologado)numi;
            
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1")) impuestoAplicado.IsEliminado = true;

            if (long.TryParse(row["IdOrdenCompraComprobante"].ToString(), out numbr)) impuestoAplicado.IdOrdenCompraComprobante = numbr;
            
            return impuestoAplicado;
        }
        #endregion BindEntityClass
    }
}
