/*
 * Reads general budget records from MySQL and offers no write methods. Each query binds its filter
 * values, such as a date range or a fiscal-year string, and hands a resource script to the base
 * ToSelectAll. ToSelectAll turns each row into a PresupuestoGeneral through BindEntityClass. Every
 * method passes its connection and transaction through, so a caller can run these reads inside its
 * own transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using entities.orm.empresarial;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient;


namespace PresupuestoGobierno
{
    public class PresupuestoGeneralManagement : brateVex.utils.Behaviour<PresupuestoGeneral>
    {
        /// <summary>
        /// The two authorization flags are set when the value is "1" or reads as boolean true; any
        /// other value, such as "0" or an empty DBNull, leaves them false.
        /// </summary>
        public override PresupuestoGeneral BindEntityClass(DataRow row)
        {
            var ret = new PresupuestoGeneral();
            long lidppto = 0;
            DateTime lDatetime = DateTime.Now;
            decimal lVal;
            bool lFlag;
            // Unparsable numbers and dates leave the property at its default instead of throwing.
            // A column missing from the result set throws from the DataRow indexer.
            if (long.TryParse(row["idppto"].ToString(), out lidppto))
                ret.IdPpto = lidppto;
            // lDatetime is reused for both dates, but each property is assigned only when its own
            // parse succeeds, so a failed fecauto parse cannot carry over the fecreg value.
            if (DateTime.TryParse(row["fecreg"].ToString(), out lDatetime))
                ret.FechaRegistro = lDatetime;
            if (DateTime.TryParse(row["fecauto"].ToString(), out lDatetime))
                ret.FechaAutorizacion = lDatetime;
            // Text columns are copied with ToString, so a DBNull becomes an empty string.
            ret.EjercicioFiscal = row["cejerfis"].ToString();
            if (decimal.TryParse(row["importe_ingresos"].ToString(), out lVal))
                ret.ImporteIngresos = lVal;
            if (decimal.TryParse(row["importe_egresos"].ToString(), out lVal))
                ret.ImporteEgresos = lVal;
            ret.NombreAutorizo = row["nombreautorizo"].ToString();
            ret.Concepto = row["concepto"].ToString();
            ret.Usuario = row["usuario"].ToString();
            if ((row["autorizai"] != null) && ((row["autorizai"].ToString().Equals("1")) || (bool.TryParse(row["autorizai"].ToString(), out lFlag) && lFlag)))
                ret.AutorizaIngreso = true;
            if ((row["autorizae"] != null) && ((row["autorizae"].ToString().Equals("1")) || (bool.TryParse(row["autorizae"].ToString(), out lFlag) && lFlag)))
                ret.AutorizaEgreso = true;
            return ret;
        }
        public List<PresupuestoGeneral> ToSelectAllPresupuestoGeneral(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Passes null for the parameters, so the script runs without filter values.
            var ret = this.ToSelectAll(connectionString, RecursosCg.script_selectAll_PresupuestoGeneral_ppto, this.BindEntityClass, pageSize, null, connection, transaction);
            return ret;
        }
        public List<PresupuestoGeneral> ToSelectAllPresupuestoGeneralEgresos(string connectionString, DateTime inicio, DateTime final, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            // Both bounds are sent as DateTime values under @inicio and @final.
            listParameters.Add(new MySqlParameter("@inicio", inicio));
            listParameters.Add(new MySqlParameter("@final", final));
            List<PresupuestoGeneral> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectAll_PresupuestoGeneral_egresos_ppto, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction);
            return ret;
        }
        public List<PresupuestoGeneral> ToSelectAllPresupuestoGeneralIngreso(string connectionString, DateTime inicio, DateTime final, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Uses the same date-range binding as the egresos query, but with the ingresos script.
            var listParameters = new List<MySqlParameter>();
            listParameters.Add(new MySqlParameter("@inicio", inicio));
            listParameters.Add(new MySqlParameter("@final", final));
            List<PresupuestoGeneral> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectAll_PresupuestoGeneral_ingresos_ppto, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction);
            return ret;
        }
        public List<PresupuestoGeneral> ToSelectAllPresupuestoGeneralEjercicio(string connectionString, string ejercicio, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            // The fiscal year is sent as a string, matching EjercicioFiscal, which BindEntityClass
            // also reads as text from cejerfis.
            listParameters.Add(new MySqlParameter("@ejercicio", ejercicio));
            List<PresupuestoGeneral> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectAll_PresupuestoGeneral_porFecha_ppto, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction);
            return ret;
        }

    }
}
