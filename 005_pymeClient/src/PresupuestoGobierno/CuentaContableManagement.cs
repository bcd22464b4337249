/*
 * Reads and inserts accounting accounts. BindEntityClass maps the id and key, and three queries
 * look accounts up by id, by key, or by key with the three-digit script. ToSave inserts a new
 * account. All queries go through the inherited ToSelectAll with this class's binder, and ToSave
 * owns only the connection and transaction it creates.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using pymeClient;

namespace PresupuestoGobierno
{
    public class CuentaContableManagement : Behaviour<CuentaContable>
    {
        /// <summary>
        /// The id is parsed and kept only when it parses. The key is copied as text without
        /// parsing, so whatever the column holds is stored as its ToString form.
        /// </summary>
        public override CuentaContable BindEntityClass(DataRow row)
        {
            var entity = new CuentaContable();

            long _iLong = 0;
            if (row.Table.Columns.Contains("idcuentacontable") && long.TryParse(row["idcuentacontable"].ToString(), out _iLong)) { entity.IdCuentacontable = _iLong; }
            if (row.Table.Columns.Contains("clavecuentacontable")) { entity.ClaveCuentacontable = row["clavecuentacontable"].ToString(); }

            return entity;
        }

        /// <summary>
        /// Takes the account id as an int although the entity stores it as a long, so ids beyond
        /// int range cannot be passed here.
        /// </summary>
        public List<CuentaContable> ToSelectCuentaContable(string connectionString, int idcuentacontable, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var cuentaContable = new CuentaContable();

            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@idcuentacontable", idcuentacontable));
            var oList = ToSelectAll(connectionString, RecursosCg.script_select_ClaveCuentaContable_bYIdCuentaContable, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Looks up accounts by their key text; each row is bound with the same id-and-key binder.
        /// </summary>
        public List<CuentaContable> ToSelectIdCuentaContable(string connectionString, string claveCuenta, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var cuentaContable = new CuentaContable();

            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@claveCuenta", claveCuenta));
            var oList = ToSelectAll(connectionString, RecursosCg.select_idcuentacontable, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Inserts the key, name, tipo and CCNueva, then stores the new id returned by the base
        /// ToSave on the entity and returns it. A failure rolls back a local transaction and
        /// rethrows.
        /// </summary>
        public Int64 ToSave(string connectionString, CuentaContable cuentaContable, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _localConnection = null;
            MySqlTransaction _localTransaction = null;
            try
            {
                _localConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) { _localConnection.Open(); }
                _localTransaction = transaction == null ? _localConnection.BeginTransaction() : transaction;

                var _parameters = new List<MySqlParameter>();
                _parameters.Add(new MySqlParameter("@clavecuentacontable", cuentaContable.ClaveCuentacontable));
                _parameters.Add(new MySqlParameter("@nombrecuentacontable", cuentaContable.NombreCuentacontable));
                _parameters.Add(new MySqlParameter("@tipo", cuentaContable.Tipo));
                _parameters.Add(new MySqlParameter("@CCNueva", cuentaContable.CcNueva));


                cuentaContable.IdCuentacontable = base.ToSave(connectionString, cuentaContable, RecursosCg.script_insert_cuentascontables, _parameters.ToArray(), _localConnection, _localTransaction);
                if (transaction == null && _localTransaction != null) { _localTransaction.Commit(); }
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
            return cuentaContable.IdCuentacontable;
        }

        public List<CuentaContable> ToSelectIdCuentaContable3Digitos(string connectionString, string claveCuenta, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var cuentaContable = new CuentaContable();

            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@claveCuenta", claveCuenta));
            var oList = ToSelectAll(connectionString, RecursosCg.select_idcuentacontable3Digitos, BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }
    }
}
