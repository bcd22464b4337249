/*
 * Lists budget transfers from a view and maps each row to a Vw_PresupuestoTransferencias. Both
 * query methods append an optional caller condition to a base script. One also binds the
 * numerooficio parameter. Both pass BindEntityClass to the inherited ToSelectAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using pymeClient;
using PresupuestoGobierno;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Read-only query and mapper for the transfers view.
    /// </summary>
    public class Vw_PresupuestoTransferenciasManagement : brateVex.utils.Behaviour<Vw_PresupuestoTransferencias>
    {
        /// <summary>
        /// Source and destination codes, idtransferencia, numerooficio, fecha, mes and monto are
        /// required columns. Only the two id columns below are optional.
        /// </summary>
        public override Vw_PresupuestoTransferencias BindEntityClass(DataRow row)
        {
            Vw_PresupuestoTransferencias vw_presupuestotransferencia = new Vw_PresupuestoTransferencias();
            DateTime valueDateTime = DateTime.Now;
            decimal designDecimal;
            long valueLong = 0;

            vw_presupuestotransferencia.CodigoPresupuestalFuente = row["codigopresupuestalfuente"].ToString();
            vw_presupuestotransferencia.CodigoPresupuestalDestino = row["codigopresupuestaldestino"].ToString();

            if (long.TryParse(row["idtransferencia"].ToString(), out valueLong))
                vw_presupuestotransferencia.IdTransferencia = valueLong;

            vw_presupuestotransferencia.NumeroOficio = row["numerooficio"].ToString();

            // Fecha stays at its default when the text is empty or unparseable; the DateTime.Now
            // start value is always overwritten by TryParse.
            if (DateTime.TryParse(row["fecha"].ToString(), out valueDateTime))
                vw_presupuestotransferencia.Fecha = valueDateTime;
            vw_presupuestotransferencia.Mes = row["mes"].ToString();

            if (decimal.TryParse(row["monto"].ToString(), out designDecimal))
                vw_presupuestotransferencia.Monto = designDecimal;

            // When these optional columns are absent, the source and destination ids stay at their
            // defaults.
            if (row.Table.Columns.Contains("idcodigopresupuestalfuente"))
                if (long.TryParse(row["idcodigopresupuestalfuente"].ToString(), out valueLong))
                    vw_presupuestotransferencia.IdCodigoPresupuestalFuente = valueLong;
            if (row.Table.Columns.Contains("idcodigopresupuestaldestino"))
                if (long.TryParse(row["idcodigopresupuestaldestino"].ToString(), out valueLong))
                    vw_presupuestotransferencia.IdCodigoPresupuestalDestino = valueLong;

            return vw_presupuestotransferencia;
        }

        /// <summary>
        /// The where text follows the base script with no separator added, and a null or empty
        /// where runs the script unchanged.
        /// </summary>
        public List<Vw_PresupuestoTransferencias> ToSelectAllVwPresupuestoTransferencias(string connectionString, string where,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            string query = RecursosCg.script_selectAll_Vw_PresupuestoTransferencias;
            if (!string.IsNullOrEmpty(where))
            {
                query += where;
            }

            // Passing null parameters means all filtering comes from the script and the appended
            // text.
            List<Vw_PresupuestoTransferencias> vw_presupuestotransferenciass = ToSelectAll(connectionString, query,
                BindEntityClass, pageSize, null, connection, transaction);
            return vw_presupuestotransferenciass;
        }

        public List<Vw_PresupuestoTransferencias> ToSelectAllVwPresupuestoTransferenciasByNumeroOficio(string connectionString, string where, string numerooficio,
             long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            string query = RecursosCg.script_selectAll_Vw_PresupuestoTransferenciasByNumeroOficio;
            if (!string.IsNullOrEmpty(where))
            {
                query += where;
            }

            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The name @numerooficio must match the placeholder in the ByNumeroOficio script or in
            // the appended where text.
            parameters.Add(new MySqlParameter("@numerooficio", numerooficio));

            List<Vw_PresupuestoTransferencias> vw_presupuestotransferenciass = ToSelectAll(connectionString, query,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_presupuestotransferenciass;
        }
    }
}
