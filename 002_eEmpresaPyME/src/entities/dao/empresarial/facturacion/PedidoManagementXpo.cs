/*
 * Handles orders (PedidoXpo) over XPO units of work: saving a new order with its lines and
 * payments, listing orders by filters, cancelling, delivering, paying and printing. The mutating
 * methods read the server date from MySQL and use it as the timestamp. They then change the order,
 * its client's debt, its payments and, when inventories are enabled, stock, and commit the
 * caller's session. If an exception occurs, pending changes are dropped, the transaction is rolled
 * back and false is returned. For cancel and delivery, an earlier stock movement is reversed, and
 * if that reversal fails, a contingency record is written on a separate connection. The query
 * methods reload an XPCollection and then filter or sort the results in memory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.Ticket;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Has no fields, so every call works only on the session it receives, and transaction
    /// boundaries belong to the caller.
    /// </summary>
    class PedidoManagementXpo
    {
        /// <summary>
        /// Nothing is stored. If the session is null or disconnected, a new one is built from the
        /// company configuration and disposed before returning; otherwise the caller's session
        /// keeps its reference and only has its connection closed and reopened.
        /// </summary>
        public PedidoManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || session.IsConnected == false;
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
        /// Builds and commits a new order in one call. Returns true after the commit, and false
        /// after the failure path in the catch. The optional label is updated through Invoke, so
        /// this can run off the UI thread.
        /// </summary>
        public bool ToSaveXpo(PedidoXpo ped, List<ProductovendidoAux> listaAux, List<PagoAuxPagVen> listaPagoAuxVen,
            ExplicitUnitOfWork session, DevExpress.XtraEditors.LabelControl status = null)
        {
            try
            {
                ped.Cliente.ReloadF();

                // One server date stamps the order, the client's last purchase and every payment
                // created below, so they all match.
                var fec = MysqlFun.GetFechaFromMySql(session);

                ped.FechaExpedicion = fec;
                ped.ProductosVendidos.AddRange(Auxiliares.ConviertePvAux(listaAux, session));
                // Profit is the sum of the auxiliary lines' Utilidad; for example, lines of 10 and
                // 15.5 give 25.5.
                ped.Utilidad = listaAux.Sum(x => x.Utilidad);

                ped.Cliente.FechaUltComp = fec;

                // Only the unpaid remainder becomes debt: a total of 500 with an Adelanto of 200
                // adds 300 to DeudaAct.
                ped.Cliente.DeudaAct += ped.Total - ped.Adelanto;

                foreach (var pago in Auxiliares.CrearListaPago(listaPagoAuxVen, fec, session))
                    ped.Pagos.Add(pago);

                if (status != null)
                    status.Invoke(new Action(() => { status.Text = "Almacenando pedido ..."; }));
                // Nothing reaches the database before this commit, which is why the label text is
                // set just ahead of it.
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // DropChanges discards the in-memory edits made above, including the debt
                // increase. RollbackTransaction ends the explicit transaction. The exception is
                // not rethrown, so callers must check the returned bool.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;
            }
        }

        /// <summary>
        /// Returns orders in a whole-day range that are not deleted and have no invoice of any of
        /// the three kinds, newest first. Each id filter applies only when that id is greater than
        /// zero.
        /// </summary>
        public List<PedidoXpo> ToSelectAllByRangoFechaSucCliente(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idcliente
            ,long idusuario, UnitOfWork session)
        {
            // Truncates the range to whole days: the start becomes 00:00:00 and the end becomes
            // 23:59:59 of its own day, so passing the same day twice covers all of it.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);
            // The criteria text uses XPO syntax, with dates as #yyyy/MM/dd HH:mm:ss# literals; the
            // optional conditions below are appended to it with AND.
            var qCancel = "Not IsEliminada AND IsNull(FacturaImp) AND IsNull(Factura) AND IsNull(FacturaCfdi) AND FechaExpedicion >= #" + fechaInicial.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaExpedicion<=#" + fechaFin.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idusuario > 0)
                qCancel += " AND Usuario.IdPersona ==" + idusuario;

            if (idsucursal > 0)
                qCancel += " AND Sucursal.IdSucursal==" + idsucursal;

            if (idcliente > 0)
                qCancel += " AND Cliente.IdPersona==" + idcliente;

            CriteriaOperator cfilter = CriteriaOperator.Parse(qCancel);

            XPCollection<PedidoXpo> lista = new XPCollection<PedidoXpo>(session, cfilter) { };

            // Reload makes the collection query the database now; the ordering that follows is
            // done in memory.
            lista.Reload();

            return lista.OrderByDescending(pe => pe.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Counterpart of the previous query: returns orders in the day range that are not deleted,
        /// are marked IsUtilizada, and have at least one invoice reference or a positive CfdsRefId.
        /// </summary>
        public List<PedidoXpo> ToSelectAllByRangoFechaSucClienteFac(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idcliente
            , long idusuario, UnitOfWork session) {

            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);

            // The LINQ predicate is turned into criteria by TransformExpression and captures the
            // already-truncated dates.
            XPCollection<PedidoXpo> lista = new XPCollection<PedidoXpo>(session, session.Query<PedidoXpo>().TransformExpression(re =>
                !re.IsEliminada && re.IsUtilizada && re.FechaExpedicion >= fechaInicial && re.FechaExpedicion <= fechaFin
                && (re.Factura != null || re.FacturaImp != null || re.FacturaCfdi != null || (re.CfdsRefId > 0))));

            // Each optional filter is rendered to criteria text and appended to CriteriaString
            // with AND. That text names the paths Usuario.IdPersona, Sucursal.IdSucursal or
            // Cliente.IdPersona, which are evaluated against PedidoXpo on Reload.
            if (idusuario > 0)
                lista.CriteriaString = lista.CriteriaString + " AND " + (session.Query<RemisionXpo>().TransformExpression(re => re.Usuario != null && re.Usuario.IdPersona == idusuario)).ToString();

            if (idsucursal > 0)
                lista.CriteriaString = lista.CriteriaString + " AND " + (session.Query<RemisionXpo>().TransformExpression(re => re.Sucursal != null && re.Sucursal.IdSucursal == idsucursal)).ToString();

            if (idcliente > 0)
                lista.CriteriaString = lista.CriteriaString + " AND " + (session.Query<RemisionXpo>().TransformExpression(re => re.Cliente != null && re.Cliente.IdPersona == idcliente)).ToString();

            lista.Reload();

            return lista.ToList().OrderByDescending(pe => pe.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Cancels an order. It returns delivered stock, removes the unpaid remainder from the
        /// client's debt, cancels every live payment and adjusts its abono, then stamps the
        /// cancellation. The cambio parameter receives the sum of the cancelled payments, which is
        /// the amount to give back.
        /// </summary>
        public bool CancelarPedido(PedidoXpo pe, UsuarioXpo usu, UsuarioXpo usuAutoriza, UnitOfWork session, ref decimal cambio)
        {
            // Declared outside the try so the catch can tell whether stock was already returned
            // and reverse it with the same manager.
            var wasInventarios = false; AlmacenManagementXpo am = null;
            try
            {
                am = new AlmacenManagementXpo(session);
                var fec = MysqlFun.GetFechaFromMySql(session);
                pe.ReloadF();

                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    // Only delivered orders took stock out (see EntregaPedido), so only those get
                    // it back on cancellation.
                    if (pe.IsEntregado)
                    {
                        var listaProd = pe.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                        // If the stock return fails, the method rolls back and returns false
                        // directly. wasInventarios is still false at that point, so there is
                        // nothing to reverse.
                        if (!am.SumarProductoFromAlmacen(listaProd, EmpresaSingleton.SucursalActiva.IdSucursal, session, 1))
                        {
                            session.RollbackTransaction();
                            return false;
                        }
                        wasInventarios = true;
                    }
                }
                // The unpaid remainder: with a Total of 800 and an Adelanto of 300, 500 is taken
                // off the debt, but only when the order is not already paid.
                var total = pe.Total - pe.Adelanto;
                cambio = 0;

                if (!pe.IsPagado)
                    pe.Cliente.DeudaAct -= total;

                // Keeps debt from going negative: a debt of 200 minus 500 becomes 0, not -300.
                if (pe.Cliente.DeudaAct < 0)
                    pe.Cliente.DeudaAct = 0;


                // Only payments not yet cancelled are visited, and each one's GetTotal is added to
                // cambio.
                foreach (var x in pe.Pagos.Cast<PagoXpo>().Where(x => !x.IsCancelado))
                {
                    if (x.IsCancelado)
                        continue;

                    x.IsCancelado = true;
                    cambio += x.GetTotal;

                    //quitamos lo pagado de el abono || se cancela el abono
                    if (x.Abono != null)
                    {
                        // A payment that covers the whole abono cancels it with the same date and
                        // users as the order. A smaller payment shrinks the abono instead: an
                        // abono of 1000 with a 400 payment leaves 600 and appends a note with the
                        // amount, the order id and the date.
                        if (x.GetTotal >= x.Abono.Monto)
                        {
                            x.Abono.IsCancelado = true;
                            x.Abono.FechaCan = fec;
                            x.Abono.UsuCan = usu;
                            x.Abono.UsuAutCan = usuAutoriza;
                        }
                        else
                        {
                            x.Abono.Monto -= x.GetTotal;
                            x.Abono.DescPago += " | Monto modificado[-" + x.GetTotal.ToString("c2") + "] por cancelacion de pedido " + pe.IdPedido + " el " + fec.ToString("dd/MM/yyyy HH:mm:ss");
                        }
                    }
                }

                pe.IsCancelada = true;
                pe.UsuarioAutCan = usuAutoriza;
                pe.UsuarioCan = usu;
                pe.FechaCancelacion = fec;

                session.CommitChanges();

                return true;
            }
            catch (Exception e)
            {
                // After the rollback, any stock that was already returned is subtracted again so
                // inventory matches the uncancelled order. If that also fails, an ENTRADA
                // contingency is built and committed on its own ConfigLite session, so the record
                // is kept despite the rollback.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                if (wasInventarios)
                {
                    if (!am.RestarProductoFromAlmacenPer(pe.ProductosVendidos, pe.Sucursal.IdSucursal, session, 1))
                    {
                        var ses = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        var lc = new ControlContingencia(ses)
                        {
                            Descripcion = "Cancelación de Pedido[" + pe.IdPedido + "] " +
                                            pe.FechaExpedicion.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " +
                                            pe?.Sucursal?.Nombre + " | Usuario: " + pe?.Usuario?.Login,
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = pe.FechaExpedicion,
                            IdUsuarioRegistro = usu.IdPersona,
                            LoginUsuarioRegistro = usu.Login,
                            IdSucursalRegistro = usu.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usu.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.REPORTE_PEDIDOS,
                            IdSucursalAfectada = pe.Sucursal.IdSucursal,
                            NombreSucursalAfectada = pe.Sucursal.Nombre
                        };

                        // Adds one inventory movement per sold line, copying quantity, item id,
                        // description and item type, tagged with the order's branch.
                        foreach (ProductovendidoXpo prodMov in pe.ProductosVendidos)
                            lc.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(ses)
                            {
                                Cantidad = prodMov.TotalProductos,
                                IdItem = prodMov.IdProducto,
                                DescripcionItem = prodMov.ToString(),
                                IdSucursal = pe.Sucursal.IdSucursal,
                                NombreSucursal = pe.Sucursal.Nombre,
                                TipoItem = (TypeItem)prodMov.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });
                        ses.CommitChanges();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Builds the ticket report with the order as its only entity argument and sends it to the
        /// printer named by impresora.
        /// </summary>
        public void ImprimirPedido(PedidoXpo pe, string impresora, UnitOfWork session)
        {
            var rts = new RepTicketFeCfdi(3, null, null, pe, null, session);
            rts.Print(impresora);
        }

        /// <summary>
        /// Constructs and prints the report with exactly the same arguments as ImprimirPedido.
        /// </summary>
        public void ImprimirPedidoCfdi(PedidoXpo pe, string impresora, UnitOfWork session)
        {
            var rts = new RepTicketFeCfdi(3, null, null, pe, null, session);
            rts.Print(impresora);
        }

        /// <summary>
        /// Marks an order as delivered. When inventories are enabled, its products are first
        /// subtracted from the active branch's stock. Returns false if the subtraction fails or an
        /// exception occurs.
        /// </summary>
        public bool EntregaPedido(PedidoXpo ped, UsuarioXpo usuario, UnitOfWork session)
        {
            // fec lives outside the try so the contingency description and FechaServidor can use
            // it. If the failure happens before the server date is read, fec keeps the DateTime
            // default.
            var wasInventarios = false; var fec = new DateTime();
            AlmacenManagementXpo am = null;
            try
            {
                am = new AlmacenManagementXpo(session);
                fec = MysqlFun.GetFechaFromMySql(session);

                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    // If the stock subtraction fails, the method rolls back and returns before
                    // wasInventarios is set, so the catch will not re-add anything.
                    if (!am.RestarProductoFromAlmacenPer(ped.ProductosVendidos, EmpresaSingleton.SucursalActiva.IdSucursal, session, 1))
                    {
                        session.RollbackTransaction();
                        return false;
                    }
                    wasInventarios = true;
                }
                
                ped.IsEntregado = true;
                ped.UsuarioEntrego = usuario;
                ped.FechaEntrega = fec;

                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Mirrors CancelarPedido in reverse: the subtracted stock is added back, and if
                // that fails, a SALIDA contingency is written on a separate session.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                if (wasInventarios)
                {
                    if (!am.SumarProductoFromAlmacen(ped.ProductosVendidos.ToList(), ped.Sucursal.IdSucursal, session, 1))
                    {
                        var ses = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        var lc = new ControlContingencia(ses)
                        {
                            Descripcion = "Entrega de Pedido[" + ped.IdPedido + "] " +
                                            fec.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " +
                                            ped?.Sucursal?.Nombre + " | Usuario: " + ped?.Usuario?.Login,
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fec,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                            TipoModulo = TypeModulo.REPORTE_PEDIDOS,
                            IdSucursalAfectada = ped.Sucursal.IdSucursal,
                            NombreSucursalAfectada = ped.Sucursal.Nombre
                        };
                        foreach (ProductovendidoXpo prodMov in ped.ProductosVendidos)
                            lc.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(ses)
                            {
                                Cantidad = prodMov.TotalProductos,
                                IdItem = prodMov.IdProducto,
                                DescripcionItem = prodMov.ToString(),
                                IdSucursal = ped.Sucursal.IdSucursal,
                                NombreSucursal = ped.Sucursal.Nombre,
                                TipoItem = (TypeItem)prodMov.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.SALIDA
                            });
                        ses.CommitChanges();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Registers new payments against an order. One automatic abono is created for the client,
        /// and each new entry becomes a PagoXpo linked to it. Adelanto rises and the client's debt
        /// falls by the abono's Monto.
        /// </summary>
        public bool PagarPedido(PedidoXpo ped, List<PagoAuxPagVen> listaPagos, UsuarioXpo usuario, UnitOfWork session)
        {
            try
            {
                ped.ReloadF();

                var fec = MysqlFun.GetFechaFromMySql(session);
                // The abono's branch comes from the first payment entry. DeudaCliente holds the
                // debt from before this payment, because the reduction happens after this
                // initializer runs.
                var abono = new AbonoXpo(session)
                {
                    Sucursal = session.GetObjectByKey<SucursalXpo>(listaPagos.FirstOrDefault().IdSucursal),
                    Fecha = fec,
                    Clientee = ped.Cliente,
                    DescPago = "Abono automático por concepto de pago a pedido: " + ped.IdPedido,
                    DeudaCliente = ped.Cliente.DeudaAct,
                    FPago = 0,
                    Monto = listaPagos.Where(x => x.IsNvo).Sum(x => x.Monto - x.Cambio),
                    Usuario = usuario
                };

                // Monto above is the net of new entries only: payments of 300 and 250 with 50 of
                // change give an abono of 500.
                foreach (var x in listaPagos)
                {
                    // Entries that are not new are already stored and get no PagoXpo, but they
                    // still count in the paid check below.
                    if (!x.IsNvo) continue;
                    var p = new PagoXpo(session);
                    p.AsignaAux(x);
                    p.PagoA = (int)TipoPagoA.ABONO;
                    p.Abono = abono;
                    ped.Pagos.Add(p);
                }

                ped.Adelanto += abono.Monto;
                ped.Cliente.DeudaAct -= abono.Monto;

                // The order is paid when all entries, net of change, or the accumulated Adelanto
                // reach Total. For example, a Total of 1000 with 600 already advanced plus a new
                // 400 makes Adelanto 1000, so IsPagado is set.
                if (ped.Total <= listaPagos.Sum(x => x.Monto - x.Cambio) || ped.Total <= ped.Adelanto)
                {
                    ped.IsPagado = true;
                    ped.FechaPagado = fec;
                }

                session.CommitChanges();

                return true;
            }
            catch (Exception e)
            {
                session.DropChanges();
                session.RollbackTransaction();
                // Failures are reported through ExceptionUtil rather than the kernel handler,
                // after the same drop and rollback as the other methods.
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// Returns the orders for a cash cut. The database filter uses the exact timestamps given,
        /// which are not truncated to whole days, and the user filter applies only when idUsuario
        /// is non-zero.
        /// </summary>
        public List<PedidoXpo> GetAllPedidosForCorte(long idUsuario, long idSuc, DateTime fecha, DateTime fFin, UnitOfWork session)
        {
            // When idUsuario is 0, the prefix is empty and only the date criteria remain.
            var filter = CriteriaOperator.Parse((idUsuario == 0 ? "" : "Usuario.IdPersona =" + idUsuario + " AND ") + "FechaExpedicion >= #" + fecha.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaExpedicion<=#" + fFin.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            var cfilter = new XPCollection<PedidoXpo>(session, filter);
            cfilter.Reload();
            // The branch, cancellation and deletion conditions are applied in memory after the
            // reload.
            var aux = cfilter.Where(ped => !ped.IsCancelada && !ped.IsEliminada && ped.Sucursal != null && ped.Sucursal.IdSucursal == idSuc);
            return aux.ToList();
        }

        /// <summary>
        /// Loads every PedidoXpo and then filters in memory. It keeps orders of the branch within
        /// the whole-day range that are not cancelled, have positive profit, are paid and lack both
        /// Factura and FacturaImp.
        /// </summary>
        public List<PedidoXpo> ToSelectAllByRangoFechaAndSucursal(long idSuc, DateTime fInica, DateTime fFinal, UnitOfWork session)
        {
            fInica = new DateTime(fInica.Year, fInica.Month, fInica.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            XPCollection<PedidoXpo> lista = new XPCollection<PedidoXpo>(session);

            lista.Reload();

            return lista.Where(pe => pe.Sucursal != null && pe.Sucursal.IdSucursal == idSuc && pe.FechaExpedicion >= fInica && pe.FechaExpedicion <= fFinal && !pe.IsCancelada && pe.Utilidad > 0 && pe.IsPagado && pe.FacturaImp == null && pe.Factura == null).OrderByDescending(x=>x.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Returns the client's open credit orders: unpaid, not utilized, not cancelled and without
        /// any invoice. They are sorted oldest first, so the earliest debts come first.
        /// </summary>
        public List<PedidoXpo> ToSelectAllByUsuCredito(long idCliente, UnitOfWork session)
        {
            // The collection has no criteria, so Reload fetches all orders and the client filter
            // runs in memory.
            XPCollection<PedidoXpo> lista = new XPCollection<PedidoXpo>(session);
            lista.Reload();

            var aux = lista.Where(pe => pe.Cliente != null && pe.Cliente.IdPersona == idCliente && !pe.IsPagado && !pe.IsUtilizada && !pe.IsCancelada && pe.FacturaImp == null && pe.Factura == null && pe.FacturaCfdi==null);
            return aux.OrderBy(x => x.FechaExpedicion).ToList();
        }
    }    
}
