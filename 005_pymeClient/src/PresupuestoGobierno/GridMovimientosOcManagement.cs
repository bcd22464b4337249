/*
 * Loads rows for a grid of historical budget movements by running a select script, optionally
 * extended by caller text, and mapping each row to GridMovimientosOc. Values that fail to parse
 * keep their defaults instead of stopping the load.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class GridMovimientosOcManagement : Behaviour<GridMovimientosOc>
    {
        /// <summary>
        /// Numeric, decimal and date columns go through TryParse, so, for example, an empty cargo
        /// leaves cargo at its default; text columns are copied as their string form.
        /// </summary>
        public override GridMovimientosOc BindEntityClass(DataRow row)
        {
            GridMovimientosOc p = new GridMovimientosOc();
            long l = 0;
            DateTime d = DateTime.Now;
            decimal m;
            m = 0;
            if (long.TryParse(row["idcuentacontablecentrostrabajoshistorico"].ToString(), out l)) p.idcuentacontablecentrostrabajoshistorico = l;
            if (long.TryParse(row["idcodigopresupuestal"].ToString(), out l)) p.IdCodigoPresupuestal = l;
            p.movimiento = row["movimiento"].ToString();
            if (decimal.TryParse(row["cargo"].ToString(), out m)) p.cargo = m;
            p.clavefuentesfinanciamiento = row["clavefuentesfinanciamiento"].ToString();
            p.clavepartida = row["clavepartida"].ToString();
            p.claveproyecto = row["claveproyecto"].ToString();
            p.clavefuncion = row["clavefuncion"].ToString();
            p.codigopresupuestal = row["codigopresupuestal"].ToString();
            // DateTime.TryParse reads the text with the current culture, and fecha_historico is
            // assigned only when parsing succeeds.
            if (DateTime.TryParse(row["fecha_historico"].ToString(), out d)) p.fecha_historico = d;
            p.periodoMes = row["periodoMes"].ToString();
            return p;
        }
        /// <summary>
        /// The where text is appended directly after the base script, so it must carry its own
        /// leading space and keyword. A null or empty value runs the script unchanged.
        /// </summary>
        public List<GridMovimientosOc> ToSelectAll(string connectionString, string where,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            string query = pymeClient.RecursosCg.script_selectAll_GridMovimientosOc;

            if (string.IsNullOrEmpty(where) == false) { query += where; }

            List<GridMovimientosOc> lp = ToSelectAll(connectionString, query, BindEntityClass, pageSize, null, connection, transaction);
            return lp;
        }
    }
}
