/*
 * Turns database rows into Presupuesto objects that hold twelve monthly amounts, and inserts one
 * Presupuesto through the RecursosCg insert script. BindEntityClass reads fixed column names and
 * parses each value with TryParse, so a value that cannot be parsed leaves that property at its
 * default. ToSave works on the caller's connection and transaction when it gets them. Otherwise it
 * opens its own connection and transaction, commits, and closes them, so ownership decides who
 * commits.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace PresupuestoGobierno
{
    public class PresupuestoManagement : Behaviour<Presupuesto>
    {
        /// <summary>
        /// Every column is read by name without a Columns.Contains check, so the result set must
        /// include all sixteen columns. A DBNull or unparsable value fails TryParse, and that
        /// property keeps its default.
        /// </summary>
        public override Presupuesto BindEntityClass(System.Data.DataRow row)
        {
            var presupuesto = new Presupuesto();
            // One out variable is reused for the four id columns. A property is assigned only when
            // its own TryParse succeeds, so a stale value never carries over.
            long index;

            if (long.TryParse(row["idpresupuesto"].ToString(), out index)) presupuesto.IdPresupuesto = index;
            if (long.TryParse(row["idcentrostrabajos"].ToString(), out index)) presupuesto.IdCentroTrabajo = index;
            if (long.TryParse(row["idcodigopresupuestal"].ToString(), out index)) presupuesto.IdCodigopresupuestal = index;
            if (long.TryParse(row["idtipopresupuesto"].ToString(), out index)) presupuesto.IdTipopresupuesto = index;

            // decimal.TryParse uses the current culture, so the database text must use that
            // culture's decimal separator.
            decimal idecimal;
            if (decimal.TryParse(row["enero"].ToString(), out idecimal)) presupuesto.ene = idecimal;
            if (decimal.TryParse(row["febrero"].ToString(), out idecimal)) presupuesto.feb = idecimal;
            if (decimal.TryParse(row["marzo"].ToString(), out idecimal)) presupuesto.mar = idecimal;
            if (decimal.TryParse(row["abril"].ToString(), out idecimal)) presupuesto.abr = idecimal;
            if (decimal.TryParse(row["mayo"].ToString(), out idecimal)) presupuesto.may = idecimal;
            if (decimal.TryParse(row["junio"].ToString(), out idecimal)) presupuesto.jun = idecimal;
            if (decimal.TryParse(row["julio"].ToString(), out idecimal)) presupuesto.jul = idecimal;
            if (decimal.TryParse(row["agosto"].ToString(), out idecimal)) presupuesto.ago = idecimal;
            if (decimal.TryParse(row["septiembre"].ToString(), out idecimal)) presupuesto.sep = idecimal;
            if (decimal.TryParse(row["octubre"].ToString(), out idecimal)) presupuesto.oct = idecimal;
            if (decimal.TryParse(row["noviembre"].ToString(), out idecimal)) presupuesto.nov = idecimal;
            if (decimal.TryParse(row["diciembre"].ToString(), out idecimal)) presupuesto.dic = idecimal;

            return presupuesto;
        }

        /// <summary>
        /// Returns 1 only when this method began the transaction and committed it. When a caller
        /// passes a transaction, it returns 0 even after a successful insert, because committing is
        /// left to the caller. The value returned by the base ToSave is not kept.
        /// </summary>
        public long ToSave(string connectionString, Presupuesto presupuesto, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection vConexion = null;
            MySqlTransaction vTransaction = null;
            try
            {
                // Only a connection created here is opened. A supplied connection is assumed to be
                // open already.
                vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null) vConexion.Open();
                // If a connection is supplied without a transaction, a transaction is started on
                // it, and this method still commits it.
                vTransaction = transaction ?? vConexion.BeginTransaction();

                // No id parameter is sent. The names must match the placeholders in
                // script_insert_presupuesto.
                var mySqlParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@idcentrostrabajos", presupuesto.IdCentroTrabajo),
                    new MySqlParameter("@idcodigopresupuestal", presupuesto.IdCodigopresupuestal),
                    new MySqlParameter("@idtipopresupuesto", presupuesto.IdTipopresupuesto),
                    new MySqlParameter("@enero", presupuesto.ene),                    
                    new MySqlParameter("@febrero", presupuesto.feb),
                    new MySqlParameter("@marzo", presupuesto.mar),
                    new MySqlParameter("@abril", presupuesto.abr),
                    new MySqlParameter("@mayo", presupuesto.may),
                    new MySqlParameter("@junio", presupuesto.jun),
                    new MySqlParameter("@julio", presupuesto.jul),
                    new MySqlParameter("@agosto", presupuesto.ago),
                    new MySqlParameter("@septiembre", presupuesto.sep),
                    new MySqlParameter("@octubre", presupuesto.oct),
                    new MySqlParameter("@noviembre", presupuesto.nov),
                    new MySqlParameter("@diciembre", presupuesto.dic)

                };
                ToSave(connectionString, presupuesto, RecursosCg.script_insert_presupuesto,mySqlParameters.ToArray(), vConexion, vTransaction);

                if (transaction == null && vTransaction != null)
                {
                    vTransaction.Commit();
                    return 1;
                }
            }
            catch (System.Exception ex)
            {

                // Only a transaction begun here is rolled back. The bare throw rethrows the
                // original exception to the caller.
                if (transaction == null && vTransaction != null) vTransaction.Rollback();
                throw;
            }
            finally
            {
                // Only a connection created here is closed. A connection passed in stays open for
                // the caller.
                if (connection == null && vConexion != null) vConexion.Close();
            }

            return 0;
        }
    }
}
