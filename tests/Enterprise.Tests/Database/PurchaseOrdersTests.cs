/*
 * Stores purchase orders with their receipts, taxes and lines through OrdenCompraManagment, then
 * reads them back by period and by id. It checks that a list refused for one bad order can be sent
 * again whole. It covers payment orders and payments: a payment order with no payments is
 * cancelled, and a payment is cancelled while a user is logged in. The DAOs set new ids on the
 * objects passed to them, and later reads use those ids. The payment test sets the static
 * logged-in user on EmpresaSingleton and clears it in finally.
 */
using System;
using System.Collections.Generic;
using pymeClient.entities.dao.OrdenesCompra;
using pymeClient.entities.orm.OrdenesCompra;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Purchase orders: an order with its supplier's receipt and tax stored, read back by period and by id.</summary>
    public class PurchaseOrdersTests
    {
        [Fact]
        public void AnOrderWithItsReceiptIsStoredAndReadBack()
        {
            using (var db = TestDatabase.Empresa("purchase_orders"))
            {
                // The receipt's amounts add up: a subtotal of 1000 plus 16% IVA of 160 gives the
                // 1160 of BuenoPor, TotalBuenoPor and the order's Total.
                var comprobante = new OrdenCompraComprobante
                {
                    RfcBeneficiario = "AAA010101AAA", RazonSocialBeneficiario = "PAPELERA DEL CENTRO", SubTotalBuenoPor = 1000m, BuenoPor = 1160m,
                    TotalBuenoPor = 1160m, FechaExpedicion = new DateTime(2018, 4, 2), DescripcionComprobante = "PAPELERIA"
                };
                // One transferred tax: 0.16 × 1000 = 160.
                comprobante.Impuestos.Add(new ImpuestoAplicado { Nombre = "IVA", Tasa = 0.16m, IsTrasladado = true, Importe = 160m, BuenoPor = 160m });
                var orden = new OrdenCompra
                {
                    Oc = "OC-2018-001", NumeroTramite = "T-15", FechaElaboracion = new DateTime(2018, 4, 3), Total = 1160m, IdUsuarioRegistro = 1,
                    NombreUsuarioRegistro = "admin", Estatus = TypeEstatusOrdenCompra.Por_Pagar
                };
                orden.Comprobantes.Add(comprobante);
                var dao = new OrdenCompraManagment();
                // Persists takes a list and a progress callback, ignored here, and returns true
                // once the orders are stored.
                Assert.True(dao.Persists(db.ConnectionString, new List<OrdenCompra> { orden }, porcentaje => { }));
                // Persists writes the new id back into the order object.
                Assert.True(orden.IdOrdenCompra > 0);

                var leidas = new List<OrdenCompra>();
                // The period 1 to 30 April 2018 covers the order dated 3 April; rows arrive
                // through the callback page by page with a percentage, so they are gathered into
                // one list.
                dao.ToSelectAllByPeriodo(db.ConnectionString, new DateTime(2018, 4, 1), new DateTime(2018, 4, 30), (porcentaje, pagina) => leidas.AddRange(pagina));
                OrdenCompra leida = Assert.Single(leidas);
                Assert.Equal("OC-2018-001", leida.Oc);
                // With no payments, the amount still to pay equals the total, 1160.
                Assert.Equal(1160m, leida.PorPagar);
                OrdenCompraComprobante leido = Assert.Single(leida.Comprobantes);
                Assert.Equal("AAA010101AAA", leido.RfcBeneficiario);
                // The receipt and its single IVA tax of 160 come back nested under the order.
                Assert.Equal(160m, Assert.Single(leido.Impuestos).Importe);

                // Reading by the id that Persists set returns the same order.
                Assert.Equal("T-15", dao.ToSelectById(db.ConnectionString, orden.IdOrdenCompra).NumeroTramite);
                // A missing order: the DAO hands back an empty one.
                Assert.Equal(0L, dao.ToSelectById(db.ConnectionString, orden.IdOrdenCompra + 100).IdOrdenCompra);
            }
        }

        /// <summary>A list refused for its second order is stored whole when it is sent again with that order put right.</summary>
        [Fact]
        public void AListSentAgainAfterARefusalStoresEveryOrder()
        {
            using (var db = TestDatabase.Empresa("purchase_orders_retry"))
            {
                var lote = new DateTime(2018, 4, 10);
                // This order's processed date is one day after its batch date, while the first
                // order has neither date set.
                var segunda = new OrdenCompra { Oc = "OC-2018-003", Total = 700m, IdUsuarioRegistro = 1, FechaLote = lote, FechaProcesado = lote.AddDays(1) };
                var ordenes = new List<OrdenCompra> { new OrdenCompra { Oc = "OC-2018-002", Total = 500m, IdUsuarioRegistro = 1 }, segunda };
                var dao = new OrdenCompraManagment();
                // The list is refused with a plain Exception.
                Assert.Throws<Exception>(() => dao.Persists(db.ConnectionString, ordenes, porcentaje => { }));

                // The only change before resending is the processed date made equal to the batch
                // date; the same list, first order included, is sent again.
                segunda.FechaProcesado = lote;
                Assert.True(dao.Persists(db.ConnectionString, ordenes, porcentaje => { }));
                // Exactly two rows after the resend: the refused attempt left nothing that the
                // resend doubled.
                Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM cg_ordenescompra")));
            }
        }

        /// <summary>A payment order with no payments is cancelled.</summary>
        [Fact]
        public void APaymentOrderWithoutPaymentsIsCancelled()
        {
            using (var db = TestDatabase.Empresa("payment_orders"))
            {
                var orden = new OrdenPago
                {
                    NumeroOrdenPago = "OP-2018-001", Importe = 1160m, Anio = 2018, FechaRegistro = new DateTime(2018, 4, 3),
                    UnidadAdministrativa = new UnidadAdministrativa { IdUnidadAdministrativa = 1 }
                };
                var dao = new OrdenPagoManagment();
                // ToSave returns the new id and sets it on the order, and the read below uses it.
                Assert.True(dao.ToSave(db.ConnectionString, orden) > 0);
                // No payment refers to this payment order, so cancelling it succeeds.
                Assert.True(dao.ToCancel(db.ConnectionString, orden));
                Assert.True(dao.ToSelectById(db.ConnectionString, orden.IdOrdenPago).IsCancelada);
            }
        }

        /// <summary>
        /// A payment of an order's whole receipt line is spread on that line and saved; cancelled by the logged-in user,
        /// the payment keeps that user's id and name as its canceller.
        /// </summary>
        [Fact]
        public void APaymentCancelledByTheLoggedUserKeepsTheUsersName()
        {
            using (var db = TestDatabase.Empresa("purchase_payments"))
            {
                var ordenPago = new OrdenPago
                {
                    NumeroOrdenPago = "OP-2018-002", Importe = 1160m, Anio = 2018, FechaRegistro = new DateTime(2018, 4, 3),
                    UnidadAdministrativa = new UnidadAdministrativa { IdUnidadAdministrativa = 1 }
                };
                // The payment order must exist before the receipt refers to it by number and by
                // object.
                Assert.True(new OrdenPagoManagment().ToSave(db.ConnectionString, ordenPago) > 0);
                var comprobante = new OrdenCompraComprobante
                {
                    RfcBeneficiario = "AAA010101AAA", RazonSocialBeneficiario = "PAPELERA DEL CENTRO", SubTotalBuenoPor = 1000m, BuenoPor = 1160m,
                    TotalBuenoPor = 1160m, FechaExpedicion = new DateTime(2018, 4, 2), DescripcionComprobante = "PAPELERIA", Op = "OP-2018-002", OrdenPago = ordenPago
                };
                // A single budget line carries the receipt's full 1160.
                comprobante.Partidas.Add(new ComprobantePartida { Importe = 1160m, CodigoPresupuestal = "2111" });
                var orden = new OrdenCompra
                {
                    Oc = "OC-2018-004", FechaElaboracion = new DateTime(2018, 4, 3), Total = 1160m, IdUsuarioRegistro = 1, NombreUsuarioRegistro = "admin",
                    Estatus = TypeEstatusOrdenCompra.Por_Pagar
                };
                orden.Comprobantes.Add(comprobante);
                Assert.True(new OrdenCompraManagment().Persists(db.ConnectionString, new List<OrdenCompra> { orden }, porcentaje => { }));

                // The cancellation's user comes from this static logged-in user, so it is set
                // before the payment is saved and cleared to null in finally, leaving no logged-in
                // user for other tests.
                global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = new global::entities.orm.essentials.Usuario
                {
                    IdPersona = 7, NombreCompleto = "ADMINISTRADOR DEL SISTEMA"
                };
                try
                {
                    var pago = new Pago
                    {
                        Oc = "OC-2018-004", OrdenCompra = orden, Importe = 1160m, FechaPago = new DateTime(2018, 4, 5), ReferenciaPago = "REF-1",
                        NumeroTransferenciaBancaria = "TR-1", RfcBeneficiario = "AAA010101AAA"
                    };
                    var dao = new PagoManagment();
                    // Saving the payment spreads its amount over the receipt's lines.
                    Assert.True(dao.ToSave(db.ConnectionString, pago) > 0);
                    // One line of 1160 and a payment of 1160 give a single partial payment that
                    // takes the whole amount.
                    Assert.Equal(1160m, Assert.Single(pago.PartidaPagos).Abono);

                    // A cancellation note is set on the payment before cancelling it.
                    pago.ObservacionesCancelacion = "Pago duplicado";
                    Assert.True(dao.ToCancel(db.ConnectionString, pago));
                    // The payments table must hold one row, the cancelled payment.
                    object[] cancelado = Assert.Single(db.Query("SELECT IsCancelado, IdUsuarioCancelo, NombreUsuarioCancelo FROM cg_pagos"));
                    // Converting each column makes the check independent of the types the driver
                    // returns; the canceller must be id 7 with the name set on the logged-in user.
                    Assert.Equal(new object[] { true, 7L, "ADMINISTRADOR DEL SISTEMA" }, new object[] { Convert.ToBoolean(cancelado[0]), Convert.ToInt64(cancelado[1]), cancelado[2] });
                }
                finally
                {
                    global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = null;
                }
            }
        }
    }
}
