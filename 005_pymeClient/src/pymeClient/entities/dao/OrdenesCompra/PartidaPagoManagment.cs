/*
 * Persists PagoPartida rows in MySQL, reads them back and computes payment totals. BindEntityClass
 * copies each column straight into the entity, keeping related records as plain ids, so binding
 * makes no further queries. ToSave follows the same ownership rule as ComprobantePartidaManagment:
 * it commits, rolls back or closes only the transaction and connection it created. Each sum runs
 * one scalar query through the inherited ExecuteScalarDecimal; the inline queries skip rows
 * flagged as deleted or cancelled and yield 0 rather than NULL when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.dao.OrdenesCompra
{    
    public class PartidaPagoManagment : Behaviour<PagoPartida>
    {
        #region ObtenerRegistro

        /// <summary>
        /// An unparsable or DBNull numeric or date column leaves its field at the default. The row
        /// must contain every column read here, or the DataRow indexer throws.
        /// </summary>
        public override PagoPartida BindEntityClass(DataRow row)
        {
          
            var element = new PagoPartida();
            Int64 tryParse = 0;
            
            if (Int64.TryParse(row["IdPagoPartida"].ToString(), out tryParse))
                element.IdPagoPartida = tryParse;
            if (Int64.TryParse(row["ComprobantePartida"].ToString(), out tryParse))
                element.ComprobantePartida = tryParse;
            if (Int64.TryParse(row["Pago"].ToString(), out tryParse))
                element.Pago = tryParse;
            decimal decTryParse = 0;
            if (decimal.TryParse(row["Abono"].ToString(), out decTryParse))
                element.Abono = decTryParse;
            if (Int64.TryParse(row["IdOrdenCompra"].ToString(), out tryParse))
                element.IdOrdenCompra = tryParse;
            element.Oc = row["Oc"].ToString();
            if (Int64.TryParse(row["IdOrdenPago"].ToString(), out tryParse))
                element.IdOrdenPago = tryParse;
            element.NumeroOrdenPago = row["NumeroOrdenPago"].ToString();
            if (Int64.TryParse(row["Comprobante"].ToString(), out tryParse))
                element.Comprobante = tryParse;
            element.UuidComprobante = row["UuidComprobante"].ToString();
            DateTime datetTryParse = new DateTime();
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out datetTryParse))
                element.FechaRegistro = datetTryParse;
            if (Int64.TryParse(row["IdUsuarioRegistro"].ToString(), out tryParse))
                element.IdUsuarioRegistro = tryParse;
            if (Int64.TryParse(row["IdUsuarioActualizo"].ToString(), out tryParse))
                element.IdUsuarioActualizo = tryParse;
            element.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            element.NombreUsuarioActualizo = row["NombreUsuarioActualizo"].ToString();
            // These flags are set only by the text "1"; any other value leaves the entity's
            // default.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1")) element.IsEliminado = true;
            element.CodigoPresupuestal = row["CodigoPresupuestal"].ToString();
            element.RfcBeneficiario = row["RfcBeneficiario"].ToString();
            element.RazonSocialBeneficiario = row["RazonSocialBeneficiario"].ToString();
            if (row["IsCancelada"] != null && row["IsCancelada"].ToString().Equals("1")) element.IsCancelada = true;
            // IsCanceladaComprobante is applied inverted: "1" sets IsVigente to false, and any
            // other value leaves IsVigente as PagoPartida initialises it.
            if (row["IsCanceladaComprobante"] != null && row["IsCanceladaComprobante"].ToString().Equals("1")) element.IsVigente = false;
           
            return element;
        }
        
        #endregion

        #region save
        /// <summary>
        /// Inserts one PagoPartida and stores the value returned by the inherited ToSave as
        /// IdPagoPartida before returning it. Ids are sent as they are, so unlike
        /// ComprobantePartidaManagment a 0 is written as 0, not NULL.
        /// </summary>
        public long ToSave(string connectionString, PagoPartida pagoPartida, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection newConnection = null;
            MySqlTransaction newTransaction = null;
            try
            {
                newConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) newConnection.Open();
                // A caller's connection with no transaction gets a transaction begun here, which
                // this method then commits.
                newTransaction = transaction ?? newConnection.BeginTransaction();
                var parameters = new List<MySqlParameter>();
                //=== Proceso ==================================
                parameters.Add(new MySqlParameter("@ComprobantePartida", pagoPartida.ComprobantePartida));
                parameters.Add(new MySqlParameter("@Pago", pagoPartida.Pago));
                parameters.Add(new MySqlParameter("@Abono", pagoPartida.Abono));
                parameters.Add(new MySqlParameter("@IdOrdenCompra", pagoPartida.IdOrdenCompra));
                parameters.Add(new MySqlParameter("@Oc", pagoPartida.Oc));
                parameters.Add(new MySqlParameter("@IdOrdenPago", pagoPartida.IdOrdenPago));
                parameters.Add(new MySqlParameter("@NumeroOrdenPago", pagoPartida.NumeroOrdenPago));
                parameters.Add(new MySqlParameter("@Comprobante", pagoPartida.Comprobante));
                parameters.Add(new MySqlParameter("@UuidComprobante", pagoPartida.UuidComprobante));
                parameters.Add(new MySqlParameter("@FechaRegistro",pagoPartida.FechaRegistro));
                parameters.Add(new MySqlParameter("@IdUsuarioRegistro", pagoPartida.IdUsuarioRegistro));
                parameters.Add(new MySqlParameter("@IdUsuarioActualizo", pagoPartida.IdUsuarioActualizo));
                parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", pagoPartida.NombreUsuarioRegistro));
                parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", pagoPartida.NombreUsuarioActualizo));
                parameters.Add(new MySqlParameter("@IsEliminado", pagoPartida.IsEliminado));
                parameters.Add(new MySqlParameter("@CodigoPresupuestal", pagoPartida.CodigoPresupuestal));
                parameters.Add(new MySqlParameter("@RfcBeneficiario", pagoPartida.RfcBeneficiario));
                parameters.Add(new MySqlParameter("@RazonSocialBeneficiario", pagoPartida.RazonSocialBeneficiario));
                parameters.Add(new MySqlParameter("@IsCancelada", pagoPartida.IsCancelada));

                pagoPartida.IdPagoPartida = base.ToSave(connectionString, pagoPartida,
                    Recursos.script_insert_cg_pagos_partida,
                    parameters.ToArray(),
                    newConnection,
                    newTransaction);

                // Commit and rollback apply only to a transaction begun here; after rolling back,
                // the exception is rethrown.
                if (transaction == null)
                if (newTransaction != null) newTransaction.Commit();
            }
            catch (Exception exception)
            {
                if (transaction == null)
                if (newTransaction != null) newTransaction.Rollback();
                throw;
            }
            finally
            {
                // A caller's connection is left open; only one opened here is closed.
                if (connection == null)
                if (newConnection != null) newConnection.Close();
            }
            return pagoPartida.IdPagoPartida;
        }
        #endregion

        #region SelectAll

        /// <summary>
        /// Lists the rows of one pago with the script from Recursos and this class's
        /// BindEntityClass, pageSize 200 by default.
        /// </summary>
        public List<PagoPartida> ToSelectByPago(string connectionString, Int64 idPago, Int64 pageSize = 200)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Pago", idPago));
            return ToSelectAll(connectionString, Recursos.script_SelectPagosPartidaByPago, BindEntityClass, pageSize, parameters.ToArray());
        }
        #endregion

        #region sumatorias

        /// <summary>
        /// Total for one orden de pago using a script from Recursos; connection and transaction are
        /// forwarded so the sum can run inside the caller's transaction.
        /// </summary>
        public decimal? SumPagadoByOrdenPagoVigente(string connectionString,long idOrdenPago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idOrdenPago", idOrdenPago));
            return ExecuteScalarDecimal(connectionString, Recursos.SumPagadoVigenteFromOrdenPago,
                parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Sums Importe from cg_pagos, not Abono from cg_pagos_partida, over rows of the order that
        /// are not deleted and whose isCancelado is false or NULL. Example: payments of 300 and
        /// 200, the 200 cancelled, give 300; no matching rows give 0.
        /// </summary>
        public decimal? SumPagadoByOrdenCompra(string connectionString, long idOrdenCompra, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idOrdenCompra", idOrdenCompra));
            return ExecuteScalarDecimal(connectionString,"SELECT ifnull(SUM(`Importe`),0) FROM  `cg_pagos` WHERE `OrdenCompra`=@idOrdenCompra and IsEliminada=false and ifnull(isCancelado,false)=false;",
                parameters.ToArray(), connection, transaction);
        }
        
        /// <summary>
        /// sumatoria del detalle del pago hacia el comprobante en todos los pagos existentes de la orden de compra.
        /// </summary>
        public decimal? SumPagadoByComprobante(string connectionString,long idComprobante,string oc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // This overload is picked by a string third argument and filters on the Oc text.
            // Example: Abono rows 100.50 and 49.50 where the second is IsEliminado give 100.50; if
            // both are excluded the result is 0.
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idComprobante", idComprobante));
            parameters.Add(new MySqlParameter("@Oc", oc));
            return ExecuteScalarDecimal(connectionString, "SELECT ifnull(SUM(`Abono`),0) FROM  `cg_pagos_partida` WHERE `Comprobante`=@idComprobante and IsEliminado=false and Oc=@Oc and ifnull(isCancelada,false)=false;",
                parameters.ToArray(), connection, transaction);
        }
        /// <summary>
        /// Sumatoria de las partidas del comprobante registradas en la orden de pago indicada
        /// </summary>
        public decimal? SumPagadoByComprobante(string connectionString,long idComprobante,long idOrdenPago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Same sum and exclusions as the overload above, restricted to one IdOrdenPago instead
            // of an Oc; a long third argument selects this version.
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idComprobante", idComprobante));
            parameters.Add(new MySqlParameter("@IdOrdenPago", idOrdenPago));
            return ExecuteScalarDecimal(connectionString, "SELECT ifnull(SUM(`Abono`),0) FROM  `cg_pagos_partida` WHERE `Comprobante`=@idComprobante and IsEliminado=false and IdOrdenPago=@IdOrdenPago and ifnull(isCancelada,false)=false;",
                parameters.ToArray(), connection, transaction);
        }

        #endregion
    }
}
