/*
 * Reads and writes rows of the cuentacontablecentrostrabajoshistorico table through the generic
 * Behaviour base. BindEntityClass turns each DataRow into an entity. The ToSelect methods pass
 * named parameters and a stored script to the inherited ToSelectAll together with that binder.
 * ToSave and the two delete methods run inside a transaction. Every writer accepts an optional
 * connection and transaction and opens, commits, rolls back or closes only what it created itself,
 * so several calls can share one caller-held transaction that the caller commits. The selects hand
 * the connection and transaction straight to ToSelectAll and default to a page size of 200.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using pymeClient;

namespace PresupuestoGobierno
{
    public class CuentaContableCentrosTrabajosHistoricoManagement : Behaviour<CuentaContableCentrosTrabajosHistorico>
    {
        /// <summary>
        /// Fills only the id, cargo and abono. A column missing from the query's result, or a value
        /// that fails to parse such as a database null, leaves that property at its default, so
        /// partial result sets bind without error. Decimals parse with the current culture, so
        /// "125.50" gives 125.50 where the dot is the decimal separator.
        /// </summary>
        public override CuentaContableCentrosTrabajosHistorico BindEntityClass(DataRow row)
        {
            var entity = new CuentaContableCentrosTrabajosHistorico();

            long _iLong = 0;
            int _iInt = 0;
            decimal _iDecimal = 0;
            DateTime _iDateTime = DateTime.Now;

            if (row.Table.Columns.Contains("idcuentacontablecentrostrabajoshistorico") && long.TryParse(row["idcuentacontablecentrostrabajoshistorico"].ToString(), out _iLong)) { entity.IdCuentacontableCentroTrabajohistorico = _iLong; }
            if (row.Table.Columns.Contains("cargo") && decimal.TryParse(row["cargo"].ToString(), out _iDecimal)) { entity.Cargo = _iDecimal; }
            if (row.Table.Columns.Contains("abono") && decimal.TryParse(row["abono"].ToString(), out _iDecimal)) { entity.Abono = _iDecimal; }
            

            return entity;
        }


        /// <summary>
        /// Inserts one history row with the insert script and writes the id returned by the base
        /// ToSave back onto the passed entity, then returns it. Only periodoanio and poliza are
        /// bound here as parameters.
        /// </summary>
        public Int64 ToSave(string connectionString, CuentaContableCentrosTrabajosHistorico cuentaContableCentrosTrabajosHistorico, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _localConnection = null;
            MySqlTransaction _localTransaction = null;
            try
            {
                // A null connection means this method opens one and closes it in finally. A null
                // transaction means it begins one on whichever connection is in use and commits or
                // rolls it back itself. For example, passing a connection but no transaction gives
                // a local commit on the caller's connection, which stays open.
                _localConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) { _localConnection.Open(); }
                _localTransaction = transaction == null ? _localConnection.BeginTransaction() : transaction;

                var _parameters = new List<MySqlParameter>();
                _parameters.Add(new MySqlParameter("@periodoanio", cuentaContableCentrosTrabajosHistorico.PeriodoAnio));
                _parameters.Add(new MySqlParameter("@poliza", cuentaContableCentrosTrabajosHistorico.Poliza));

                cuentaContableCentrosTrabajosHistorico.IdCuentacontableCentroTrabajohistorico = base.ToSave(connectionString, cuentaContableCentrosTrabajosHistorico, RecursosCg.script_insert_cuentacontablecentrostrabajoshistorico, _parameters.ToArray(), _localConnection, _localTransaction);
               
                // Commits only a transaction begun here; a caller's transaction is left for the
                // caller to commit.
                if (transaction == null && _localTransaction != null) { _localTransaction.Commit(); }
            }
            catch (Exception ex)
            {
                // Rolls back only a local transaction, then rethrows so the caller sees the
                // original failure; a caller's transaction is left untouched for the caller to
                // roll back.
                if (transaction == null && _localTransaction != null) { _localTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && _localConnection != null) { _localConnection.Close(); }
            }
            return cuentaContableCentrosTrabajosHistorico.IdCuentacontableCentroTrabajohistorico;
        }

        /// <summary>
        /// Lists history rows for one work center within a period, with the month passed as a
        /// string and the year as an int. This overload is chosen over the idordenpago one by its
        /// extra arguments.
        /// </summary>
        public List<CuentaContableCentrosTrabajosHistorico> ToSelectPoliza(string connectionString, long idcentrostrabajos, string mesPeriodoActual, int anioPeriodoActual, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@idcentrostrabajos", idcentrostrabajos));
            _parameters.Add(new MySqlParameter("@mesPeriodoActual", mesPeriodoActual));
            _parameters.Add(new MySqlParameter("@anioPeriodoActual", anioPeriodoActual));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_poliza_mesAnioIdCentroTrabajo, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Looks up rows by policy number with the type-by-policy script. Rows are still bound by
        /// BindEntityClass, so only id, cargo and abono are filled.
        /// </summary>
        public List<CuentaContableCentrosTrabajosHistorico> ToSelectTipo(string connectionString, string nPoliza, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@nPoliza", nPoliza));
            var oList = ToSelectAll(connectionString, RecursosCg.script_selectTipobyPoliza, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        public List<CuentaContableCentrosTrabajosHistorico> ToSelectPolizaPresupuesto(string connectionString, long idordenpago, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@OrdenPago", idordenpago));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_cuentacontablecentrostrabajoshistorico_PolizaPresupuesto, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        public List<CuentaContableCentrosTrabajosHistorico> ToSelectPolizaContabilidad(string connectionString, long idordenpago, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@OrdenPago", idordenpago));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_cuentacontablecentrostrabajoshistorico_PolizaContabilidad, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        public List<CuentaContableCentrosTrabajosHistorico> ToSelectPoliza(string connectionString, long idordenpago, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@OrdenPago", idordenpago));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_cuentacontablecentrostrabajoshistorico_Poliza, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Deletes a history row only when the id, the idcp column and the amount all match; the
        /// amount may sit in either cargo or abono. Returns true once the statement runs and any
        /// local transaction commits, even when no row matched, because the affected-row count is
        /// not read. Errors surface as exceptions, not as false.
        /// </summary>
        public bool ToDeleteBYidcuentacontablecentrostrabajoshistorico(string connectionString, long idcuentacontablecentrostrabajoshistorico, long idcodigopresupuestal, decimal importe, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _execute = false;
            MySqlConnection _localConnection = null;
            MySqlTransaction _localTransaction = null;

            try
            {
                _localConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) { _localConnection.Open(); }
                _localTransaction = transaction == null ? _localConnection.BeginTransaction() : transaction;

                MySqlCommand myCommand = new MySqlCommand();
                // Example: id 10, code 3 and importe 500 remove row 10 only if its idcp is 3 and
                // its cargo or abono equals 500. A row whose cargo is 499.99 stays.
                myCommand = new MySqlCommand("DELETE FROM cuentacontablecentrostrabajoshistorico WHERE idcuentacontablecentrostrabajoshistorico=@idcuentacontablecentrostrabajoshistorico AND idcp=@idcodigopresupuestal AND (cargo=@importe OR abono=@importe)", _localConnection, _localTransaction);
                myCommand.Parameters.AddWithValue("@idcuentacontablecentrostrabajoshistorico", idcuentacontablecentrostrabajoshistorico);
                myCommand.Parameters.AddWithValue("@idcodigopresupuestal", idcodigopresupuestal);
                myCommand.Parameters.AddWithValue("@importe", importe);
                myCommand.ExecuteNonQuery();

                if (transaction == null && _localTransaction != null) { _localTransaction.Commit(); }
                _execute = true;
            }
            catch (Exception ex)
            {
                if (transaction == null && _localTransaction != null) { _localTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && _localConnection != null) { _localConnection.Close(); }
            }
            return _execute;
        }

        /// <summary>
        /// Same policy query by order of payment, narrowed further by document type.
        /// </summary>
        public List<CuentaContableCentrosTrabajosHistorico> ToSelectPolizaDocumentos(string connectionString, long idordenpago, long idtipodocumento, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@OrdenPago", idordenpago));
            _parameters.Add(new MySqlParameter("@idtipodocumento", idtipodocumento));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_cuentacontablecentrostrabajoshistorico_Poliza_TipoDocumento, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Same delete as above, except the second value is matched against the idodp column
        /// instead of idcp. _execute becomes true only inside the local-commit branch, so with a
        /// caller-supplied transaction the method returns false even when the delete ran.
        /// </summary>
        public bool ToDeleteBYidcuentacontablecentrostrabajoshistoricoDocumentos(string connectionString, long idcuentacontablecentrostrabajoshistorico, long idcodigopresupuestal, decimal importe, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _execute = false;
            MySqlConnection _localConnection = null;
            MySqlTransaction _localTransaction = null;

            try
            {
                _localConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) { _localConnection.Open(); }
                _localTransaction = transaction == null ? _localConnection.BeginTransaction() : transaction;

                MySqlCommand myCommand = new MySqlCommand();
                myCommand = new MySqlCommand("DELETE FROM cuentacontablecentrostrabajoshistorico WHERE idcuentacontablecentrostrabajoshistorico=@idcuentacontablecentrostrabajoshistorico AND idodp=@idcodigopresupuestal AND (cargo=@importe OR abono=@importe)", _localConnection, _localTransaction);
                myCommand.Parameters.AddWithValue("@idcuentacontablecentrostrabajoshistorico", idcuentacontablecentrostrabajoshistorico);
                myCommand.Parameters.AddWithValue("@idcodigopresupuestal", idcodigopresupuestal);
                myCommand.Parameters.AddWithValue("@importe", importe);
                myCommand.ExecuteNonQuery();

                if (transaction == null && _localTransaction != null) { _localTransaction.Commit(); _execute = true; }
            }
            catch (Exception ex)
            {
                if (transaction == null && _localTransaction != null) { _localTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && _localConnection != null) { _localConnection.Close(); }
            }
            return _execute;
        }

    }
}
