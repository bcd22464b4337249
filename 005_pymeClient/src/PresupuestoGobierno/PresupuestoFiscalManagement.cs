/*
 * Handles fiscal budget records with the same connection and transaction rules as the other
 * managers. Each method opens a connection and begins a transaction only when the caller supplied
 * none, and it rolls back and closes only what it opened. ToSave returns idPresupuestoFiscal,
 * which starts at 0. BindEntityClass returns a new PresupuestoFiscal with its default values,
 * whatever the row holds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using entities.orm.empresarial;
using MySql.Data.MySqlClient;
using System.Data;
using PresupuestoGobierno;

namespace PresupuestoGobierno
{
    public class PresupuestoFiscalManagement : brateVex.utils.Behaviour<PresupuestoFiscal>
    {
        public long ToSave(string connectionString, PresupuestoFiscal PresupuestoFiscal, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            long idPresupuestoFiscal = 0;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                // A caller's transaction is joined as it is, so the caller decides when it is
                // committed.
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;

                List<MySqlParameter> cmdParameters = new List<MySqlParameter>();

            }
            catch (Exception)
            {
                // Rolls back only a transaction begun here, then rethrows so the caller still sees
                // the failure.
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                // A caller's connection is never closed here, so it can be reused for later calls
                // in the same unit of work.
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return idPresupuestoFiscal;
        }
        public bool ToUpdate(string connectionString, PresupuestoFiscal PresupuestoFiscal, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var ret = false;
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;
                List<MySqlParameter> parametros = new List<MySqlParameter>();
                // ret becomes true only when this method commits its own transaction, so under a
                // caller's transaction it returns false.
                if ((transaction == null) && (lTransaction != null))
                {
                    lTransaction.Commit();
                    ret = true;
                }
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return ret;
        }
        /// <summary>
        /// Reads no column, so every property of the result keeps its default value.
        /// </summary>
        public override PresupuestoFiscal BindEntityClass(DataRow row)
        {
            var ret = new PresupuestoFiscal();
            long lLong;
            decimal lDecimal;
            DateTime lDatetime = DateTime.Now;
            return ret;
        }
    }
}
