/*
 * Lists the accounting entries generated by one recalendarización, with oficio number, work-centre
 * name, account key and cargo/abono amounts. Rows come from the inherited ToSelectAll with an id
 * parameter and are mapped through BindEntityClass.
 */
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
    /// Read-only mapper and query class with no write methods.
    /// </summary>
    public class Vw_RecalendarizacionesContableManagement : brateVex.utils.Behaviour<Vw_RecalendarizacionesContable>
    {
        /// <summary>
        /// All five columns are required. Cargo and abono keep their default when the value is null
        /// or unparseable.
        /// </summary>
        public override Vw_RecalendarizacionesContable BindEntityClass(DataRow row)
        {
            Vw_RecalendarizacionesContable vw_recalendarizacionescontable = new Vw_RecalendarizacionesContable();
            decimal designDecimal;

            // A null oficio number becomes an empty string rather than null.
            vw_recalendarizacionescontable.NumeroOficio = row["numerooficio"].ToString();
            vw_recalendarizacionescontable.NombreCentrotrabajo = row["nombrecentrotrabajo"].ToString();
            vw_recalendarizacionescontable.ClavecuentaContable = row["clavecuentacontable"].ToString();

            if (decimal.TryParse(row["cargo"].ToString(), out designDecimal))
                vw_recalendarizacionescontable.Cargo = designDecimal;

            if (decimal.TryParse(row["abono"].ToString(), out designDecimal))
                vw_recalendarizacionescontable.Abono = designDecimal;


            return vw_recalendarizacionescontable;
        }
        public List<Vw_RecalendarizacionesContable> ToSelectAllByIdrecalendarizacion(string connectionString,
            long idrecalendarizacion, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The recalendarización id is bound as @idrecalendarizacion, the placeholder in the
            // byIdRecalendarizacion script.
            parameters.Add(new MySqlParameter("@idrecalendarizacion", idrecalendarizacion));

            List<Vw_RecalendarizacionesContable> vw_recalendarizacionescontables = ToSelectAll(connectionString, RecursosCg.Script_selectAll_vw_recalendarizacionescontable_byIdRecalendarizacion,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_recalendarizacionescontables;
        }
    }
}
