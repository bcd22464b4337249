/*
 * Lists historical accounting entries for one payment order, reading document type, order id,
 * póliza, work centre, account key and cargo/abono amounts. Rows come from the inherited
 * ToSelectAll with an id parameter and are mapped by BindEntityClass.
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
    /// Read-only mapper and query class; it has no write methods.
    /// </summary>
    public class Vw_CuentaContableCentrostrabajosHistoricocpManagement : brateVex.utils.Behaviour<Vw_CuentaContableCentrostrabajosHistoricocp>
    {
        /// <summary>
        /// Every column read here is required; numeric values that fail to parse leave their
        /// property at its default.
        /// </summary>
        public override Vw_CuentaContableCentrostrabajosHistoricocp BindEntityClass(DataRow row)
        {
            Vw_CuentaContableCentrostrabajosHistoricocp vw_cuentacontablecentrostrabajoshistoricocp = new Vw_CuentaContableCentrostrabajosHistoricocp();
            long valueLong = 0;
            decimal designDecimal;

            if (long.TryParse(row["idtipodocumento"].ToString(), out valueLong))
                vw_cuentacontablecentrostrabajoshistoricocp.IdTipoDocumento = valueLong;
            // The result column idodp is stored in the IdOrdenDePago property.
            if (long.TryParse(row["idodp"].ToString(), out valueLong))
                vw_cuentacontablecentrostrabajoshistoricocp.IdOrdenDePago = valueLong;
            
            vw_cuentacontablecentrostrabajoshistoricocp.Poliza = row["poliza"].ToString();
            vw_cuentacontablecentrostrabajoshistoricocp.NombreCentroTrabajo = row["nombrecentrotrabajo"].ToString();
            vw_cuentacontablecentrostrabajoshistoricocp.ClaveCuentaContable = row["clavecuentacontable"].ToString();
            // Amounts are parsed with the current culture, so the decimal separator of the text
            // must match it.
            if (decimal.TryParse(row["cargo"].ToString(), out designDecimal))
                vw_cuentacontablecentrostrabajoshistoricocp.Cargo = designDecimal;
             if (decimal.TryParse(row["abono"].ToString(), out designDecimal))
                vw_cuentacontablecentrostrabajoshistoricocp.Abono = designDecimal;


            return vw_cuentacontablecentrostrabajoshistoricocp;
        }

        public List<Vw_CuentaContableCentrostrabajosHistoricocp> ToSelectAllByIdOrdenCompra(string connectionString,
            long idordendepago, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The idordendepago argument is bound as @IdOrdenDePago, which the ByIdOrdenPago
            // script filters on.
            parameters.Add(new MySqlParameter("@IdOrdenDePago", idordendepago));

            List<Vw_CuentaContableCentrostrabajosHistoricocp> vw_cuentacontablecentrostrabajoshistoricocp = ToSelectAll(
                connectionString, RecursosCg.Script_selectAll_vw_cuentacontablecentrostrabajoshistoricocp_ByIdOrdenPago,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return vw_cuentacontablecentrostrabajoshistoricocp;
        }
    }
}
