/*
 * Maps rows of the budget-movement report into ReporteMovimientoPresupuestal objects and runs the
 * report queries for committed, exercised and paid movements over a date period. The committed and
 * exercised variants share a private helper that takes one report script and substitutes the name
 * of the date column to filter on. The paid variant uses its own script. All three hand
 * BindEntityClass and a caller-supplied bindDataSourceProgress callback to the base ToSelectAll,
 * so results reach the caller through that callback rather than a return value.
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
    public class ReporteMovimientoPresupuestalManagment : Behaviour<ReporteMovimientoPresupuestal>
    {

        /// <summary>
        /// Each column is read as text and parsed; a failed parse, including a DBNull that reads as
        /// an empty string, leaves the property as the new object has it.
        /// </summary>
        public override ReporteMovimientoPresupuestal BindEntityClass(DataRow row)
        {
            ReporteMovimientoPresupuestal reporteMovimientoPresupuestal = new ReporteMovimientoPresupuestal();

            // One numbr variable serves every long column; each TryParse overwrites it, but it is
            // copied to the entity only on success.
            long numbr = 0;
            if (long.TryParse(row["IdReporteMovimientoPresupuestal"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdReporteMovimientoPresupuestal = numbr;

            if (long.TryParse(row["Occ"].ToString(), out numbr))
                reporteMovimientoPresupuestal.Occ = numbr;

            if (long.TryParse(row["IdComprobantePartida"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdComprobantePartida = numbr;

            int numi = 0;
            reporteMovimientoPresupuestal.CodigoPresupuestal = row["CodigoPresupuestal"].ToString();
            // The description is filled only when the type parses. It is the enum member name, or
            // the digits themselves when the number matches no member; e.g. an undefined 7 gives
            // "7".
            if (int.TryParse(row["TypeMovimientoPresupuestal"].ToString(), out numi))
            {
                reporteMovimientoPresupuestal.TypeMovimientoPresupuestal = (TypeMovimientoPresupuestal)numi;
                reporteMovimientoPresupuestal.TypeMovimientoPresupuestalDescripcion = (reporteMovimientoPresupuestal.TypeMovimientoPresupuestal.ToString());
            }
            decimal numd = 0;
            if (decimal.TryParse(row["Importe"].ToString(), out numd))
                reporteMovimientoPresupuestal.Importe = numd;

            DateTime numdate = new DateTime();
            // The cell is turned into text and parsed back with the current culture; text that
            // culture cannot read leaves the date at its default.
            if (DateTime.TryParse(row["FechaMovimientoPresupuestal"].ToString(), out numdate))
                reporteMovimientoPresupuestal.FechaMovimientoPresupuestal = numdate;

            if (long.TryParse(row["IdUsuarioReporto"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdUsuarioReporto = numbr;

            reporteMovimientoPresupuestal.NombreUsuarioReporto = row["NombreUsuarioReporto"].ToString();

            if (DateTime.TryParse(row["FechaUsuarioReporto"].ToString(), out numdate))
                reporteMovimientoPresupuestal.FechaUsuarioReporto = numdate;

            if (long.TryParse(row["IdMovimientoPresupuestalRespuesta"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdMovimientoPresupuestalRespuesta = numbr;

            reporteMovimientoPresupuestal.DescripcionMovimientoPresupuestalRespuesta = row["DescripcionMovimientoPresupuestalRespuesta"].ToString();

            reporteMovimientoPresupuestal.Observaciones = row["Observaciones"].ToString();

            if (long.TryParse(row["IdPago"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdPago = numbr;
            
            if (long.TryParse(row["IdPagoPartida"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdPagoPartida = numbr;
            
            if (long.TryParse(row["IdOrdenCompra"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdOrdenCompra = numbr;

            reporteMovimientoPresupuestal.Oc = row["Oc"].ToString();
            
            if (long.TryParse(row["IdOrdenPago"].ToString(), out numbr))
                reporteMovimientoPresupuestal.IdOrdenPago = numbr;

            reporteMovimientoPresupuestal.NumeroOrdenPago = row["NumeroOrdenPago"].ToString();

            // Comprobante is parsed as a numeric id, while the voucher's UUID comes separately as
            // text.
            if (long.TryParse(row["Comprobante"].ToString(), out numbr))
                reporteMovimientoPresupuestal.Comprobante = numbr;

            reporteMovimientoPresupuestal.UuidComprobante = row["UuidComprobante"].ToString();

            // IsEliminado becomes true only for the text "1"; other values leave it as
            // constructed.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1")) reporteMovimientoPresupuestal.IsEliminado = true;

            reporteMovimientoPresupuestal.Vigencia = row["Vigencia"].ToString();
            
            return reporteMovimientoPresupuestal;
        }

        private void ToSelectAllMovimientosPorEjercer(string connectionString, TypeMovimientoPresupuestal typeMovimientoPresupuestal, TypeEstatusMovimientoPresupuestal typeEstatus, string columnaFechaReporte, DateTime periodoInicial, DateTime periodoFinal, CustomizeTool.BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@TypeMovimientoPresupuestal", typeMovimientoPresupuestal));
            parameters.Add(new MySqlParameter("@periodoInicial", periodoInicial));
            parameters.Add(new MySqlParameter("@periodoFinal", periodoFinal));

            // The column name is spliced into the SQL text because column identifiers cannot be
            // bound as parameters; the two callers here pass fixed literals.
            this.ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_select_movimientos_presupuestales_por_ejercer.Replace("@FechaCentinela", columnaFechaReporte),
                BindEntityClass, pageSize, parameters.ToArray());
        }

        /// <summary>
        /// Committed movements are filtered on FechaProcesado within the given period.
        /// </summary>
        public void ToSelectAllMovimientosPorEjercerPresupuestoComprometido(string connectionString, DateTime periodoInicial, DateTime periodoFinal, TypeEstatusMovimientoPresupuestal typeEstatus, CustomizeTool.BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200) 
        {
            this.ToSelectAllMovimientosPorEjercer(
                connectionString,
                TypeMovimientoPresupuestal.Comprometido,
                typeEstatus,
                "FechaProcesado", 
                periodoInicial, periodoFinal,
                bindDataSourceProgress, pageSize);
        }

        /// <summary>
        /// Exercised movements use the same script, filtered on FechaContabilidad instead.
        /// </summary>
        public void ToSelectAllMovimientosPorEjercerPresupuestoEjercido(string connectionString, DateTime periodoInicial, DateTime periodoFinal, TypeEstatusMovimientoPresupuestal typeEstatus, CustomizeTool.BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200) 
        {
            this.ToSelectAllMovimientosPorEjercer(
                connectionString,
                TypeMovimientoPresupuestal.Ejercido,
                typeEstatus, 
                "FechaContabilidad",
                periodoInicial, periodoFinal,
                bindDataSourceProgress, pageSize);
        }

        /// <summary>
        /// Paid movements build the same three parameters inline and use a separate payments script
        /// with no date-column substitution.
        /// </summary>
        public void ToSelectAllMovimientosPorEjercerPresupuestoPagado(string connectionString, DateTime periodoInicial, DateTime periodoFinal, TypeEstatusMovimientoPresupuestal typeEstatus, CustomizeTool.BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@TypeMovimientoPresupuestal", TypeMovimientoPresupuestal.Pagado));
            parameters.Add(new MySqlParameter("@periodoInicial", periodoInicial));
            parameters.Add(new MySqlParameter("@periodoFinal", periodoFinal));

            this.ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_select_movimientos_presupuestales_por_ejercer_pagos,
                BindEntityClass, pageSize, parameters.ToArray());
        }
    }
}
