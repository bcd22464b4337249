/*
 * Creates, reads and recalculates cash-register closings (CorteCajaXpo) for one user and branch on
 * a DevExpress XPO UnitOfWork. ToSelectAndCreateUltimoCorte finds the latest non-cancelled
 * closing, or creates a zero-valued initial one from the user's first login at that branch.
 * RecalculaCorteCaja rebuilds a closing's counts and totals from the payments, sales notes,
 * invoices, orders, deposits, cash inflows, purchases and withdrawals between its FechaDe and
 * FechaHasta. ToSaveXpo then stores it, optionally withdrawing the remaining cash and logging an
 * exit. GetAllForCorte collects the raw records behind a closing window for detailed display, and
 * the TipoPago enum maps payment kinds onto the TTipoPago numbers that the payment filters compare
 * against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.empresarial;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.utils;
using pymeClient.Bc.Facturacion;
// ReSharper disable InconsistentNaming

namespace eEmpresaPyME.entities.dao.empresarial
{
    /// <summary>
    /// Has no fields: every method works on the UnitOfWork it is given, and the writing methods
    /// commit on that session.
    /// </summary>
    class CorteCajaManagementXpo
    {
        public CorteCajaManagementXpo(UnitOfWork session)
        {
            // A new session is connected only when none is given or the given one is disconnected.
            // Its connection is closed and reopened. The session is disposed only if it was
            // created here, so a caller's session is left usable.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Returns true after a single commit, or false once the exception has been handled. With
        /// realizarRetiroEfectivo and a positive EfectivoCaja, the remaining cash is first recorded
        /// as an automatic withdrawal dated at FechaHasta. With salida, an exit login record dated
        /// at FechaCorte is added after the closing is saved.
        /// </summary>
        public bool ToSaveXpo(UnitOfWork sesion, CorteCajaXpo cc, bool salida, bool realizarRetiroEfectivo) {
            try {
                // Example: EfectivoCaja 500, with 2 earlier withdrawals totalling 300, ends as
                // NoRetirosEfe 3, TotalRetirosEfeCaja 800, EfectivoCaja 0 and
                // TotalRetiroEfectivoCorteCaja 500.
                if (cc.EfectivoCaja > 0 & realizarRetiroEfectivo) {
                    // RecalculaCorteCaja matches this exact description text to leave this
                    // withdrawal out of its recount. Changing the text here changes what
                    // recalculation excludes.
                    RetiroEfectivoXpo re = new RetiroEfectivoXpo(sesion) {
                        Sucursal = cc.Sucursal,
                        Usuario = cc.Usuario,
                        IsEliminado = false,
                        Descripcion = "Retiro de Efectivo automático por concepto de Corte de Caja",
                        IsCancelado = false,
                        Monto = cc.EfectivoCaja,
                        UsuAutorizo = cc.Usuario,
                        FechaRetiro = cc.FechaHasta,
                        TypeRetiroEfectivo = TypeRetiroEfectivo.RETIRO_POR_CORTE_CAJA
                    };
                    re.Save();
                    cc.NoRetirosEfe += 1;
                    cc.TotalRetirosEfeCaja += cc.EfectivoCaja;
                    // The amount is added to the withdrawal totals before EfectivoCaja is zeroed,
                    // and re.Monto still holds the withdrawn value for the last assignment.
                    cc.EfectivoCaja = 0;
                    cc.TotalRetiroEfectivoCorteCaja = re.Monto;
                }
                cc.Save();
                if (salida) {
                    RLoginXpo entradaSalida = new RLoginXpo(sesion) {
                        Fecha = cc.FechaCorte,
                        IsEntrada = false,
                        IdUsuario = cc.Usuario.IdPersona,
                        NombreUsuario = cc.Usuario.NombreCompleto,
                        IsSalida = true,
                        IdSucursal = cc.Sucursal.IdSucursal
                    };
                    entradaSalida.Save();
                }
                // One commit covers the withdrawal, the closing and the exit record. If an earlier
                // step throws, this call commits none of them.
                sesion.CommitChanges();
                return true;
            } catch (Exception ex) {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public CorteCajaXpo ToSelectXpo(UnitOfWork sesion, long idcc) {
            // XPO returns null here when no closing has that key.
            return sesion.GetObjectByKey<CorteCajaXpo>(idcc);
        }

        /// <summary>
        /// Returns the latest non-cancelled closing for the user and branch. When none exists, it
        /// creates an initial closing and returns it.
        /// </summary>
        public CorteCajaXpo ToSelectAndCreateUltimoCorte(UnitOfWork sesion, long idUsu, long idsuc)
        {
            // A user id of zero or less returns null without touching the database.
            if (idUsu <= 0) return null;
            try {
                // Only closings that are not cancelled, have both user and branch set, and match
                // both ids are selected in the database query.
                XPCollection<CorteCajaXpo> corteCajas = new XPCollection<CorteCajaXpo>(sesion, sesion.Query<CorteCajaXpo>().TransformExpression(cc => !cc.IsCancelado && cc.Usuario!=null && cc.Usuario.IdPersona == idUsu && cc.Sucursal!=null && cc.Sucursal.IdSucursal==idsuc));
                // Reload makes the collection read its rows from the database at this point
                // instead of relying on already loaded state.
                corteCajas.Reload();
                // The closing with the latest FechaCorte is taken as the current one. An empty
                // collection leads to creating an initial closing.
                CorteCajaXpo cc1 = (from x in corteCajas orderby x.FechaCorte descending select x).FirstOrDefault();
                if (cc1 == null) {
                    // Before the initial closing is created, login records stored with branch 0
                    // are moved to this branch, so the first-login lookup for this branch can find
                    // them.
                    sesion.ExecuteNonQuery("update rlogin set rlogin.IdSucursal = "+ idsuc+ " where rlogin.IdSucursal=0");
                    RLoginXpo rlog = new RLoginManagementXpo(sesion).ObtenPrimerLoginEntradaByUsuarioAndSucursal(sesion,idUsu, idsuc);
                    // With no first login entry, or with a user or branch key that does not load,
                    // no initial closing can be built and null is returned.
                    if (rlog == null) return null;
                    UsuarioXpo usu = sesion.GetObjectByKey<UsuarioXpo>(idUsu);
                    SucursalXpo suc = sesion.GetObjectByKey<SucursalXpo>(idsuc);
                    if (usu == null || suc == null) return null;
                    // The initial closing is dated one second before the first login. For example,
                    // a login at 08:00:00 gives 07:59:59 for FechaCorte, FechaDe and FechaHasta,
                    // so it precedes the login it was built from.
                    DateTime f = rlog.Fecha.AddSeconds(-1);
                    CorteCajaXpo cor = new CorteCajaXpo(sesion)
                    {
                        Sucursal = suc,
                        Usuario = usu,
                        IsCancelado = false,
                        CorteDe = usu,
                        FechaCorte = f,
                        FechaDe = f,
                        FechaHasta = f,
                        Utilidad = 0,
                        EfectivoCaja = 0,
                        NoAbonos = 0,
                        NoCompras = 0,
                        NoFacturas = 0,
                        NoPagosPed = 0,
                        NoRetirosEfe = 0,
                        NoVentas = 0,
                        TotalAbonos = 0,
                        TotalCompras = 0,
                        TotalFacturas = 0,
                        TotalIngresosEfe = 0,
                        TotalPagosPed = 0,
                        TotalRetirosEfeCaja = 0,
                        TotalVenCont = 0,
                        TotalVenCre = 0,
                        TotalVentas = 0,
                        IsInicial = true
                    };
                    // The initial closing is committed at once, so the next call finds it through
                    // the query above and does not create another.
                    cor.Save();
                    sesion.CommitChanges();
                    cc1 = cor;
                }
                return cc1;
            } catch (Exception ex) {
                ExceptionUtil.HandleException(ex, false);
                // On any failure the exception is handled, the session's transaction is rolled
                // back and the method returns null.
                sesion.RollbackTransaction();
            }
            return null;
        }

        public List<CorteCajaXpo> ToSelectAllByFechaUsuSuc(UnitOfWork sesion, DateTime fIni, DateTime fFin, long usu, long suc)
        {

            // Both bounds are widened to whole days. A range from any time on day A to any time on
            // day B covers A 00:00:00 through B 23:59:59.
            fIni = new DateTime(fIni.Year, fIni.Month, fIni.Day, 0, 0, 0);
            fFin = new DateTime(fFin.Year, fFin.Month, fFin.Day, 23, 59, 59);
            XPCollection<CorteCajaXpo> corteCajas = new XPCollection<CorteCajaXpo>(sesion, sesion.Query<CorteCajaXpo>().TransformExpression(cc => cc.FechaCorte >= fIni && cc.FechaCorte <= fFin));
            corteCajas.Reload();
            // A user or branch id of zero or less means no filter on that field. A positive id
            // appends its condition to the collection's criteria text with AND.
            if (usu > 0)
                corteCajas.CriteriaString += " AND " + sesion.Query<CorteCajaXpo>().TransformExpression(cc => cc.Usuario != null && cc.Usuario.IdPersona==usu);
            if (suc > 0)
                corteCajas.CriteriaString += " AND " + sesion.Query<CorteCajaXpo>().TransformExpression(cc => cc.Sucursal != null && cc.Sucursal.IdSucursal == suc);

            // The list is returned newest first by FechaCorte.
            return (from c in corteCajas orderby c.FechaCorte descending select c).ToList();
        }
        /// <summary>
        /// Recalcula los datos en cuanto a tipos de pago, totales y numeracion de operaciones
        /// </summary>
        public CorteCajaXpo RecalculaCorteCaja(UnitOfWork sesion, CorteCajaXpo corteOriginal)
        {
            // Updates the given closing in place for its own user, branch and FechaDe–FechaHasta
            // window, commits, and returns the same object. On an exception it rolls back, reports
            // the error and still returns the object as it stands.
            try {
                // Reload restores the stored values first, so the recalculation does not build on
                // unsaved in-memory edits.
                corteOriginal.Reload();
                // A null or disconnected session is replaced by a new explicit connection. All
                // lookups below and the final commit use that new session.
                if (sesion == null || !sesion.IsConnected)
                    sesion = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);

                List<PagoXpo> pagos = new PagoManagementXpo(sesion).ToSelectAllForCorteByFechaUsuarioSuc(corteOriginal.FechaDe, corteOriginal.FechaHasta, corteOriginal.Usuario.IdPersona, corteOriginal.Sucursal.IdSucursal);
                // Every payment sum below uses Monto minus Cambio, the net amount kept. For
                // example, 200 handed over for a 150 sale with 50 change counts as 150.
                List<PagoXpo> pagosRemision = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.REMISION);

                // Cash takes both CONTADO and ANTICIPO payments. The other methods each match one
                // TipoPago value.
                decimal TotalMtEfectivoRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.CONTADO || x.TTipoPago == (int)TipoPago.ANTICIPO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtChequeRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.CHEQUES).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTarjetaRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.TARJETA_CREDITO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtValeRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.VALE).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTransferenciaRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.TRANSFERENCIA).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtOtroRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.OTRO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtNoDefinidoRemision = pagosRemision.FindAll(x => x.TTipoPago == (int)TipoPago.NO_DEFINIDO).Sum(x => x.Monto - x.Cambio);


                List<PagoXpo> pagosPedidos = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.PEDIDO);
                // Order payments are the only group that also sums CREDITO payments. That sum
                // feeds only TotalPagosPed, not any payment-method total.
                decimal TotalMtEfectivoPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.CONTADO || x.TTipoPago == (int)TipoPago.ANTICIPO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtCreditoPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.CREDITO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtChequePedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.CHEQUES).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTarjetaPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.TARJETA_CREDITO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtValePedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.VALE).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTransferenciaPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.TRANSFERENCIA).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtOtroPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.OTRO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtNoDefinidoPedidos = pagosPedidos.FindAll(x => x.TTipoPago == (int)TipoPago.NO_DEFINIDO).Sum(x => x.Monto - x.Cambio);
                // This value is provisional: TotalPagosPed is assigned again after the orders are
                // counted, from the per-type order sums.
                corteOriginal.TotalPagosPed = pagosPedidos.Sum(x => x.Monto - x.Cambio);

                List<PagoXpo> pagosFacturasCfdi = pagos.FindAll(x => x.PagoA == (int) TipoPagoA.FACTURA_CFDI);
                List<PagoXpo> pagosNotaVentaCfdi = pagos.FindAll(x => x.PagoA == (int) TipoPagoA.NOTA_VENTA_CFDI);
                List<PagoXpo> pagosEstadoCuenta = pagos.FindAll(x => x.PagoA == (int) TipoPagoA.ESTADO_CUENTA_CFDI || x.PagoA == (int) TipoPagoA.FACTURA_CFDI || x.PagoA == (int) TipoPagoA.NOTA_VENTA_CFDI);
                // The per-type sums over this pooled list of statement, invoice and sales-note
                // payments are the third term of each payment-method total below.
                decimal TotalMtEfectivoFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.CONTADO || x.TTipoPago == (int)TipoPago.ANTICIPO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtChequeFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.CHEQUES).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTarjetaFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.TARJETA_CREDITO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtValeFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.VALE).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtTransferenciaFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.TRANSFERENCIA).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtOtroFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.OTRO).Sum(x => x.Monto - x.Cambio);
                decimal TotalMtNoDefinidoFacturas = pagosEstadoCuenta.FindAll(x => x.TTipoPago == (int)TipoPago.NO_DEFINIDO).Sum(x => x.Monto - x.Cambio);
                // This starts from account-statement, invoice and sales-note payments, all of
                // which are added to the totals.
                corteOriginal.TotalFacturas = pagosEstadoCuenta.Sum(x => x.Monto - x.Cambio);


                // Each payment-method total adds the sales-note, order and invoice groups. For
                // example, cash of 100, 50 and 30 gives TotalMtEfectivo 180, before unpaid cash
                // sales notes are added below.
                corteOriginal.TotalMtEfectivo = TotalMtEfectivoRemision + TotalMtEfectivoPedidos + TotalMtEfectivoFacturas;
                corteOriginal.TotalMtTarjeta = TotalMtTarjetaRemision + TotalMtTarjetaPedidos + TotalMtTarjetaFacturas;
                corteOriginal.TotalMtCheque = TotalMtChequeRemision + TotalMtChequePedidos + TotalMtChequeFacturas;
                corteOriginal.TotalMtVale = TotalMtValeRemision + TotalMtValePedidos + TotalMtValeFacturas;
                corteOriginal.TotalMtTransferencia = TotalMtTransferenciaRemision + TotalMtTransferenciaPedidos + TotalMtTransferenciaFacturas;
                corteOriginal.TotalMtOtro = TotalMtOtroRemision + TotalMtOtroPedidos + TotalMtOtroFacturas;
                corteOriginal.TotalMtNoDefinido = TotalMtNoDefinidoRemision + TotalMtNoDefinidoPedidos + TotalMtNoDefinidoFacturas;


                var remisiones = new RemisionManagementXpo(sesion).ToSelectAllForCorte(corteOriginal.FechaDe, corteOriginal.FechaHasta, corteOriginal.Usuario.IdPersona, corteOriginal.Sucursal.IdSucursal, sesion);
                if (remisiones != null)
                {
                    // Sales notes are counted by IsCredito. TotalVenCre is reset because both the
                    // loop below and the invoice loop add to it.
                    corteOriginal.NoVentas = remisiones.FindAll(x => x.IsCredito == false).Count;
                    corteOriginal.NoVentasCre = remisiones.FindAll(x => x.IsCredito).Count;
                    corteOriginal.TotalVenCre = 0;
                    foreach (RemisionXpo cfd in remisiones)
                    {
                        // A sales note that has payments adds nothing here, since its payments
                        // were already summed above. An unpaid one adds its Total to TotalVenCre
                        // if it is on credit, otherwise to TotalMtEfectivo.
                        if (cfd.Pagos != null && cfd.Pagos.Count > 0)
                        {
                        }
                        else if (cfd.IsCredito)
                            corteOriginal.TotalVenCre += cfd.Total;
                        else
                            corteOriginal.TotalMtEfectivo += cfd.Total;
                    }
                }
                // Invoices are counted only in Cfd and Cfdi configurations. Repeco and Cbb skip
                // them, and any other value shows a warning, after which recalculation still
                // continues.
                switch (EmpresaSingleton.Configuracion.TipoSoft)
                {
                    case (int)TipoSoftware.Repeco:
                        break;
                    case (int)TipoSoftware.Cbb:
                        break;
                    case (int)TipoSoftware.Cfd:
                    case (int)TipoSoftware.Cfdi:
                        var cfds = new facturacion.FeCfdiManagementXpo(sesion).ToSelectAllFacturaCfdiForCorte(corteOriginal.Usuario.IdPersona, corteOriginal.Sucursal.IdSucursal, corteOriginal.FechaDe, corteOriginal.FechaHasta, sesion);
                        if (cfds != null)
                        {
                            // NoFacturas counts every invoice returned, including cancelled ones,
                            // because it is taken before the loop filters them.
                            corteOriginal.NoFacturas = cfds.Count;
                            foreach (FeCfdiXpo cfd in cfds)
                            {
                                // An invoice adds its Total only if it is not cancelled, has no
                                // payments and has CuentaCorte set. It goes to TotalVenCre when on
                                // credit, otherwise to TotalFacturas on top of the invoice
                                // payments.
                                if (cfd.StatusComprobante == TypeStatusComprobante.CANCELADO)
                                    continue;
                                if (cfd.Pagos != null && cfd.Pagos.Count > 0) {
                                    continue;
                                }
                                if (cfd.CuentaCorte == false)
                                {
                                    continue;
                                }
                                if (cfd.IsCredito)
                                    corteOriginal.TotalVenCre += cfd.Total;
                                else
                                    corteOriginal.TotalFacturas += cfd.Total;
                            }
                        }
                        break;
                    default:
                        XtraMessageBox.Show("Su archivo de configuración esta dañado, consulte al administrador.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }

                var pedidos = new PedidoManagementXpo(sesion).GetAllPedidosForCorte(corteOriginal.Usuario.IdPersona, corteOriginal.Sucursal.IdSucursal, corteOriginal.FechaDe, corteOriginal.FechaHasta, sesion);
                corteOriginal.NoPedidos = pedidos.Count;
                // The final TotalPagosPed adds every per-type order sum, credit included. For
                // example, 300 cash, 200 credit and 100 card give 600.
                corteOriginal.TotalPagosPed = TotalMtEfectivoPedidos + TotalMtCreditoPedidos + TotalMtChequePedidos + TotalMtTarjetaPedidos + TotalMtValePedidos + TotalMtTransferenciaPedidos + TotalMtOtroPedidos + TotalMtNoDefinidoPedidos;


                var abonos = new AbonoManagementXpo(sesion).ToSelectAllAbonosForCorte(corteOriginal.Usuario.IdPersona, corteOriginal.Sucursal.IdSucursal, corteOriginal.FechaDe, corteOriginal.FechaHasta, sesion);
                if (abonos != null)
                {
                    // When a lookup returns null, the deposit and cash-inflow fields keep the
                    // values they had after Reload.
                    corteOriginal.NoAbonos = abonos.Count;
                    corteOriginal.TotalAbonos = abonos.Sum(x => x.Monto);
                }
                var ingresos = new IngresoEfectivoManagementXpo(sesion).ToSelectAllIngresoEfecForCorte(corteOriginal.Sucursal.IdSucursal, corteOriginal.Usuario.IdPersona, corteOriginal.FechaDe, corteOriginal.FechaHasta);
                if (ingresos != null)
                {
                    corteOriginal.NoIngresosEfe = ingresos.Count;
                    corteOriginal.TotalIngresosEfe = ingresos.Sum(x => x.Monto);
                }

                // Purchase totals are set from the first purchase model, and the second model's
                // purchases are added on top. TotalCompras is recomputed as cash plus credit after
                // each step.
                List<CompraXpo> compras = new CompraManagementXpo(sesion).ToSelectAllForCorte(corteOriginal.FechaDe, corteOriginal.FechaHasta, corteOriginal.Sucursal.IdSucursal, corteOriginal.Usuario.IdPersona, sesion);
                if (compras != null) {
                    corteOriginal.NoCompras = compras.Count;
                    corteOriginal.TotalComprasCont = compras.FindAll(x => !x.IsCredito).Sum(x => x.Total);
                    corteOriginal.TotalComprasCre = compras.FindAll(x => x.IsCredito).Sum(x => x.Total);
                    corteOriginal.TotalCompras = corteOriginal.TotalComprasCont + corteOriginal.TotalComprasCre;
                }

                var comprasV2 = new CompraManagementXpoV2(sesion).ToSelectAllForCorte(corteOriginal.FechaDe, corteOriginal.FechaHasta, corteOriginal.Sucursal.IdSucursal, corteOriginal.Usuario.IdPersona);
                if (comprasV2 != null) {
                    corteOriginal.NoCompras += comprasV2.Count;
                    corteOriginal.TotalComprasCont += comprasV2.FindAll(x => !x.IsCredito).Sum(x => x.Total);
                    corteOriginal.TotalComprasCre += comprasV2.FindAll(x => x.IsCredito).Sum(x => x.Total);
                    corteOriginal.TotalCompras = corteOriginal.TotalComprasCont + corteOriginal.TotalComprasCre;
                }


                // The four withdrawal buckets are zeroed so the loop rebuilds them from scratch.
                // Running the recalculation again therefore does not double them.
                corteOriginal.TotalRetirosEfeCaja = 0;
                corteOriginal.TotalRetirosEfePagoProv = 0;
                corteOriginal.TotalRetirosEfeDevolucionMerma = 0;
                corteOriginal.TotalRetirosEfeGasto = 0;

                var retiros = new RetiroEfectivoManagementXpo(sesion).ToSelectAllForCorte(corteOriginal.FechaDe, corteOriginal.FechaHasta, corteOriginal.Sucursal.IdSucursal, corteOriginal.Usuario.IdPersona, sesion);
                if (retiros != null)
                {
                    string cadautoPP = "Retiro de efectivo automático por concepto de pago a proveedor";
                    string cadautoDM = "Retiro de efectivo automático, por concepto de devolución de productos.";
                    string cadautoCompra = "Retiro de efectivo automático, por concepto de compra de producto";

                    // The automatic closing withdrawal that ToSaveXpo creates is removed by its
                    // case-sensitive description, along with any zero-amount withdrawal, so a
                    // closing does not count its own cash-out.
                    retiros.RemoveAll(x => x.Descripcion.Contains("Retiro de Efectivo automático por concepto de Corte de Caja") || x.Monto == 0);

                    // NoRetirosEfe counts only the withdrawals that remain after that removal.
                    corteOriginal.NoRetirosEfe = retiros.Count;
                    foreach (RetiroEfectivoXpo r in retiros)
                    {
                        // A typed withdrawal goes to its matching bucket. An untyped one falls to
                        // the default branch, where its automatic description decides its bucket;
                        // any other description counts as a plain cash withdrawal.
                        switch (r.TypeRetiroEfectivo) {
                            case TypeRetiroEfectivo.RETIRO_CAJA:
                                corteOriginal.TotalRetirosEfeCaja += r.Monto;
                                break;
                            case TypeRetiroEfectivo.PAGO_PROVEEDDOR:
                                corteOriginal.TotalRetirosEfePagoProv += r.Monto;
                                break;
                            case TypeRetiroEfectivo.DEVOLUCION:
                                corteOriginal.TotalRetirosEfeDevolucionMerma += r.Monto;
                                break;
                            case TypeRetiroEfectivo.PAGO_GASTO:
                                corteOriginal.TotalRetirosEfeGasto += r.Monto;
                                break;
                            default:
                                if (r.Descripcion.Contains(cadautoDM))
                                {
                                    corteOriginal.TotalRetirosEfeDevolucionMerma += r.Monto;
                                    // Inside the switch, continue moves on to the next withdrawal,
                                    // which here has the same effect as break.
                                    continue;
                                }
                                if (r.Descripcion.Contains(cadautoCompra) || r.Descripcion.Contains(cadautoPP))
                                {
                                    corteOriginal.TotalRetirosEfePagoProv += r.Monto;
                                    continue;
                                }
                                corteOriginal.TotalRetirosEfeCaja += r.Monto;
                                break;
                        }
                    }
                }
                // Expected cash on hand is net cash received plus cash inflows plus deposits,
                // minus withdrawals. For example, 1000 + 200 + 300 − 400 gives 1100.
                corteOriginal.EfectivoCaja = corteOriginal.TotalMtEfectivo + corteOriginal.TotalIngresosEfe + corteOriginal.TotalAbonos - corteOriginal.GetTotalRetirosEfectivo;
                sesion.CommitChanges();
            } catch (Exception ex) {
                // The rollback runs before the exception is reported. The corteOriginal returned
                // below may already hold some recalculated values.
                sesion.RollbackTransaction();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }            
            return corteOriginal;
        }

        /// <summary>
        /// Runs a query text stored as a resource, with the parameters fini, ffin, idusuario and
        /// idsucursal. The first column of the first row is parsed as a decimal; a null result set
        /// or null value leaves the result at 0.
        /// </summary>
        public decimal GetTotalVentasCredito(UnitOfWork sesion, DateTime fIni, DateTime fFin, long idUsuario, long idSucursal)
        {
            decimal retorno = 0;
            string strQuery = Torrivia.eEmpresaPyMEKernel.Properties.Resources.GetTotalVentasCredito;
            string[] parametros = {"fini", "ffin", "idusuario", "idsucursal"};
            object[] pValues = { fIni, fFin, idUsuario, idSucursal };

            SelectedData datos = sesion.ExecuteQuery(strQuery, parametros, pValues);
            if (datos.ResultSet != null && datos.ResultSet.Length != 0 && datos.ResultSet[0].Rows != null &&
                datos.ResultSet[0].Rows[0] != null && datos.ResultSet[0].Rows[0].Values != null &&
                datos.ResultSet[0].Rows[0].Values[0] != null)
                retorno = decimal.Parse(datos.ResultSet[0].Rows[0].Values[0].ToString());
            return retorno;
        }

        public ObjCorteCajaDetallado GetAllForCorte(UnitOfWork session, DateTime fIni, DateTime fFin, long idUsuario, long idSucursal)
        {
            // Only gathers the records of the closing window and computes no totals. The caller
            // receives payments, per-payment sales and orders, deposits, inflows, purchases of
            // both models, withdrawals and invoices.
            ObjCorteCajaDetallado detalleFacturacion = new ObjCorteCajaDetallado();
            detalleFacturacion.FechaInicial = fIni;
            detalleFacturacion.FechaFinal = fFin;
            // A payment is kept when it is dated in the range, not cancelled, and tied to a
            // non-deleted document or order that was not cancelled inside the range. A
            // cancellation before fIni or after fFin does not exclude it.
            XPCollection<PagoXpo> pagos = new XPCollection<PagoXpo>(session, session.Query<PagoXpo>().TransformExpression(p => p.Fecha >= fIni && p.Fecha <= fFin && p.IsCancelado == false && ((p.Comprobante != null && p.Comprobante.IsEliminado == false && (p.Comprobante.FechaCancelacion == null || p.Comprobante.FechaCancelacion < fIni || p.Comprobante.FechaCancelacion > fFin)) || (p.Pedido != null && p.Pedido.IsEliminada == false && (p.Pedido.FechaCancelacion == null || p.Pedido.FechaCancelacion < fIni || p.Pedido.FechaCancelacion > fFin)))));
            // Only the payment list drops the user or branch filter when the id is zero or less.
            // The lists built further down always filter on both ids.
            if (idUsuario > 0)
                pagos.CriteriaString += " AND " + session.Query<PagoXpo>().TransformExpression(p => p.IdUsuario == idUsuario);
            if (idSucursal > 0)
                pagos.CriteriaString += " AND " + session.Query<PagoXpo>().TransformExpression(p => p.IdSucursal == idSucursal);
            // The appended criteria are in place before this Reload, so the loaded list reflects
            // them.
            pagos.Reload();
            detalleFacturacion.Pagos = pagos.ToList();
            List<ComprobanteAux> ventas = new List<ComprobanteAux>();
            // Each payment produces its own sale entry carrying only that payment. A document paid
            // in two payments therefore appears twice, and SucursalString holds the payment's
            // TipoPago.
            foreach (var p in detalleFacturacion.Pagos.FindAll(x => x.Comprobante != null))
            {
                ventas.Add(new ComprobanteAux
                {
                    IdComprobante = p.Comprobante.IdComprobante,
                    Total = p.Comprobante.Total,
                    FechaExpedicion = p.Comprobante.FechaExpedicion,
                    FechaCancelacion = p.Comprobante.FechaCancelacion,
                    UsuCancelo = p.Comprobante.UsuCancelo,
                    IsCredito = p.Comprobante.IsCredito,
                    IsCancelado = p.Comprobante.IsCancelado,
                    ClaveMetodoPagoSat = p.Comprobante.ClaveMetodoPagoSat,
                    ClaveFormaPagoSat = p.Comprobante.ClaveFormaPagoSat,
                    Cliente = p.Comprobante.Cliente,
                    Pagos = { p },
                    IsEliminado = p.Comprobante.IsEliminado,
                    Moneda = p.Comprobante.Moneda,
                    SucursalString = p.TipoPago,
                    ClaveUsoCfdiSat = p.Comprobante.ClaveMetodoPagoSat
                });
            }
            detalleFacturacion.Ventas = ventas;

            List<PedidoAux> pedidos = new List<PedidoAux>();
            // Orders follow the same one-entry-per-payment pattern, using the order's own id,
            // folio and cancellation fields.
            foreach (var p in detalleFacturacion.Pagos.FindAll(x => x.Pedido != null))
            {
                pedidos.Add(new PedidoAux
                {
                    IdComprobante = p.Pedido.IdPedido,
                    Total = p.Pedido.Total,
                    FechaExpedicion = p.Pedido.FechaExpedicion,
                    FechaCancelacion = p.Pedido.FechaCancelacion,
                    IsCancelado = p.Pedido.IsCancelada,
                    ClaveMetodoPagoSat = p.Pedido.ClaveMetodoPagoSat,
                    ClaveFormaPagoSat = p.Pedido.ClaveFormaPagoSat,
                    Cliente = p.Pedido.Cliente,
                    Pagos = { p },
                    IsPagado = p.Pedido.IsPagado,
                    IsEntregado = p.Pedido.IsEntregado,
                    IsEliminado = p.Pedido.IsEliminada,
                    FolioString = p.Pedido.FolioString,
                    UsuCancelo = p.Pedido.UsuarioCan,
                    Moneda = p.Pedido.Moneda,
                    SucursalString = p.TipoPago,
                    ClaveUsoCfdiSat = p.Pedido.ClaveUsoCfdiSat
                });
            }
            detalleFacturacion.Pedido = pedidos;

            // For deposits, inflows, purchases and withdrawals, records cancelled inside the range
            // are excluded and those cancelled outside it are kept.
            detalleFacturacion.Abonos = (new XPCollection<AbonoXpo>(session, session.Query<AbonoXpo>().TransformExpression(p => p.Fecha >= fIni && p.Fecha <= fFin && p.Usuario.IdPersona == idUsuario && p.Sucursal.IdSucursal == idSucursal && (p.FechaCan == null || p.FechaCan < fIni || p.FechaCan > fFin)))).ToList();
            detalleFacturacion.Ingresos = (new XPCollection<IngresoEfectivoXpo>(session, session.Query<IngresoEfectivoXpo>().TransformExpression(i => i.FechaIngreso >= fIni && i.FechaIngreso <= fFin && i.Usuario.IdPersona == idUsuario && i.Sucursal.IdSucursal == idSucursal && (i.FechaCan == null || i.FechaCan < fIni || i.FechaCan > fFin)))).ToList();
            detalleFacturacion.ComprasV1 = (new XPCollection<CompraXpo>(session, session.Query<CompraXpo>().TransformExpression(c => c.FechaCompra >= fIni && c.FechaCompra <= fFin && c.Usuario.IdPersona == idUsuario && c.Sucursal.IdSucursal == idSucursal && (c.FechaCancelacion == null || c.FechaCancelacion < fIni || c.FechaCancelacion > fFin)))).ToList();
            detalleFacturacion.ComprasV2 = (new XPCollection<CompraXpoV2>(session, session.Query<CompraXpoV2>().TransformExpression(c => c.FechaRegistro >= fIni && c.FechaRegistro <= fFin && c.UsuarioRegistro.IdPersona == idUsuario && c.SucursalCompra.IdSucursal == idSucursal && (c.FechaRegistro == null || c.FechaRegistro < fIni || c.FechaRegistro > fFin)))).ToList();
            detalleFacturacion.Retiros = (new XPCollection<RetiroEfectivoXpo>(session, session.Query<RetiroEfectivoXpo>().TransformExpression(r => r.FechaRetiro >= fIni && r.FechaRetiro <= fFin && r.Usuario.IdPersona == idUsuario && r.Sucursal.IdSucursal == idSucursal && (r.FechaCan == null || r.FechaCan < fIni || r.FechaCan > fFin)))).ToList();
            // Invoices come from CfdBc, filtered by branch, user, the company RFC in upper case
            // and the range, limited to emitted CFDIs that apply to the closing.
            detalleFacturacion.Facturas = new CfdBc().ToSelectAllCfdsFromTypeParaCorte(idSucursal, idUsuario, EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper(), fIni, fFin, CFDIType.CfdiEmitidoAplicaCorte, null);
            return detalleFacturacion;
        }
    }

    /// <summary>
    /// Medio de pago con que el corte agrupa los pagos (el número de PagoXpo.TTipoPago, como TTipoPago:
    /// 1 efectivo, 2 crédito, 3 el anticipo que se cuenta como efectivo, 4 tarjeta, 5 cheque, 6 vale,
    /// 7 transferencia, 8 otro).
    /// </summary>
    public enum TipoPago
    {
        NO_DEFINIDO = TTipoPago.NoEspecificado,
        CONTADO = TTipoPago.Efectivo,
        CREDITO = TTipoPago.Credito,
        /// <summary>
        /// ANTICIPO shares its number with TTipoPago.Dolares. Payments stored with that number are
        /// therefore summed as cash wherever RecalculaCorteCaja counts ANTICIPO.
        /// </summary>
        ANTICIPO = TTipoPago.Dolares,
        TARJETA_CREDITO = TTipoPago.Tarjeta_Credito,
        CHEQUES = TTipoPago.Cheque,
        VALE = TTipoPago.Vale,
        TRANSFERENCIA = TTipoPago.TransferenciaElect,
        OTRO = TTipoPago.Otro
    }
}
