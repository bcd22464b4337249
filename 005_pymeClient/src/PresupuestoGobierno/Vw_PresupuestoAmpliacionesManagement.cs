/*
 * Lists budget ampliaciones from a view, with an optional condition text appended to the base
 * script. Each row goes through BindEntityClass, which checks every column before reading it.
 * Because of that, the base script or an extended one can select any subset of columns.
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
    /// Read-only query and mapper for the ampliaciones view.
    /// </summary>
    public class Vw_PresupuestoAmpliacionesManagement : brateVex.utils.Behaviour<Vw_PresupuestoAmpliaciones>
    {
        /// <summary>
        /// Every field is guarded by Columns.Contains, so a missing column or an unparseable value
        /// leaves that property at its default instead of throwing.
        /// </summary>
        public override Vw_PresupuestoAmpliaciones BindEntityClass(DataRow row)
        {
            Vw_PresupuestoAmpliaciones vw_presupuestoampliaciones = new Vw_PresupuestoAmpliaciones();
            long valueLong = 0;
            // The DateTime.Now start value is never used; DateTime.TryParse overwrites it, and
            // Fecha is set only on a successful parse.
            DateTime valueDateTime = DateTime.Now;
            decimal designDecimal;

            // The && short-circuits, so the parse runs only when the column exists.
            if (row.Table.Columns.Contains("idampliacion") && long.TryParse(row["idampliacion"].ToString(), out valueLong))
                vw_presupuestoampliaciones.IdAmpliacion = valueLong;

            if (row.Table.Columns.Contains("numerooficio"))
                vw_presupuestoampliaciones.NumeroOficio = row["numerooficio"].ToString();

            if (row.Table.Columns.Contains("mes"))
                vw_presupuestoampliaciones.Mes = row["mes"].ToString();

            if (row.Table.Columns.Contains("fecha") && DateTime.TryParse(row["fecha"].ToString(), out valueDateTime))
                vw_presupuestoampliaciones.Fecha = valueDateTime;
            if (row.Table.Columns.Contains("codeup"))
                vw_presupuestoampliaciones.CodeOrganismo = row["codeup"].ToString();

            if (row.Table.Columns.Contains("codefuncion"))
                vw_presupuestoampliaciones.CodeFuncion = row["codefuncion"].ToString();

            if (row.Table.Columns.Contains("codeproy"))
                vw_presupuestoampliaciones.CodeProyecto = row["codeproy"].ToString();

            if (row.Table.Columns.Contains("code_partida"))
                vw_presupuestoampliaciones.CodePartida = row["code_partida"].ToString();

            if (row.Table.Columns.Contains("clavefuentesfinanciamiento"))
                vw_presupuestoampliaciones.ClaveFuenteFinanciamiento = row["clavefuentesfinanciamiento"].ToString();

            // Ampliacion1 and Reduccion share designDecimal, but each property is assigned only
            // when its own parse succeeds.
            if (row.Table.Columns.Contains("ampliacion1") && decimal.TryParse(row["ampliacion1"].ToString(), out designDecimal))
                vw_presupuestoampliaciones.Ampliacion1 = designDecimal;

            if (row.Table.Columns.Contains("reduccion") && decimal.TryParse(row["reduccion"].ToString(), out designDecimal))
                vw_presupuestoampliaciones.Reduccion = designDecimal;

            if (row.Table.Columns.Contains("idcodigopresupuestal") && long.TryParse(row["idcodigopresupuestal"].ToString(), out valueLong))
                vw_presupuestoampliaciones.IdCodigoPresupuestal = valueLong;

            return vw_presupuestoampliaciones;
        }

    public List<Vw_PresupuestoAmpliaciones> ToSelectAllVwPresupuestoAmpliaciones(string connectionString, string where,
      long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            // The where text is appended directly after the base script with no separator added,
            // so the caller must supply its own leading space and keyword.
            string query = RecursosCg.script_selectAll_Vw_PresupuestoAmpliaciones;
            if (!string.IsNullOrEmpty(where))
            {
                // A null or empty where runs the base script unchanged.
                query += where;
            }

            // No parameters are passed, so everything in the where text must be literal SQL.
            List<Vw_PresupuestoAmpliaciones> vw_presupuestoampliacioness = ToSelectAll(connectionString, query,
                BindEntityClass, pageSize, null, connection, transaction);
            return vw_presupuestoampliacioness;
        }
    }
}
