/*
 * Reads payment-order detail rows linked to cheques and maps each DataRow to a
 * Vw_OrdenPagoDetalleCheque. The only query binds a cheque-detail id and passes it to the
 * inherited ToSelectAll with BindEntityClass as the mapper.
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
    /// Read-only class for the payment-order detail and cheque view.
    /// </summary>
    public class Vw_OrdenPagoDetalleChequeManagement : brateVex.utils.Behaviour<Vw_OrdenPagoDetalleCheque>
    {
        /// <summary>
        /// Only idchequedetalle is optional. The other four columns must be present, or the indexer
        /// throws.
        /// </summary>
        public override Vw_OrdenPagoDetalleCheque BindEntityClass(DataRow row)
        {
            Vw_OrdenPagoDetalleCheque vw_ordenpagodetallecheque = new Vw_OrdenPagoDetalleCheque();
            long valueLong = 0;
            decimal designDecimal;

            // The guard lets the same mapper bind results that omit the cheque-detail column. When
            // the column is absent, IdChequeDetalle keeps its default.
            if (row.Table.Columns.Contains("idchequedetalle"))
                if (long.TryParse(row["idchequedetalle"].ToString(), out valueLong))
                    vw_ordenpagodetallecheque.IdChequeDetalle = valueLong;
            // The same valueLong is reused for each id. A failed parse skips the assignment, so no
            // earlier value is copied over.
            if (long.TryParse(row["idtipoordenpago"].ToString(), out valueLong))
                vw_ordenpagodetallecheque.IdTipoOrdenPago = valueLong;
            if (long.TryParse(row["idordenpagodetalle"].ToString(), out valueLong))
                vw_ordenpagodetallecheque.IdOrdenPagoDetalle = valueLong;
            if (long.TryParse(row["idcodigopresupuestal"].ToString(), out valueLong))
                vw_ordenpagodetallecheque.IdCodigoPresupuestal = valueLong;
            // The net amount is parsed with the current culture and stays at default when empty or
            // unparseable.
            if (decimal.TryParse(row["importeneto"].ToString(), out designDecimal))
                vw_ordenpagodetallecheque.ImporteNeto = designDecimal;


            return vw_ordenpagodetallecheque;
        }

        /// <summary>
        /// This method generates a query where the query brings one o more registers by the cheque detail id
        /// </summary>
        /// <param name="connectionString">The connection string, to obtain read the App.config</param>
        /// <param name="idChequeDetalle">IdChequeDetalle search number</param>
        /// <param name="pageSize">The page size to show</param>
        /// <param name="connection">connection object</param>
        /// <param name="transaction">transaction object</param>
        public List<Vw_OrdenPagoDetalleCheque> ToSelectAllByIdChequeDetalle(string connectionString,
            long idChequeDetalle, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The parameter name @idChequeDetalle must match the placeholder in
            // script_select_byordenpagodetallecheque.
            parameters.Add(new MySqlParameter("@idChequeDetalle", idChequeDetalle));

            List<Vw_OrdenPagoDetalleCheque> vw_ordenpagodetallecheques = ToSelectAll(connectionString, RecursosCg.script_select_byordenpagodetallecheque,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_ordenpagodetallecheques;
        }
    }
}
