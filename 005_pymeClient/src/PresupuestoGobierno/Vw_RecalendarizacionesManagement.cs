/*
 * Lists recalendarizaciones from a view. Each one moves an amount from a source month (mesorigen)
 * to a destination month (mesdestino) for a budget code. The base script may be extended with a
 * caller's condition. Each row goes through BindEntityClass, where every column is optional, so
 * extended scripts may select any subset of columns.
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
    /// Read-only query and mapper for the recalendarizaciones view.
    /// </summary>
    public class Vw_RecalendarizacionesManagement : brateVex.utils.Behaviour<Vw_Recalendarizaciones>
    {
        /// <summary>
        /// Every read is guarded by Columns.Contains, so a missing column or an unparseable number
        /// or date leaves that property at its default instead of throwing.
        /// </summary>
        public override Vw_Recalendarizaciones BindEntityClass(DataRow row)
        {
            Vw_Recalendarizaciones vw_recalendarizaciones = new Vw_Recalendarizaciones();
            long valueLong = 0;
            DateTime valueDateTime = DateTime.Now; ;
            decimal designDecimal;

            // Short-circuit evaluation keeps the indexer from running when the column is missing.
            if (row.Table.Columns.Contains("idrecalendarizacion") && long.TryParse(row["idrecalendarizacion"].ToString(), out valueLong))
                vw_recalendarizaciones.IdRecalendarizacion = valueLong;

            if (row.Table.Columns.Contains("numerooficio"))
                vw_recalendarizaciones.NumeroOficio = row["numerooficio"].ToString();

            if (row.Table.Columns.Contains("organismo"))
                vw_recalendarizaciones.Organismo = row["organismo"].ToString();

            if (row.Table.Columns.Contains("centrostrabajos"))
                vw_recalendarizaciones.CentrosTrabajos = row["centrostrabajos"].ToString();

            if (row.Table.Columns.Contains("funcion"))
                vw_recalendarizaciones.Funcion = row["funcion"].ToString();

            if (row.Table.Columns.Contains("proyecto"))
                vw_recalendarizaciones.Proyecto = row["proyecto"].ToString();

            if (row.Table.Columns.Contains("partida"))
                vw_recalendarizaciones.Partida = row["partida"].ToString();

            if (row.Table.Columns.Contains("fuente"))
                vw_recalendarizaciones.Fuente = row["fuente"].ToString();

            if (row.Table.Columns.Contains("gasto"))
                vw_recalendarizaciones.Gasto = row["gasto"].ToString();

            // The source and destination months are copied as raw text without parsing.
            if (row.Table.Columns.Contains("mesorigen"))
                vw_recalendarizaciones.MesOrigen = row["mesorigen"].ToString();

            if (row.Table.Columns.Contains("mesdestino"))
                vw_recalendarizaciones.MesDestino = row["mesdestino"].ToString();

            if (row.Table.Columns.Contains("monto") && decimal.TryParse(row["monto"].ToString(), out designDecimal))
                vw_recalendarizaciones.Monto = designDecimal;

            // Fecha changes only on a successful parse; the DateTime.Now start value never reaches
            // the entity.
            if (row.Table.Columns.Contains("fecha") && DateTime.TryParse(row["fecha"].ToString(), out valueDateTime))
                vw_recalendarizaciones.Fecha = valueDateTime;

            if (row.Table.Columns.Contains("idcodigopresupuestal") && long.TryParse(row["idcodigopresupuestal"].ToString(), out valueLong))
                vw_recalendarizaciones.IdCodigoPresupuestal = valueLong;
            return vw_recalendarizaciones;
        }
        public List<Vw_Recalendarizaciones> ToSelectAllVwRecalendarizaciones(string connectionString, string where,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The where text is appended verbatim with no separator, so it must begin with its own
            // space and keyword; a null or empty where runs the base script alone.
            string query = RecursosCg.script_selectAll_Vw_Recalendarizaciones;
            if (!string.IsNullOrEmpty(where))
            {
                query += where;
            }

            // No parameters are sent, so any condition must be literal text inside where.
            List<Vw_Recalendarizaciones> vw_recalendarizacioness = ToSelectAll(connectionString, query,
                BindEntityClass, pageSize, null, connection, transaction);
            return vw_recalendarizacioness;
        }
    }
}
