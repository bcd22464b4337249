/*
 * Saves, cancels, queries and prints sales notes through XPO sessions passed in by the caller, and
 * the class keeps no state between calls. Saving and cancelling run inside the given session's
 * transaction: they take the server time, adjust inventory when the configuration enables it, and
 * change the sale, its payments and the client's debt. They then commit, or roll back on any
 * failure. The date queries share one criteria builder and differ only in the invoicing filter
 * applied afterwards. Two static delegates serve other modules and open their own sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using EempresaHospedaje.entities.orm;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.Ticket;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using static eEmpresaPyME.utils.Auxiliares;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Notas de venta (remisiones): guardarlas con sus productos y pagos (restando el inventario cuando la
    /// configuración lo usa), cancelarlas, consultarlas para los cortes y los reportes, e imprimirlas.
    /// </summary>
    public class RemisionManagementXpo
    {
        /// <summary>
        /// The constructor stores nothing. When the given session is missing or not connected, it
        /// opens a new one from the global configuration only to close and reopen its connection,
        /// then disposes it. A connected session has its own connection closed and reopened.
        /// </summary>
        public RemisionManagementXpo(UnitOfWork session)
        {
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
        /// Guarda la venta: fecha del servidor, inventario (si se usa), la remisión con sus productos y pagos, y la
        /// deuda del cliente cuando es a crédito. Devuelve null si algo falla, con el inventario devuelto.
        /// </summary>
        public RemisionXpo ToSaveAuxXpo(RemisionAux remAux, List<ProductovendidoAux> listaAux, List<PagoAuxPagVen> listaPagoAuxVen,
            ExplicitUnitOfWork session, DevExpress.XtraEditors.LabelControl avisos = null)
        {
            // Records whether stock was already subtracted, so the catch block returns stock only
            // in that case.
            var inventarioReducido = false;
            try
            {
                Aviso(avisos, "Obteniendo fecha servidor ...");
                // The server's time, not the local clock, stamps the sale and its payments and
                // becomes the client's last purchase date.
                var fecha = MysqlFun.GetFechaFromMySql(session);
                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    Aviso(avisos, "Actualizando Inventario ...");
                    // Stock is subtracted before the sale is built. If that fails, the transaction
                    // is rolled back and null is returned without creating the sale.
                    if (!new AlmacenManagementXpo(session).RestarProductoFromAlmacen(listaAux, remAux.Sucursal.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    inventarioReducido = true;
                }

                Aviso(avisos, "Almacenando venta ...");
                // The header amounts are copied from remAux as given. Only Utilidad is computed
                // here, as the sum of the products' utilities.
                var remision = new RemisionXpo(session)
                {
                    Cliente = remAux.Cliente,
                    Sucursal = remAux.Sucursal,
                    Usuario = remAux.UsuarioXpo,
                    UsuAutorizo = remAux.UsuAutorizo,
                    FechaExpedicion = fecha,
                    FechaCredito = remAux.FechaCredito,
                    SubTotal = remAux.SubTotal,
                    Descuento = remAux.Descuento,
                    DescGral = remAux.DescGral,
                    Iva = remAux.Iva,
                    Ieps = remAux.Ieps,
                    TasaIva = remAux.TasaIva,
                    Total = remAux.Total,
                    Pago = remAux.Pago,
                    Cambio = remAux.Cambio,
                    Saldo = remAux.Saldo,
                    TipoCambio = remAux.TipoCambio,
                    Moneda = remAux.Moneda,
                    FPago = remAux.FPago,
                    DescPago = remAux.DescPago,
                    MetodoDePago = remAux.MetodoDePago,
                    IsCredito = remAux.IsCredito,
                    IsPagado = remAux.IsPagado,
                    CuentaCorte = remAux.CuentaCorte,
                    Utilidad = listaAux.Sum(x => x.Utilidad)
                };
                // Products and payments are turned into objects of the same session and attached
                // to the sale, so the one commit below stores them together.
                foreach (var productoVendido in ConviertePvAux(listaAux, session))
                    remision.ProductosVendidos.Add(productoVendido);
                foreach (var pago in CrearListaPago(listaPagoAuxVen, fecha, session))
                    remision.Pagos.Add(pago);
                if (remision.Cliente != null)
                {
                    remision.Cliente.FechaUltComp = fecha;
                    // On credit, the client's debt grows by what was left unpaid: total minus paid
                    // plus change. A total of 500 with 200 paid and no change adds 300, while 600
                    // paid with 100 change adds 0.
                    if (remision.IsCredito) remision.Cliente.DeudaAct += remision.Total - remision.Pago + remision.Cambio;
                }
                remision.Save();
                // This commit ends the caller's transaction, so a caller that changes the sale
                // afterwards has to commit again.
                session.CommitChanges();
                return remision;
            }
            catch (Exception e)
            {
                // Changes are dropped and the transaction is rolled back. Stock is returned only
                // if it had been subtracted. Every error is handed to the kernel's exception
                // handler and ends in null.
                session.DropChanges();
                session.RollbackTransaction();
                if (inventarioReducido)
                    new AlmacenManagementXpo(session).SumarProductoFromAlmacen(listaAux, remAux.Sucursal.IdSucursal, session);
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return null;
            }
        }

        /// <summary>
        /// Guarda en la base central una venta hecha sin conexión, ya armada con sus productos y pagos.
        /// </summary>
        public bool ToSaveXpoFromOffLine(RemisionXpo venta, UnitOfWork session)
        {
            try
            {
                // The sale arrives fully built, so only stock and debt are touched here. Stock is
                // subtracted from the sale's own persisted products through the Per variant, and a
                // failure rolls back and returns false.
                if (EmpresaSingleton.Configuracion.UsaIventarios &&
                    !new AlmacenManagementXpo(session).RestarProductoFromAlmacenPer(venta.ProductosVendidos, venta.Sucursal.IdSucursal, session))
                {
                    session.RollbackTransaction();
                    return false;
                }
                // Uses the same debt rule as the online save: total minus paid plus change.
                if (venta.IsCredito && venta.Cliente != null) venta.Cliente.DeudaAct += venta.Total - venta.Pago + venta.Cambio;
                venta.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Any exception drops the changes, rolls back and returns false after the handler
                // has processed it.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;
            }
        }

        /// <summary>
        /// Cancela la venta: devuelve los productos al inventario, cancela sus pagos (su suma queda en cambio, el
        /// dinero que se regresa) y quita de la deuda del cliente lo que quedaba a crédito.
        /// </summary>
        public bool CancelarRemision(RemisionXpo remision, UsuarioXpo usuario, UsuarioXpo usuarioAutorizo, ref decimal cambio)
        {
            // The sale's session must be a UnitOfWork, because otherwise the cast throws before
            // the try block starts.
            var session = (UnitOfWork)remision.Session;
            try
            {
                var fecha = MysqlFun.GetFechaFromMySql(session);
                remision.ReloadF();
                // Sold products go back to stock first. If that fails, nothing else on the sale
                // changes and false is returned.
                if (EmpresaSingleton.Configuracion.UsaIventarios &&
                    !new AlmacenManagementXpo(session).SumarProductoFromAlmacen(remision.ProductosVendidos.Cast<ProductovendidoXpo>().ToList(), remision.Sucursal.IdSucursal, session))
                {
                    session.RollbackTransaction();
                    return false;
                }
                // The balance is read before the payments are marked cancelled, so the debt
                // reduction uses the balance as the sale stood.
                var saldo = remision.GetSaldo;
                // cambio is reset and then adds up every payment that is still active, skipping
                // those cancelled earlier. Payments of 100 and 50 give 150 to hand back.
                cambio = 0;
                foreach (var pago in remision.Pagos.Cast<PagoXpo>().Where(p => !p.IsCancelado))
                {
                    pago.IsCancelado = true;
                    cambio += pago.GetTotal;
                }
                if (remision.IsCredito && remision.Cliente != null)
                {
                    remision.Cliente.DeudaAct -= saldo;
                    // The debt is clamped at zero. A debt of 200 minus a balance of 300 ends at 0,
                    // not at -100.
                    if (remision.Cliente.DeudaAct < 0) remision.Cliente.DeudaAct = 0;
                }
                remision.IsCancelado = true;
                remision.StatusComprobante = TypeStatusComprobante.Cancelado;
                remision.FechaCancelacion = fecha;
                remision.UsuCancelo = usuario;
                remision.UsuAutorizo = usuarioAutorizo;
                // The sale's cancellation fields and the payment flags are stored in one commit.
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Any exception undoes the session's changes and returns false.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;
            }
        }

        /// <summary>
        /// Ventas de un usuario (0, todos) en una sucursal entre dos fechas, sin las canceladas ni eliminadas.
        /// </summary>
        public List<RemisionXpo> ToSelectAllForCorte(DateTime fechaDe, DateTime fechaHasta, long idUsuario, long idSucursal, UnitOfWork session)
        {
            // Both bounds are inclusive and used with their times exactly as given, unlike
            // Consulta, which widens them to whole days.
            var remisiones = new XPCollection<RemisionXpo>(session, CriteriaOperator.And(
                new BinaryOperator("FechaExpedicion", fechaDe, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("FechaExpedicion", fechaHasta, BinaryOperatorType.LessOrEqual),
                new BinaryOperator("IsCancelado", false),
                new BinaryOperator("IsEliminado", false)));
            // An id of 0 or less adds no filter. A positive id tightens the criteria with AND
            // before Reload runs the query.
            if (idUsuario > 0) remisiones.Criteria &= new BinaryOperator("Usuario.IdPersona", idUsuario);
            if (idSucursal > 0) remisiones.Criteria &= new BinaryOperator("Sucursal.IdSucursal", idSucursal);
            remisiones.Reload();
            // The results are sorted newest first in memory after loading.
            return remisiones.OrderByDescending(r => r.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Ventas a crédito del cliente que aún deben, de la más antigua a la más reciente.
        /// </summary>
        public List<RemisionXpo> ToSelectAllRemisionesByClienteIsCredito(long idCliente, UnitOfWork session)
        {
            var remisiones = new XPCollection<RemisionXpo>(session, CriteriaOperator.And(
                new BinaryOperator("Cliente.IdPersona", idCliente),
                new BinaryOperator("IsCredito", true),
                new BinaryOperator("IsPagado", false),
                new BinaryOperator("IsCancelado", false),
                new BinaryOperator("IsEliminado", false)));
            remisiones.Reload();
            // The results are sorted oldest first, so the earliest unpaid credit sales lead the
            // list.
            return remisiones.OrderBy(r => r.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Ventas pagadas y no facturadas de una sucursal entre dos días.
        /// </summary>
        public List<RemisionXpo> ToSelectAllByRangoFechaAndSucursal(long idSucursal, DateTime fechaInicial, DateTime fechaFinal, UnitOfWork session)
        {
            // Calls Consulta with no client or user filter, then keeps paid sales that are not
            // linked to any invoice. Neither step excludes cancelled sales.
            return Consulta(fechaInicial, fechaFinal, idSucursal, 0, 0, session)
                .Where(r => r.IsPagado && !r.IsUtilizada && r.FacturaCfdi == null && r.Factura == null && r.FacturaImp == null).ToList();
        }

        /// <summary>
        /// Ventas sin facturar entre dos días; sucursal, cliente y usuario en 0 no filtran.
        /// </summary>
        public List<RemisionXpo> ToSelecAllRemisionesByRangoFechaSucAndClienteXpo(DateTime fechaInicial, DateTime fechaFinal, long idSucursal,
            long idCliente, long idUsuario, UnitOfWork session)
        {
            // A sale counts as not invoiced when IsUtilizada is false and all three invoice
            // references are null. The Fact variant keeps exactly the rest, so the two methods
            // split Consulta's result between them.
            return Consulta(fechaInicial, fechaFinal, idSucursal, idCliente, idUsuario, session)
                .Where(r => !r.IsUtilizada && r.FacturaCfdi == null && r.Factura == null && r.FacturaImp == null).ToList();
        }

        /// <summary>
        /// Ventas ya facturadas entre dos días; sucursal, cliente y usuario en 0 no filtran.
        /// </summary>
        public List<RemisionXpo> ToSelecAllRemisionesByRangoFechaSucAndClienteFactXpo(DateTime fechaInicial, DateTime fechaFinal, long idSucursal,
            long idCliente, long idUsuario, UnitOfWork session)
        {
            return Consulta(fechaInicial, fechaFinal, idSucursal, idCliente, idUsuario, session)
                .Where(r => r.IsUtilizada || r.FacturaCfdi != null || r.Factura != null || r.FacturaImp != null).ToList();
        }

        private static List<RemisionXpo> Consulta(DateTime fechaInicial, DateTime fechaFinal, long idSucursal, long idCliente, long idUsuario, UnitOfWork session)
        {
            // Both dates are widened to whole days. A start at 10:30 becomes 00:00 of that day,
            // and an end at 10:30 becomes 23:59:59 of its day, so passing the same day twice
            // covers that whole day.
            fechaInicial = fechaInicial.Date;
            fechaFinal = fechaFinal.Date.AddDays(1).AddSeconds(-1);
            var remisiones = new XPCollection<RemisionXpo>(session, CriteriaOperator.And(
                new BinaryOperator("FechaExpedicion", fechaInicial, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("FechaExpedicion", fechaFinal, BinaryOperatorType.LessOrEqual),
                new BinaryOperator("IsEliminado", false)));
            // As in the corte query, an id of zero skips its filter.
            if (idSucursal > 0) remisiones.Criteria &= new BinaryOperator("Sucursal.IdSucursal", idSucursal);
            if (idCliente > 0) remisiones.Criteria &= new BinaryOperator("Cliente.IdPersona", idCliente);
            if (idUsuario > 0) remisiones.Criteria &= new BinaryOperator("Usuario.IdPersona", idUsuario);
            remisiones.Reload();
            return remisiones.OrderByDescending(r => r.FechaExpedicion).ToList();
        }

        public void ImprimirRemision(RemisionXpo remision, string impresora, UnitOfWork session)
        {
            // The ticket is built from the sale with a first argument of 1 and three null
            // arguments, then sent to the named printer.
            var ticket = new RepTicketFeCfdi(1, remision, null, null, null, session);
            ticket.Print(impresora);
        }

        /// <summary>
        /// Cuando la capa de negocio cancela un CFDI, las ventas que ese CFDI facturó quedan otra vez sin facturar.
        /// </summary>
        public static bool DelegadoCancelaFacturaForPyME(long idCfd)
        {
            // Opens its own session, independent of any caller's session.
            var session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            var remisiones = new XPCollection<RemisionXpo>(session, new BinaryOperator("CfdsRefId", idCfd));
            remisiones.Reload();
            // Only the CFDI link, its folio and IsUtilizada are cleared. The sale's other invoice
            // references stay as they are.
            foreach (var remision in remisiones)
            {
                remision.CfdsRefId = null;
                remision.FolioCfds = null;
                remision.IsUtilizada = false;
            }
            session.CommitChanges();
            // Returns true whenever no exception escapes; errors propagate to the caller.
            return true;
        }

        /// <summary>
        /// Venta de lo consumido en una habitación (módulo de hotel): una remisión del cliente, pagada en efectivo (su
        /// pago cuenta en el corte de caja), con el usuario y la sucursal de la sesión y ligada a la estancia. Cada
        /// consumo es un renglón con el código y el nombre de su artículo. Devuelve su id, o 0 si no se pudo guardar.
        /// </summary>
        public static long DelegadoRealizarVentaParcial(List<HistoricoConsumoHabitacionOcupada> consumos, long idCliente)
        {
            // Uses an explicit unit of work, because ToSaveAuxXpo rolls back and commits its
            // transaction.
            var session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            // The sucursal and the user are loaded by key into this session, so the new sale
            // references objects of the same session.
            var sucursal = session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
            var usuario = session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            // A consumption whose item is not found keeps a null code and uses its own description
            // as the name. Amounts are converted to decimal, and importe, discount and VAT are
            // rounded to two places. A unit discount of 1.5 on 3 units gives 4.50.
            var productos = consumos.Select(c => new { Consumo = c, Item = session.GetObjectByKey<ItemXpo>(c.IdItem) }).Select(x => new ProductovendidoAux
            {
                IdProducto = x.Consumo.IdItem,
                Codigo = x.Item?.Codigo,
                Nombre = x.Item?.Nombre ?? x.Consumo.Descripcion,
                Descripcion = x.Consumo.Descripcion,
                TotalProductos = (decimal)x.Consumo.CantidadArticulo,
                PrecioUnitario = (decimal)x.Consumo.PrecioUnitario,
                Importe = decimal.Round((decimal)x.Consumo.Importe, 2),
                TotalDescuentoUnitario = (decimal)x.Consumo.TotalDescuentoUnitario,
                DescuentoTotal = decimal.Round((decimal)(x.Consumo.TotalDescuentoUnitario * x.Consumo.CantidadArticulo), 2),
                TotalIvaUnitario = (decimal)x.Consumo.TotalIvaUnitario,
                IVA = decimal.Round((decimal)(x.Consumo.TotalIvaUnitario * x.Consumo.CantidadArticulo), 2),
                TasaIva = (decimal)x.Consumo.TasaIva,
                TipoItem = 2
            }).ToList();
            var subTotal = productos.Sum(p => p.Importe);
            var descuento = productos.Sum(p => p.DescuentoTotal);
            var iva = productos.Sum(p => p.IVA);
            // The total is subtotal minus discount plus VAT, so 100.00, 10.00 and 14.40 give
            // 104.40.
            var total = subTotal - descuento + iva;
            // A single payment for the whole total, carrying the session's sucursal and user.
            var pago = new PagoAuxPagVen(true)
            {
                Monto = total, Fecha = DateTime.Now, PagoA = (int)TipoPagoA.REMISION, TTipoPago = (int)TTipoPago.Efectivo, TipoPago = "Efectivo",
                ClaveSatMetodoPago = "01", Referencia = "Efectivo", TipoCambio = 1, Sucursal = sucursal.Nombre, IdSucursal = sucursal.IdSucursal,
                Usuario = usuario.NombreCompleto, IdUsuario = usuario.IdPersona
            };
            // The sale goes through the normal save path, so stock is subtracted whenever the
            // configuration uses inventory.
            var remision = new RemisionManagementXpo(session).ToSaveAuxXpo(new RemisionAux
            {
                Cliente = session.GetObjectByKey<ClienteXpo>(idCliente),
                Sucursal = sucursal,
                UsuarioXpo = usuario,
                SubTotal = subTotal,
                Descuento = descuento,
                Iva = iva,
                Total = total,
                Pago = total,
                FPago = 1,
                DescPago = "Efectivo",
                IsPagado = true,
                CuentaCorte = true
            }, productos, new List<PagoAuxPagVen> { pago }, session);
            if (remision == null)
                return 0;
            // The stay id comes from the first consumption, or is the default value when there are
            // none. A second commit stores it, because ToSaveAuxXpo has already committed the
            // sale.
            remision.IdHistoricoHabitacionOcupada = consumos.Select(c => c.IdHistoricoHabitacionOcupada).FirstOrDefault();
            session.CommitChanges();
            return remision.IdComprobante;
        }

        private static void Aviso(DevExpress.XtraEditors.LabelControl avisos, string texto)
        {
            // Invoke runs the assignment on the label's own thread, so progress can be reported
            // from a save running on another thread. A null label is skipped.
            if (avisos != null) avisos.Invoke((Action)(() => avisos.Text = texto));
        }
    }
}
