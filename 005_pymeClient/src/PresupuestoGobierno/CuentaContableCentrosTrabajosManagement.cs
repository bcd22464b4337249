/*
 * Maps the link between accounting accounts and work centers. BindEntityClass reads the three ids
 * from each row, two query methods look links up through the inherited ToSelectAll, and ToSave
 * inserts a link with its document, order-of-payment and balance values. ToSave follows the shared
 * connection and transaction rule, creating, committing and closing only what it was not given.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using pymeClient;

namespace PresupuestoGobierno
{
    public class CuentaContableCentrosTrabajosManagement : Behaviour<CuentaContableCentrosTrabajos>
    {
        public override CuentaContableCentrosTrabajos BindEntityClass(DataRow row)
        {
            var entity = new CuentaContableCentrosTrabajos();

            long _iLong = 0;

            // Only the three ids are bound. A missing or unparsable column leaves that id at its
            // default. Reusing _iLong works because each assignment happens only when its own
            // TryParse succeeded.
            if (row.Table.Columns.Contains("idcuentacontablecentrostrabajos") && long.TryParse(row["idcuentacontablecentrostrabajos"].ToString(), out _iLong)) { entity.IdCuentacontableCentroTrabajo = _iLong; }
            if (row.Table.Columns.Contains("idcuentacontable") && long.TryParse(row["idcuentacontable"].ToString(), out _iLong)) { entity.IdCuentacontable = _iLong; }
            if (row.Table.Columns.Contains("idcentrostrabajos") && long.TryParse(row["idcentrostrabajos"].ToString(), out _iLong)) { entity.IdCentroTrabajo = _iLong; }
            return entity;
        }

        /// <summary>
        /// Finds links that match both a work center and an account. The query runs on a new
        /// instance of this class, with that instance's binder and the caller's connection and
        /// transaction.
        /// </summary>
        public List<CuentaContableCentrosTrabajos> ToSelectAllByCentroTrabajoByCuentaContable(string connectionString, long idcentrostrabajos, long idcuentacontable, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _entity = new CuentaContableCentrosTrabajosManagement();

            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@IdCentrostrabajos", idcentrostrabajos));
            _parameters.Add(new MySqlParameter("@IdCuentacontable", idcuentacontable));
            var oList = _entity.ToSelectAll(connectionString, RecursosCg.script_selectall_centrosTrabajoscuentacontable, _entity.BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Finds links by a charge-account id through its own script. The results carry only the
        /// three ids that BindEntityClass sets.
        /// </summary>
        public List<CuentaContableCentrosTrabajos> ToSelectAllByCentroTrabajoByidCuentaCargocentrostrabajos(string connectionString, long idCuentaCargocentrostrabajos, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var _entity = new CuentaContableCentrosTrabajosManagement();

            var _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@idCuentaCargocentrostrabajos", idCuentaCargocentrostrabajos));
            var oList = _entity.ToSelectAll(connectionString, RecursosCg.script_selectAll_cnetrosTrabajosCuentaContable_idCuentaCargiCentrossTrabajo, _entity.BindEntityClass, pageSize, _parameters.ToArray(), connection, transaction);
            return oList;
        }

        /// <summary>
        /// Binds six values, including the document type, the idodp and idodpd values and saldo,
        /// inserts the link, and copies the returned id onto the entity before returning it.
        /// </summary>
        public Int64 ToSave(string connectionString, CuentaContableCentrosTrabajos cuentaContableCentrosTrabajos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _localConnection = null;
            MySqlTransaction _localTransaction = null;
            try
            {
                // A caller's connection is neither opened nor closed here, and a caller's
                // transaction is neither committed nor rolled back; only locally created ones are.
                _localConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) { _localConnection.Open(); }
                _localTransaction = transaction == null ? _localConnection.BeginTransaction() : transaction;

                var _parameters = new List<MySqlParameter>();
                _parameters.Add(new MySqlParameter("@idcentrostrabajos", cuentaContableCentrosTrabajos.IdCentroTrabajo));
                _parameters.Add(new MySqlParameter("@idcuentacontable", cuentaContableCentrosTrabajos.IdCuentacontable));
                _parameters.Add(new MySqlParameter("@idtipodoc", cuentaContableCentrosTrabajos.IdTipodocumento));
                _parameters.Add(new MySqlParameter("@idodp", cuentaContableCentrosTrabajos.IdOdp));
                _parameters.Add(new MySqlParameter("@idodpd", cuentaContableCentrosTrabajos.IdOdpd));
                _parameters.Add(new MySqlParameter("@saldo", cuentaContableCentrosTrabajos.Saldo));

                cuentaContableCentrosTrabajos.IdCuentacontableCentroTrabajo = base.ToSave(connectionString, cuentaContableCentrosTrabajos, RecursosCg.script_insert_cuentacontablecentrostrabajos, _parameters.ToArray(), _localConnection, _localTransaction);
                if (transaction == null && _localTransaction != null) { _localTransaction.Commit(); }
            }
            catch (Exception ex)
            {
                // On failure, only a local transaction is rolled back, and the exception is
                // rethrown unchanged.
                if (transaction == null && _localTransaction != null) { _localTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && _localConnection != null) { _localConnection.Close(); }
            }
            return cuentaContableCentrosTrabajos.IdCuentacontableCentroTrabajo;
        }
    }
}
