/*
 * Records a payment against a purchase order and spreads its amount across the order's pending
 * voucher lines inside one MySQL transaction. Compensar first resolves the order id and checks the
 * reception number, lot status and verification. It then loads pending balances, inserts the
 * payment row once, and creates one PagoPartida per line it pays down until the amount runs out. A
 * caller may pass its own connection and transaction; the method then leaves commit, rollback and
 * closing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;

namespace pymeClient.entities.dao.OrdenesCompra{
    public partial class PagoManagment:Behaviour<Pago>{

        public bool Compensar(String connectionString, Pago pago, MySqlConnection connection = null, MySqlTransaction transaction = null) {
            MySqlConnection c = null;
            MySqlTransaction t = null;
            bool rst = false;

            try {
                // When no connection is given the method opens and owns one, and later closes it
                // itself.
                c = connection ?? new MySqlConnection(connectionString);
                if (connection == null) c.Open();
                t = transaction ?? c.BeginTransaction();

                // The id stays null when the payment carries no order object.
                long? idOc = pago.OrdenCompra!=null?(long?)pago.OrdenCompra.IdOrdenCompra:null;

                OrdenCompraManagment ocm = new OrdenCompraManagment();
                // A zero id counts as missing too, so the id is looked up from the order folio in
                // pago.Oc; a failed lookup aborts before anything is written.
                if (idOc == null || idOc == 0) {
                    idOc = ocm.GetIdByOc(connectionString, pago.Oc, c, t);
                    if (idOc == null || idOc == 0)
                        throw new Exception(string.Format("La Oc:{0} no está registrada por lo tanto no es posible registrar el pago.", pago.Oc));
                }

                String numRecepcionByOc = ocm.ToSelectNumeroRecepcionByOc(connectionString, pago.Oc);
                // The reception number is compared only when both sides have one, ignoring case
                // and surrounding spaces, so " R-01" matches "r-01".
                if (!string.IsNullOrEmpty(numRecepcionByOc) && !string.IsNullOrEmpty(pago.NumeroDeRecepcion)) {
                    if (!numRecepcionByOc.ToLower().Trim().Equals(pago.NumeroDeRecepcion.ToLower().Trim()))
                        throw new Exception(string.Format("La Oc:{0} no corresponde con el numero de recepción: {1} establecido en el pago.", pago.Oc, pago.NumeroDeRecepcion));
                }

                bool? lotificada = ocm.EstaLotificada(connectionString, pago.Oc);
                // A null result passes; only an explicit false rejects the order.
                if (lotificada!=null && lotificada == false)
                    throw new Exception(string.Format("La Oc:{0} no está lotificada por lo tanto no es posible registrar el pago.", pago.Oc));

                bool conComprobacion = ocm.TieneComprobacion(connectionString, pago.Oc);
                if (!conComprobacion)
                    throw new Exception(string.Format("La Oc:{0} no tiene comprobación asociada no es posible registrar el pago.", pago.Oc));

                DataTable partidaPagos = null;
                // importe is the amount still left to apply, while pago.Importe keeps the full
                // amount, so comparing the two shows whether anything has been applied yet.
                decimal importe = pago.Importe;

                // The first pass reads balances per voucher line.
                partidaPagos = ToSelectPagosByComprobantePartida(connectionString, idOc.Value,pago.OpImportacion, 200, c,t,true);
                bool isComprobanteConInformacionAlternativa = false;
                // Runs at most twice. After the first pass partidaPagos is set to null, so the
                // second pass switches to the voucher-level query, sets the flag and then always
                // exits at the bottom.
                while (true) {
                    if(partidaPagos==null|| partidaPagos.Rows==null || partidaPagos.Rows.Count==0){
                        isComprobanteConInformacionAlternativa = true;
                        partidaPagos = ToSelectPagosByComprobante(connectionString, idOc.Value, pago.OpImportacion, 200, c, t, true);
                    }               

                    // GetSaldosPagoPartidaDynamic may overwrite these locals through ref. The RFC
                    // and business name start with the payment's own values, and the balance stays
                    // null when no line matched.
                    decimal? porPagarLocal = null;
                    string rfcAux = pago.RfcBeneficiario;
                    string razSocAux = pago.RazonSocialBeneficiario;
                    List<object> porPagarDyn = null;

                    if (partidaPagos != null && partidaPagos.Rows != null && partidaPagos.Rows.Count > 0) {
                        porPagarDyn = GetSaldosPagoPartidaDynamic(partidaPagos, ref rfcAux, ref razSocAux, ref porPagarLocal);
                    } else {
                        // Throws only in the voucher-level pass and only while nothing has been
                        // applied. If earlier allocations exist, the later empty-list check still
                        // throws and the rollback undoes them.
                        if (isComprobanteConInformacionAlternativa && pago.Importe == importe && importe>0)
                            if (string.IsNullOrEmpty(pago.OpImportacion))
                                throw new Exception(string.Format("No se pudo efectuar el pago a la Oc:{0} no tiene comprobantes asociados.", pago.Oc));
                            else
                                throw new Exception(string.Format("No se pudo efectuar el pago a la Oc:{0} no tiene comprobantes asociados para la Op especificada:{1}.", pago.Oc,pago.OpImportacion));
                    }

                    // When the payment names an RFC, a null balance means no voucher line belongs
                    // to that beneficiary.
                    if (!string.IsNullOrEmpty(pago.RfcBeneficiario) && porPagarLocal == null)
                        throw new Exception(string.Format("No se pudo efectuar el pago para la Oc:{0} ya que el rfc:{1} no coincide con los rfc's de los comprobantes asociados.", pago.Oc, pago.RfcBeneficiario));

                    // Compares the full payment amount, not the remainder, against the balance
                    // found in this pass.
                    if (porPagarLocal != null && pago.Importe > porPagarLocal.Value)
                        throw new Exception(string.Format("No se pudo efectuar el pago para la Oc:{0} ya que el rfc:{1} tiene un saldo de:{2} y el monto del pago es mayor.", pago.Oc, pago.RfcBeneficiario, porPagarLocal.Value)); 
                 
                    // The payment row is inserted once; setting IdPago keeps the second pass from
                    // inserting it again.
                    if (pago.IdPago == 0) {
                        List<MySqlParameter> pms = new List<MySqlParameter>();
                        pms.Add(new MySqlParameter("@ReferenciaPago", pago.ReferenciaPago));
                        pms.Add(new MySqlParameter("@ClaveBancoSat", pago.ClaveBancoSat));
                        pms.Add(new MySqlParameter("@FechaPago", pago.FechaPago));
                        pms.Add(new MySqlParameter("@Importe", pago.Importe));
                        pms.Add(new MySqlParameter("@Banco", pago.Banco));
                        pms.Add(new MySqlParameter("@NumeroTransferenciaBancaria", pago.NumeroTransferenciaBancaria));
                        pms.Add(new MySqlParameter("@Observaciones", pago.Observaciones));
                        pms.Add(new MySqlParameter("@IsEliminada", pago.IsEliminada));
                        pms.Add(new MySqlParameter("@Oc", pago.Oc));
                        pms.Add(new MySqlParameter("@OrdenCompra", pago.OrdenCompra!=null && pago.OrdenCompra.IdOrdenCompra > 0 ? (long?)pago.OrdenCompra.IdOrdenCompra : null));
                        pms.Add(new MySqlParameter("@IdUsuarioRegistro", pago.IdUsuarioRegistro));
                        pms.Add(new MySqlParameter("@IdUsuarioActualizo", pago.IdUsuarioActualizo));
                        pms.Add(new MySqlParameter("@NombreUsuarioRegistro", pago.NombreUsuarioRegistro));
                        pms.Add(new MySqlParameter("@NombreUsuarioActualizo", pago.NombreUsuarioActualizo));
                        // Blank beneficiary fields fall back to the RFC and business name taken
                        // from the balances.
                        pms.Add(new MySqlParameter("@RfcBeneficiario", string.IsNullOrEmpty(pago.RfcBeneficiario) ? rfcAux : pago.RfcBeneficiario));
                        pms.Add(new MySqlParameter("@RazonSocialBeneficiario", string.IsNullOrEmpty(pago.RazonSocialBeneficiario) ? razSocAux : pago.RazonSocialBeneficiario));
                        pms.Add(new MySqlParameter("@ImporteOrigenReferencia", pago.ImporteOrigenReferencia));
                        pms.Add(new MySqlParameter("@FormaDePago", pago.FormaDePago));
                        pms.Add(new MySqlParameter("@NumeroCheque", pago.NumeroCheque));
                        pms.Add(new MySqlParameter("@FechaCheque", pago.FechaCheque));
                        pms.Add(new MySqlParameter("@NumeroDeRecepcion", pago.NumeroDeRecepcion));
                        pago.IdPago = ToSave(connectionString, pago, Recursos.script_insert_cg_pagos, pms.ToArray(), c, t);
                    }
                    
                    if (porPagarDyn == null || porPagarDyn.Count == 0) throw new Exception(string.Format("No se pudo compensar la Oc:{0} porque aun no se han asociado comprobantes que subsanen las canceladas.", pago.Oc));
                    // Lines are paid in list order. With importe 1000 and balances 600 and 700,
                    // the first line takes 600 and leaves 400. The second takes 400 and leaves 0.
                    // Any further line then gets a zero credit and the loop stops.
                    foreach (dynamic item in porPagarDyn) {
                        if (item.PorPagar == 0) continue;
                        decimal abono = 0;
                        // The credit is the smaller of the line balance and the remainder, so it
                        // never exceeds what is left.
                        if (item.PorPagar >= (decimal)(importe)) abono = importe;
                        else abono = (decimal)(item.PorPagar);                        
                        decimal importeParcial = importe - abono;
                        // A zero or negative credit, such as a negative balance or nothing left to
                        // apply, ends the loop.
                        if (importeParcial >= 0 && abono > 0) {
                            PagoPartida pp = new PagoPartida();
                            pp.ComprobantePartida = item.IdComprobantePartida;
                            pp.Pago = pago.IdPago;
                            pp.Abono = abono;
                            pp.IdOrdenCompra = item.OrdenCompra;
                            pp.Oc = pago.Oc;
                            pp.Comprobante = item.Comprobante;
                            pp.UuidComprobante = item.Uuid;
                            pp.FechaRegistro = DateTime.Now;
                            // With no logged-in user the record gets id 0 and an empty name.
                            pp.IdUsuarioRegistro = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.IdPersona : 0;
                            pp.NombreUsuarioRegistro = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.NombreCompleto : "";
                            pp.IsEliminado = false;
                            pp.CodigoPresupuestal = item.CodigoPresupuestal;
                            pp.IdOrdenPago = item.OrdenPago;
                            pp.NumeroOrdenPago = item.Op;
                            pp.RfcBeneficiario = item.RfcBeneficiario;
                            pp.RazonSocialBeneficiario = item.RazonSocialBeneficiario;
                            // A line for a different beneficiary is skipped before the remainder
                            // is reduced, so its amount stays available for later lines.
                            if (!string.IsNullOrEmpty(pago.RfcBeneficiario) && !string.IsNullOrEmpty(pp.RfcBeneficiario) && !pago.RfcBeneficiario.ToLower().Trim().Equals(pp.RfcBeneficiario.ToLower().Trim()))
                                continue;
                            importe -= abono;
                            PartidaPagoManagment ppm = new PartidaPagoManagment();
                            pp.IdPagoPartida = ppm.ToSave(connectionString, pp, c, t);
                            // Only lines whose insert returned a positive id are added to the
                            // payment's list.
                            if (pp.IdPagoPartida>0)
                                pago.PartidaPagos.Add(pp);
                        }   
                        else break;
                    }
             
                    // A finished voucher-level pass or a fully applied amount ends the loop;
                    // otherwise the remainder is retried against voucher-level balances.
                    if (isComprobanteConInformacionAlternativa || importe <= 0) break;
                    partidaPagos = null;
                }
                    rst = true;
                // Commits only a transaction this method began; a caller's transaction is left
                // open.
                if (transaction == null && t != null) t.Commit();
            } catch (Exception) {
                // Any failure, including the validation exceptions above, rolls back an owned
                // transaction and is rethrown, so the payment row and its allocations are not
                // kept.
                if (transaction == null && t != null) t.Rollback();
                throw;
            } finally {
                // Only a connection opened here is closed.
                if (connection == null && c != null) c.Close();
            }
            return rst;
        }
     
    }
}
