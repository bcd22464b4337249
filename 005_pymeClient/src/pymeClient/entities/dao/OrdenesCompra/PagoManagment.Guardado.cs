/*
 * Records a payment (Pago) against a purchase order inside one transaction, checking the order
 * first and then spreading the amount over pending comprobante balances. ToSave resolves the order
 * id and rejects cancelled orders, mismatched reception numbers and orders without comprobación.
 * It then reads pending balances, inserts the payment row once and saves one PagoPartida for each
 * line it pays until the amount is used up. A caller may pass its own connection and transaction;
 * the method then neither commits, rolls back nor closes them, leaving that to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System.Data;
using entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.dao.OrdenesCompra {
    public partial class PagoManagment : Behaviour<Pago> {
       
        /// <summary>
        /// Returns the new IdPago. The connection string is always needed because some checks are
        /// called with it alone; when a connection and transaction are given, the lookup, insert
        /// and partida saves run on them, so they join the caller's unit of work.
        /// </summary>
        public long ToSave(string connectionString,Pago pago, MySqlConnection connection = null, MySqlTransaction transaction = null) {
            MySqlConnection myConnection = null;
            MySqlTransaction myTransaction = null;
            try {
                // When no connection is passed, one is created and opened here and is closed in
                // the finally block; a passed connection is used as is, so it has to be open
                // already.
                myConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if(connection == null) myConnection.Open();
                // Whether this method owns the transaction is decided by the transaction
                // parameter; the commit and rollback below test the same parameter.
                myTransaction = transaction != null ? transaction : myConnection.BeginTransaction();
                //IdOrdenCompra
                long? idOrdenCompra = pago.OrdenCompra == null ? (long?)null : pago.OrdenCompra.IdOrdenCompra;
                var ocManagment = new OrdenCompraManagment();
                // An id of null or 0 means the order object carried no usable id, so the order is
                // looked up by its Oc number within the current transaction; finding no match is
                // an error.
                if (idOrdenCompra == null || idOrdenCompra == 0) {
                    idOrdenCompra = ocManagment.GetIdByOc(connectionString, pago.Oc, myConnection,myTransaction);
                    if (idOrdenCompra == null || idOrdenCompra == 0) throw new Exception(string.Format("La Oc:{0} no está registrada por lo tanto no es posible registrar el pago.", pago.Oc));
                }
                // Cancellation is checked by id, so it covers both an id carried by the order and
                // one just looked up.
                if (ocManagment.IsCanceladaOrdenCompra(connectionString, idOrdenCompra.Value)) throw new Exception(string.Format("La Oc:{0} está cancelada por lo tanto no es posible registrar el pago.", pago.Oc));
                string numeroRecepcion = ocManagment.ToSelectNumeroRecepcionByOc(connectionString, pago.Oc);
                // The reception numbers are compared only when both the order and the payment have
                // one, ignoring case and surrounding spaces; " REC-1" and "rec-1" match, while an
                // empty value on either side skips the check.
                if (string.IsNullOrEmpty(numeroRecepcion) == false && string.IsNullOrEmpty(pago.NumeroDeRecepcion) == false) {
                    if (numeroRecepcion.ToLower().Trim().Equals(pago.NumeroDeRecepcion.ToLower().Trim()) == false) throw new Exception(string.Format("La Oc:{0} no corresponde con el numero de recepción: {1} establecido en el pago.", pago.Oc, pago.NumeroDeRecepcion));
                }
                //antes de registrar validamos si la OC tiene comprobante
                var estaLotificada = ocManagment.EstaLotificada(connectionString, pago.Oc);
                var tieneComprobacion = ocManagment.TieneComprobacion(connectionString, pago.Oc);
                if (tieneComprobacion == false) throw new Exception(String.Format("La Oc:{0} no tiene comprobación asociada no es posible registrar el pago.", pago.Oc));
                //obtenemos todos los comprobantes asociados a la oc aplicando filtro por la parte de comprobantes del proveedor exportador (si asi está especificado)
                DataTable dtComprobantes = null;
                // importeOrigen starts as the full payment amount and holds what is still left to
                // spread; it drops as partidas are saved, while pago.Importe stays unchanged for
                // the final comparison.
                decimal importeOrigen = pago.Importe;
                // The first pass reads balances at comprobante partida level, restricted by
                // pago.OpImportacion.
                dtComprobantes = ToSelectPagosByComprobantePartida(connectionString, idOrdenCompra.Value, pago.OpImportacion, 200,myConnection, myTransaction,false);
                // cambioRfcBenef marks that the per-comprobante query has been used; once it is
                // true the loop ends after the current pass, so the loop body runs at most twice.
                bool cambioRfcBenef = false;
                // Sum of every abono actually saved; it must equal pago.Importe at the end or the
                // payment is rejected.
                decimal efectivamenteAplicado = 0;
                while (true) {
                    // Reached on the first pass when the partida query gives no rows, or on the
                    // second pass because dtComprobantes was cleared at the bottom of the loop.
                    if (dtComprobantes == null || dtComprobantes.Rows == null || dtComprobantes.Rows.Count == 0) {//si no se obtienen los comprobantes entonces evaluar en cada comprobante
                        cambioRfcBenef = true;
                        dtComprobantes = ToSelectPagosByComprobante(connectionString, idOrdenCompra.Value, pago.OpImportacion, 200, myConnection, myTransaction);
                    }
                    // porPagar, rfc and razonSocial are passed by ref so
                    // GetSaldosPagoPartidaDynamic can return the pending balance and beneficiary
                    // data along with the list; a porPagar still null is read below as no balance
                    // for the given rfc.
                    decimal? porPagar = null;
                    var rfc = pago.RfcBeneficiario;
                    var razonSocial = pago.RazonSocialBeneficiario;
                    List<Object> listComprobantes = null;//se obtienen los saldos por comprobantes según sea el caso o no, en el caso que no devuelve null
                    if (dtComprobantes != null && dtComprobantes.Rows != null && dtComprobantes.Rows.Count > 0) listComprobantes= GetSaldosPagoPartidaDynamic(dtComprobantes, ref rfc, ref razonSocial, ref porPagar);
                    else {//si no está generando el pago con comprobantes con o sin op para una oc que ya no tiene comprobantes, lanzamos excepción               
                        // Throws only when the per-comprobante query was used and nothing has been
                        // applied yet (pago.Importe still equals importeOrigen); the message names
                        // the Op only if one was given.
                        if (cambioRfcBenef && pago.Importe == importeOrigen && importeOrigen > 0) {
                            if (string.IsNullOrEmpty(pago.OpImportacion)) throw new Exception(string.Format("No se pudo efectuar el pago a la Oc:{0} no tiene comprobantes asociados.", pago.Oc));
                            throw new Exception(string.Format("No se pudo efectuar el pago a la Oc:{0} no tiene comprobantes asociados para la Op especificada:{1}.", pago.Oc,pago.OpImportacion));
                        }
                    }
                    //validamos rfc vs comprobantes asociados
                    if (!string.IsNullOrEmpty(pago.RfcBeneficiario) && porPagar == null) throw new Exception(string.Format("No se pudo efectuar el pago para la Oc:{0} ya que el rfc:{1} no coincide con los rfc's de los comprobantes asociados.", pago.Oc, pago.RfcBeneficiario));
                    //validamos saldos vs pago
                    if (porPagar != null && pago.Importe > porPagar.Value) throw new Exception(string.Format("No se pudo efectuar el pago para la Oc:{0} ya que el rfc:{1} tiene un saldo de:{2} y el monto del pago es mayor.", pago.Oc, pago.RfcBeneficiario, porPagar.Value));                    
                    //Registramos el Pago
                    if (pago.IdPago == 0) {
                        // The payment row is inserted only while IdPago is 0, so a second pass
                        // reuses the id from the first insert instead of inserting again.
                        var parameters = new List<MySqlParameter>();
                        parameters.Add(new MySqlParameter("@ReferenciaPago", pago.ReferenciaPago));
                        parameters.Add(new MySqlParameter("@ClaveBancoSat", pago.ClaveBancoSat));
                        parameters.Add(new MySqlParameter("@FechaPago", pago.FechaPago));
                        parameters.Add(new MySqlParameter("@Importe", pago.Importe));
                        parameters.Add(new MySqlParameter("@Banco", pago.Banco));
                        parameters.Add(new MySqlParameter("@NumeroTransferenciaBancaria", pago.NumeroTransferenciaBancaria));
                        parameters.Add(new MySqlParameter("@Observaciones", pago.Observaciones));
                        parameters.Add(new MySqlParameter("@IsEliminada", pago.IsEliminada));                    
                        parameters.Add(new MySqlParameter("@Oc", pago.Oc));
                        // A missing order or a non-positive id is stored as NULL rather than 0.
                        parameters.Add(new MySqlParameter("@OrdenCompra", pago.OrdenCompra==null || pago.OrdenCompra.IdOrdenCompra<=0 ?(long?)null:pago.OrdenCompra.IdOrdenCompra));
                        parameters.Add(new MySqlParameter("@IdUsuarioRegistro", pago.IdUsuarioRegistro));
                        parameters.Add(new MySqlParameter("@IdUsuarioActualizo", pago.IdUsuarioActualizo));
                        parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", pago.NombreUsuarioRegistro));
                        parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", pago.NombreUsuarioActualizo));
                        // Empty beneficiary fields on the payment are filled from the rfc and
                        // razón social returned with the balances.
                        parameters.Add(new MySqlParameter("@RfcBeneficiario", string.IsNullOrEmpty(pago.RfcBeneficiario) ? rfc : pago.RfcBeneficiario));
                        parameters.Add(new MySqlParameter("@RazonSocialBeneficiario", string.IsNullOrEmpty(pago.RazonSocialBeneficiario) ? razonSocial : pago.RazonSocialBeneficiario));                    
                        parameters.Add(new MySqlParameter("@ImporteOrigenReferencia", pago.ImporteOrigenReferencia));
                        parameters.Add(new MySqlParameter("@FormaDePago", pago.FormaDePago));
                        parameters.Add(new MySqlParameter("@NumeroCheque", pago.NumeroCheque));
                        parameters.Add(new MySqlParameter("@FechaCheque", pago.FechaCheque));
                        parameters.Add(new MySqlParameter("@NumeroDeRecepcion", pago.NumeroDeRecepcion));
                        // New payments are inserted as not cancelled, whatever pago holds.
                        parameters.Add(new MySqlParameter("@IsCancelado", false));
                        parameters.Add(new MySqlParameter("@ObservacionesCancelacion", pago.ObservacionesCancelacion));
                        parameters.Add(new MySqlParameter("@IdUsuarioCancelo", pago.IdUsuarioCancelo));
                        parameters.Add(new MySqlParameter("@NombreUsuarioCancelo", pago.NombreUsuarioCancelo));
                        parameters.Add(new MySqlParameter("@FechaCancelacion", pago.FechaCancelacion));
                        // The ToSave overload taking a script and parameters returns the new id,
                        // which is written back to pago so the partidas below can reference it.
                        pago.IdPago = ToSave(connectionString, pago, Recursos.script_insert_cg_pagos, parameters.ToArray(), myConnection, myTransaction);
                    }
                    //relación Partida importación vs Pago según saldos por comprobante
                    foreach(dynamic r in listComprobantes) {
                        // Lines with no pending balance get nothing.
                        if (r.PorPagar == 0) continue;//si PorPagar de la partida es 0 continuar sin validar el pago
                        decimal efectivamenteAbonado = 0;
                        // The abono is the smaller of the line's balance and the amount still
                        // left. Example: a payment of 1000 over lines owing 600 and 700; the first
                        // gets 600, leaving 400, the second gets 400, leaving 0, and a third line
                        // would get 0 and end the loop through the else break.
                        if (r.PorPagar >= importeOrigen)//si el por pagar de la partida cubre el importe restante entonces asignar sólo el importe restante
                            efectivamenteAbonado = importeOrigen;
                        else //si el por pagar es menor al importe restante asignar el por pagar para poder repartir el pago en una o más partidas
                            efectivamenteAbonado = (decimal)r.PorPagar;
                        
                        // Given the choice above, faltante is never negative; the branch fails and
                        // the loop breaks when the abono is not positive, that is, when the amount
                        // is used up or the line balance is negative.
                        decimal faltante = importeOrigen-efectivamenteAbonado;
                        if (faltante >= 0 && efectivamenteAbonado > 0) {
                            //el objeto tiene todos los datos necesarios para registrar la partida del pago
                            PagoPartida partida = new PagoPartida();
                            // Fields are read from the dynamic row with explicit casts; a row
                            // lacking one of these members or holding an incompatible type throws
                            // at run time, which rolls back an owned transaction.
                            partida.ComprobantePartida = (long)r.IdComprobantePartida;
                            partida.Pago = pago.IdPago;
                            partida.Abono = efectivamenteAbonado;
                            partida.IdOrdenCompra = (long)r.OrdenCompra;
                            partida.Oc = pago.Oc;
                            partida.Comprobante = (long)r.Comprobante;
                            partida.UuidComprobante = (string)r.Uuid;
                            partida.FechaRegistro = DateTime.Now;
                            // Without a logged-in user the partida is recorded with id 0 and an
                            // empty name.
                            partida.IdUsuarioRegistro = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.IdPersona : 0;
                            partida.NombreUsuarioRegistro = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.NombreCompleto : "";
                            partida.IsEliminado = false;
                            partida.CodigoPresupuestal = (string)r.CodigoPresupuestal;
                            partida.IdOrdenPago = (long)r.OrdenPago;
                            partida.NumeroOrdenPago = (string)r.Op;
                            partida.RfcBeneficiario = (string)r.RfcBeneficiario;
                            partida.RazonSocialBeneficiario = (string)r.RazonSocialBeneficiario;
                            // When both the payment and the line carry an rfc and they differ,
                            // ignoring case and spaces, the line is skipped before anything is
                            // saved or subtracted, so the next line is tried with the same
                            // remaining amount.
                            if (!string.IsNullOrEmpty(pago.RfcBeneficiario) && !string.IsNullOrEmpty(partida.RfcBeneficiario) && pago.RfcBeneficiario.ToLower().Trim().Equals(partida.RfcBeneficiario.ToLower().Trim()) == false)
                                continue;//si son diferentes rfc continuar con la siguiente partida
                            // Only shares that are saved reduce the amount left to spread and
                            // count as applied.
                            efectivamenteAplicado += efectivamenteAbonado;//acumulamos todo lo aplicado
                            importeOrigen -= efectivamenteAbonado;
                            var partidaPagoManagment = new PartidaPagoManagment();
                            // Saved on the same connection and transaction, so partidas commit or
                            // roll back together with the payment; only partidas given a positive
                            // id are added to pago.PartidaPagos.
                            partida.IdPagoPartida=partidaPagoManagment.ToSave(connectionString, partida, myConnection, myTransaction);
                            if (partida.IdPagoPartida > 0) pago.PartidaPagos.Add(partida);
                        } else break;
                    }//fin foreach de partidas
                    //si no se pagó completamente entonces volver a obtener los comprobantes sin partidas que son los que deben estar pendientes de pagarse
                    if (cambioRfcBenef || importeOrigen <= 0) break;
                    // Clearing the table makes the next pass set cambioRfcBenef and reload
                    // balances per comprobante, so any remaining amount can still be placed before
                    // the loop ends.
                    dtComprobantes = null;//si el cambio de rfc esta desactivado
                }
                // Partial application is rejected: a payment of 1000 where only 800 could be
                // spread throws, and with an owned transaction the payment row and every saved
                // partida are rolled back.
                if ((decimal)pago.Importe != efectivamenteAplicado) throw new Exception(string.Format("No se pudo registrar el pago a la Oc:{0} por:{1} debido a que sólo se puede aplicar:{2}.", pago.Oc,pago.Importe,efectivamenteAplicado));
                // The order's payment status is updated inside the same transaction; a true result
                // from ActualizaEstatusPagoOc makes the save throw.
                if(ActualizaEstatusPagoOc(connectionString , pago, myConnection, myTransaction) == true) throw new Exception(string.Format("No se pudo actualizar el estatus de pago de la Oc:{0} intente nuevamente para el pago por la cantidad:{1}.",pago.Oc,pago.Importe));                                                                       
                // Commits only a transaction this method began; with a caller's transaction the
                // work stays pending until the caller commits.
                if (transaction == null && myTransaction != null) myTransaction.Commit();
                return pago.IdPago;
            } catch(Exception) {
                // Rolls back only its own transaction, then rethrows with throw; so the original
                // exception and stack trace reach the caller.
                if (transaction == null && myTransaction != null)
                    myTransaction.Rollback();
                throw;
            } finally {
                // Closes only a connection this method opened; a caller's connection is left open.
                if (connection == null && myConnection != null)
                    myConnection.Close();
            }            
        }        
    }
}
