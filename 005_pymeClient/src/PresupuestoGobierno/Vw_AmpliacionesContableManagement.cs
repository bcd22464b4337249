/*
 * Lists the accounting entries (póliza, work-centre name, account key, cargo and abono) that
 * belong to one ampliación. It selects them with the inherited ToSelectAll and an id parameter,
 * then maps each row through BindEntityClass.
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
    public class Vw_AmpliacionesContableManagement : brateVex.utils.Behaviour<Vw_AmpliacionesContable>
    {
        /// <summary>
        /// All five columns are required; cargo and abono stay at their default when their value is
        /// empty or unparseable.
        /// </summary>
        public override Vw_AmpliacionesContable BindEntityClass(DataRow row)
        {
            Vw_AmpliacionesContable vw_ampliacionescontable = new Vw_AmpliacionesContable();
            decimal designDecimal;

            vw_ampliacionescontable.Poliza = row["poliza"].ToString();
            vw_ampliacionescontable.NombreCentroTrabajo = row["nombrecentrotrabajo"].ToString();
            vw_ampliacionescontable.ClaveCuentaContable = row["clavecuentacontable"].ToString();

            // The single designDecimal local is shared by both amounts, which is safe because each
            // property is set only inside its own successful parse.
            if (decimal.TryParse(row["cargo"].ToString(), out designDecimal))
                vw_ampliacionescontable.Cargo = designDecimal;

            if (decimal.TryParse(row["abono"].ToString(), out designDecimal))
                vw_ampliacionescontable.Abono = designDecimal;


            return vw_ampliacionescontable;
        }
        public List<Vw_AmpliacionesContable> ToSelectAllByIdAmpliacion(string connectionString,
            long idampliacion, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The ampliación id is bound as @idampliacion, the name the ByIdAmpliacion script
            // uses.
            parameters.Add(new MySqlParameter("@idampliacion", idampliacion));

            List<Vw_AmpliacionesContable> vw_ampliacionescontables = ToSelectAll(connectionString, RecursosCg.script_selectAll_vw_ampliacionescontable_ByIdAmpliacion,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_ampliacionescontables;
        }
    }
}
