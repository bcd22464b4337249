/*
 * Reads budget-code rows from a view and maps each DataRow to a VwCodigoPresupuestal through
 * BindEntityClass. Two query paths feed the inherited ToSelectAll. One substitutes an escaped
 * month into the script text. The other binds an id parameter.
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
    /// Read-only data-access class: it only selects and maps rows, with no insert, update or
    /// delete.
    /// </summary>
    public class VwCodigoPresupuestalManagement : brateVex.utils.Behaviour<VwCodigoPresupuestal>
    {
        /// <summary>
        /// Text columns are copied as strings, and numeric columns are parsed. A value that fails
        /// to parse, such as a null that became an empty string, leaves the property at its
        /// default. Every column named here must exist in the result, or the indexer throws.
        /// </summary>
        public override VwCodigoPresupuestal BindEntityClass(DataRow row)
        {
            VwCodigoPresupuestal vwCodigoPresupuestal = new VwCodigoPresupuestal();
            // valueLong is reused for every id, but each property is assigned only when its own
            // parse succeeds, so a failed parse never copies the previous column's number.
            long valueLong = 0;
            decimal designDecimal;

            vwCodigoPresupuestal.CodigoPresupuestal = row["codigopresupuestal"].ToString();
            vwCodigoPresupuestal.Organismo = row["organismo"].ToString();
            vwCodigoPresupuestal.CentrosTrabajos = row["centrostrabajos"].ToString();
            vwCodigoPresupuestal.Funcion = row["funcion"].ToString();
            vwCodigoPresupuestal.Programa = row["programa"].ToString();
            vwCodigoPresupuestal.Subprograma = row["subprograma"].ToString();
            vwCodigoPresupuestal.Proyecto = row["proyecto"].ToString();
            vwCodigoPresupuestal.Partida = row["partida"].ToString();
            vwCodigoPresupuestal.Fuente = row["fuente"].ToString();
            vwCodigoPresupuestal.Gasto = row["gasto"].ToString();
            if (long.TryParse(row["idcodigopresupuestalf"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdCodigopresupuestalf = valueLong;
            // decimal.TryParse reads the text with the current culture's number format.
            if (decimal.TryParse(row["saldo"].ToString(), out designDecimal))
                vwCodigoPresupuestal.Saldo = designDecimal;
            if (long.TryParse(row["idfuentesfinanciamiento"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdFuentesFinanciamiento = valueLong;
            if (long.TryParse(row["idorganismo"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdOrganismo = valueLong;
            if (long.TryParse(row["idcentrostrabajos"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdCentrosTrabajos = valueLong;
            if (long.TryParse(row["idfuncion"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdFuncion = valueLong;
            if (long.TryParse(row["idproyecto"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdProyecto = valueLong;
            if (long.TryParse(row["idpartidapresupuestal"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdPartidaPresupuestal = valueLong;
            if (long.TryParse(row["idcodigopresupuestal"].ToString(), out valueLong))
                vwCodigoPresupuestal.IdCodigoPresupuestal = valueLong;

            return vwCodigoPresupuestal;
        }

        public List<VwCodigoPresupuestal> ToSelectAllVwCodigoPresupuestales(string connectionString, string mes,
      long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The month is not bound as a parameter; it replaces every "@mes" in the script text
            // after MySqlHelper.EscapeString. For example, "03" is inserted unchanged. A null mes
            // is passed to Replace as is, which removes each "@mes". The parameters array is
            // empty.
            List<VwCodigoPresupuestal> vwCodigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_SelectAll_Vw_CodigoPresupuestales.Replace("@mes", mes == null ? mes : MySqlHelper.EscapeString(mes)),
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vwCodigoPresupuestals;
        }
        /// <summary>
        /// This method generates a query where the query brings one o more registers by the id
        /// </summary>
        /// <param name="connectionString">The connection string, to obtain read the App.config</param>
        /// <param name="idCentroTrabajo">IdCentroTrabajo search number</param>
        /// <param name="pageSize">The page size to show</param>
        /// <param name="connection">connection object</param>
        /// <param name="transaction">transaction object</param>
        public List<VwCodigoPresupuestal> ToSelectAllById(string connectionString,
            long idCentroTrabajo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The idCentroTrabajo argument is bound under the name @Id, which is the placeholder
            // script_id expects.
            parameters.Add(new MySqlParameter("@Id", idCentroTrabajo));

            List<VwCodigoPresupuestal> vwCodigoPresupuestals = ToSelectAll(connectionString, RecursosCg.script_id,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vwCodigoPresupuestals;
        }
    }
}
