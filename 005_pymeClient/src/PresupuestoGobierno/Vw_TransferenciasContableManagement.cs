/*
 * Lists the accounting entries of one budget transfer, with work-centre name, account key, póliza
 * and cargo/abono amounts. Rows come from the inherited ToSelectAll with an id parameter and are
 * mapped through BindEntityClass.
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
    public class Vw_TransferenciasContableManagement : brateVex.utils.Behaviour<Vw_TransferenciasContable>
    {
        /// <summary>
        /// All five columns are required; the amounts stay at their default when the value is null
        /// or unparseable with the current culture.
        /// </summary>
        public override Vw_TransferenciasContable BindEntityClass(DataRow row)
        {
            Vw_TransferenciasContable vw_transferenciascontable = new Vw_TransferenciasContable();
            decimal designDecimal;

            vw_transferenciascontable.NombreCentrotrabajo = row["nombrecentrotrabajo"].ToString();
            vw_transferenciascontable.ClavecuentaContable = row["clavecuentacontable"].ToString();
            vw_transferenciascontable.Poliza = row["poliza"].ToString();
            // cargo and abono share designDecimal, but each property is set only inside its own
            // successful parse.
            if (decimal.TryParse(row["cargo"].ToString(), out designDecimal))
                vw_transferenciascontable.Cargo = designDecimal;
            if (decimal.TryParse(row["abono"].ToString(), out designDecimal))
                vw_transferenciascontable.Abono = designDecimal;


            return vw_transferenciascontable;
        }
        public List<Vw_TransferenciasContable> ToSelectAllByIdTransferencia(string connectionString,
            long idtransferencia, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The transfer id is bound as @idtransferencia, the placeholder in the
            // byIdTransferencia script.
            parameters.Add(new MySqlParameter("@idtransferencia", idtransferencia));

            List<Vw_TransferenciasContable> vw_transferenciascontables = ToSelectAll(connectionString, RecursosCg.Script_selectAll_vw_transferenciascontable_byIdTransferencia,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_transferenciascontables;
        }
    }
}
