/*
 * Saves, cancels, queries and prints printed invoices (FacturaimpresaXpo) through DevExpress XPO
 * sessions. Each save method reads the server date, adjusts warehouse stock when the company
 * configuration enables inventories, and takes a folio candidate for the branch. It then builds
 * and saves the invoice with its sold products and payments and commits. On failure it rolls back
 * and calls compensating stock and folio methods for the steps its flags record as done. The query
 * methods either build criteria strings over date ranges with optional id filters or filter whole
 * loaded collections in memory, and commit or rollback always happens inside these methods on the
 * session the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{

    /// <summary>
    /// Holds no fields; every method works only through its session argument and the static
    /// configuration in EmpresaSingleton and utils.Config.
    /// </summary>
    class FacturaImpresaManagementXpo
    {

        /// <summary>
        /// Uses the caller's session when it is connected, otherwise opens one from the company
        /// configuration; in both cases an existing connection is closed and reopened. Only a
        /// session created here is disposed, so the caller keeps ownership of its own.
        /// </summary>
        public FacturaImpresaManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = eEmpresaPyME.utils.Config.ConectarNuevo(
                    entities.orm.empresarial.EmpresaSingleton.Configuracion);

            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
        /// <summary>
        /// Creates and commits an invoice from the auxiliary invoice, its product lines and
        /// payments. Returns the saved invoice, or null when stock cannot be reduced, when no folio
        /// is left (after a warning box) or when any step throws. avisos, when given, is a label
        /// updated through Invoke so the progress text is set on the control's UI thread.
        /// </summary>
        public FacturaimpresaXpo ToSaveAuxXpo(utils.Auxiliares.FacturaimpresaAux fiAux, List<utils.Auxiliares.ProductovendidoAux> listaAux, List<utils.Auxiliares.PagoAuxPagVen> listaPagoAuxVen, ExplicitUnitOfWork session, DevExpress.XtraEditors.LabelControl avisos = null)
        {

            // These two flags record which side effects have already happened, so the catch block
            // undoes only those.
            bool inventarioReducido = false;
            bool folioObtenido = false;

            // Declared outside the try so the catch block can hand a taken folio back to the
            // branch.
            FolioCbbXpo folio=null;
            try
            {
                if(avisos != null)
                    avisos.Invoke((Action)(() => avisos.Text = "Obteniendo fecha servidor ..."));
                // The server's clock, not the local one, stamps the expedition date, the client's
                // last purchase date and the payments.
                var fecha = dao.especial.MysqlFun.GetFechaFromMySql(session);

                #region RESTAR ALMACEN DE PRODUCTOS VENDIDOS
                // Stock is touched only when the company uses inventories; otherwise
                // inventarioReducido stays false and no stock compensation runs.
                if (entities.orm.empresarial.EmpresaSingleton.Configuracion.UsaIventarios)

                {
                    if (avisos != null)
                        avisos.Invoke((Action)(() => avisos.Text = "Actualizando Inventario ..."));
                    // A false result from the warehouse means stock could not be reduced; the
                    // transaction is rolled back and nothing is saved.
                    if (!new Bodega.AlmacenManagementXpo(session).RestarProductoFromAlmacen(
                    listaAux, fiAux.Sucursal.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    inventarioReducido = true;
                }
                #endregion
                #region SELECIONAR UN FOLIO DE LA SUCURSAL SELECCIONADA
                if (avisos != null)
                    avisos.Invoke((Action)(() => avisos.Text = "Obteniendo folio ..."));
                // Asks for a free folio of the invoice's branch; null means the branch has none
                // left.
                folio = new FolioCbbManagementXpo(session).GetCandidatoFromsucursal(fiAux.Sucursal.IdSucursal, session);
                if (folio == null)
                {
                    // The rollback comes first, then the stock reduced above is added back for the
                    // same products and branch.
                    session.RollbackTransaction();
                    if (inventarioReducido)
                    {
                        if (avisos != null)
                            avisos.Invoke((Action)(() => avisos.Text = "Actualizando almacenes ..."));
                        if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                      listaAux, fiAux.Sucursal.IdSucursal, session))
                        { }
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return null;
                }
                folioObtenido = true;
                #endregion

                #region GUARDAR LA FACTURA IMPRESA LOCAL
                // Copies the amount, tax and payment fields from the auxiliary object; the barcode
                // comes from the folio and the date from the server rather than from fiAux.
                FacturaimpresaXpo facturaImpresaXpo = new FacturaimpresaXpo(session)
                {
                    Cambio = fiAux.Cambio,
                    Cliente = fiAux.Cliente,
                    CodigoDeBarras = folio.Cbb,
                    DescGral = fiAux.DescGral,
                    Descuento = fiAux.Descuento,
                    FechaExpedicion = fecha,
                    Folio = folio,
                    IVA = fiAux.IVA,
                    IsPagado = fiAux.IsPagado,
                    Pago = fiAux.Pago,
                    Saldo = fiAux.Saldo,
                    Subtotal = fiAux.Subtotal,
                    Sucursal = fiAux.Sucursal,
                    TasaIva = fiAux.TasaIva,
                    Total = fiAux.Total,
                    Usuario = fiAux.UsuarioXpo,
                    RetIva=fiAux.RetIva,
                    Isr=fiAux.Isr,
                    MetodoDePago=fiAux.MetodoDePago,
                    FormadePago=fiAux.FormadePago,
                    ImpuestoHospedaje = fiAux.ImpuestoHospedaje,
                    DosMillar=fiAux.DosMillar,
                    CincoMillar=fiAux.CincoMillar,
                    LeyendaFactura=fiAux.LeyendaFactura,
                    Estimacion=fiAux.Estimacion,
                    Amortizacion=fiAux.Amortizacion,
                    FPago=fiAux.FPago,
                    DescPago=fiAux.DescPago,
                    TipoCambio = fiAux.TipoCambio,
                    CuentaCorte=fiAux.CuentaCorte,
                    TipoImp=fiAux.TipoImp
                };

                //DATOS DE DONATIVO SI ES QUE LOS HUBIERA
                if (!String.IsNullOrEmpty(fiAux.VersionDonativo))
                {
                    // Donation data is copied only when a donation version is present; otherwise
                    // these fields keep their defaults.
                    facturaImpresaXpo.VersionDonativo = fiAux.VersionDonativo;
                    facturaImpresaXpo.ImagenCedula = fiAux.ImagenCedula;
                    facturaImpresaXpo.NoAutorizacion = fiAux.NoAutorizacion;
                    facturaImpresaXpo.FechaAutorizacion = fiAux.FechaAutorizacion;
                    facturaImpresaXpo.LeyendaDonativo = fiAux.LeyendaDonativo;
                }

                // Changes the related client object, so the commit below also saves the client's
                // last purchase date.
                facturaImpresaXpo.Cliente.FechaUltComp = fecha;
                // Sold products and payments are converted into persistent objects of the same
                // session and attached before Save, so they commit together with the invoice.
                foreach (ProductovendidoXpo pvAux in utils.Auxiliares.ConviertePvAux(listaAux, session))
                    facturaImpresaXpo.ProductosVendidos.Add(pvAux);
                foreach (PagoXpo pa in utils.Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, session))
                    facturaImpresaXpo.Pagos.Add(pa);

                facturaImpresaXpo.Save();
                #endregion
                // All changes made through this session, including the stock reduction, become
                // permanent only here.
                session.CommitChanges();
                return facturaImpresaXpo;
            }
            catch (Exception e)
            {
                // Undo runs in reverse order of the work: roll back, return stock if it was
                // reduced, then restore the folio if one was taken. The exception goes to
                // ExceptionUtil with false as its second argument and the caller gets null.
                session.RollbackTransaction();
                if (inventarioReducido)
                {
                    if (avisos != null)
                        avisos.Invoke((Action)(() => avisos.Text = "Actualizando almacenes ..."));
                    if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                    listaAux, fiAux.Sucursal.IdSucursal, session))
                    { }
                }
                if (folioObtenido && folio != null)
                {
                    if (avisos != null)
                        avisos.Invoke((Action)(() => avisos.Text = "Restaurando folio ..."));
                    if (!new FolioCbbManagementXpo(session).RestauraFolioCbbASucursal(folio, session))
                    { }
                }
                utils.ExceptionUtil.HandleException(e, false);
                return null;
            }
     
        }
        /// <summary>
        /// Saves an invoice object already built by the caller and links the given remisiones to
        /// it, without touching inventory. Returns true after commit; returns false when no folio
        /// is available (after a warning) or when anything throws, in which case the session is
        /// rolled back and a taken folio is restored.
        /// </summary>
        public Boolean ToSaveSinReducirInventarioReXpo(FacturaimpresaXpo fi, List<RemisionXpo> listaRe, List<utils.Auxiliares.ProductovendidoAux> listaPvAux, 
            List<utils.Auxiliares.PagoAuxPagVen> listaPagoAuxVen,UnitOfWork session)
        {
            bool folioAsignado = false;
            FolioCbbXpo folio = null;
            try
            {
                // The server date is written to the invoice and reused as the date of the created
                // payments.
                var fecha = dao.especial.MysqlFun.GetFechaFromMySql(session);
                fi.FechaExpedicion = fecha;
                foreach (ProductovendidoXpo p in utils.Auxiliares.ConviertePvAux(listaPvAux, session))
                    fi.ProductosVendidos.Add(p);
                foreach (PagoXpo pa in utils.Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, session))
                    fi.Pagos.Add(pa);

                // The folio is requested after products and payments are attached; if none is
                // found, the rollback drops those attachments too.
                folio= new FolioCbbManagementXpo(session).GetCandidatoFromsucursal(fi.Sucursal.IdSucursal, session);
                if (folio == null)
                {
                    session.RollbackTransaction();
                    DevExpress.XtraEditors.XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                folioAsignado = true;
                fi.Folio = folio;
                fi.Save();
                // Each remision is pointed at this invoice and flagged as used; these changes
                // persist only with the commit below.
                foreach (RemisionXpo re in listaRe) {re.FacturaImp = fi; re.IsUtilizada = true; re.Save(); }

                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                session.RollbackTransaction();
                if (folioAsignado && folio != null)
                {
                    if (!new FolioCbbManagementXpo(session).RestauraFolioCbbASucursal(folio, session))
                    { }
                }
                utils.ExceptionUtil.HandleException(e, false);
                return false;
            }
        }
        /// <summary>
        /// Creates an invoice from orders (pedidos) and returns it, or null on failure. listaPvAux
        /// holds the lines being billed and listaPvAuxOrg the lines of the original orders. Stock
        /// moves only by what differs from delivered order lines.
        /// </summary>
        public FacturaimpresaXpo ToSaveFromPedXpo(
            utils.Auxiliares.FacturaimpresaAux fiAux, List<PedidoXpo> listaPed,
            List<utils.Auxiliares.ProductovendidoAux> listaPvAux, List<utils.Auxiliares.ProductovendidoAux> listaPvAuxOrg, List<utils.Auxiliares.PagoAuxPagVen> listaPagoAuxVen,UnitOfWork session)
        {

            // inventarioRestado marks the subtraction of listaPvAuxDifRestar and
            // inventarioReducido the addition of listaPvAuxDifSumar; the catch block reverses each
            // one separately.
            bool inventarioRestado = false;
            bool inventarioReducido = false;
            bool folioAsignado = false;
            // Both lists are created before the try, so the compensation code always has a list to
            // pass, even when inventories are off.
            List<utils.Auxiliares.ProductovendidoAux> listaPvAuxDifRestar = new List<utils.Auxiliares.ProductovendidoAux>();
            List<utils.Auxiliares.ProductovendidoAux> listaPvAuxDifSumar = new List<utils.Auxiliares.ProductovendidoAux>();

            FolioCbbXpo folio = null;


            try
            {
                var fecha = dao.especial.MysqlFun.GetFechaFromMySql(session);
                fiAux.FechaExpedicion = fecha;


                #region RESTAR O SUMAR ALMACEN DE PRODUCTOS VENDIDOS
                if (entities.orm.empresarial.EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    listaPvAuxDifRestar = new List<utils.Auxiliares.ProductovendidoAux>();
                    listaPvAuxDifSumar = new List<utils.Auxiliares.ProductovendidoAux>();
                    foreach (var pvAux in listaPvAux)
                    {
                        // Lines are matched by product code ignoring case, and Find takes the
                        // first match. A billed line with no matching order line is subtracted
                        // from stock in full.
                        var pedpvAux = listaPvAuxOrg.Find(x => x.Codigo.ToUpper().Equals(pvAux.Codigo.ToUpper()));
                        if (pedpvAux != null)
                        {
                            //si el pedido fue entregado solo se tendra productos de mas o de menos

                            if (pedpvAux.Entregado)
                            {
                                // Example: an order line delivered 5 units and the bill now has 7,
                                // so 2 go to the subtract list; if the bill has 3, then 2 go to
                                // the add list. Equal counts, or an order line not yet delivered,
                                // add nothing to either list.
                                decimal pedidoCantidad = pedpvAux.TotalProductos;
                                decimal pedidoCantidadV = pvAux.TotalProductos;
                                if (pedidoCantidad < pedidoCantidadV)
                                {
                                    var difCantidad = pedidoCantidadV - pedidoCantidad;
                                    var pvDif = new utils.Auxiliares.ProductovendidoAux
                                    {
                                        Codigo = pvAux.Codigo,
                                        TipoItem = pvAux.TipoItem,
                                        IdProducto = pvAux.IdProducto,
                                        TotalProductos = difCantidad
                                    };
                                    listaPvAuxDifRestar.Add(pvDif);
                                }
                                if (pedidoCantidad > pedidoCantidadV)
                                {
                                    var difCantidad = pedidoCantidad - pedidoCantidadV;
                                    var pvDif = new utils.Auxiliares.ProductovendidoAux
                                    {
                                        Codigo = pvAux.Codigo,
                                        TipoItem = pvAux.TipoItem,
                                        IdProducto = pvAux.IdProducto,
                                        TotalProductos = difCantidad
                                    };
                                    listaPvAuxDifSumar.Add(pvDif);
                                }
                            }
                        }
                        else
                            listaPvAuxDifRestar.Add(pvAux);
                    }
                    // Both adjustments use the active branch held by EmpresaSingleton. A false
                    // result from either call rolls back the session and returns null.
                    if (!new Bodega.AlmacenManagementXpo(session).RestarProductoFromAlmacen(
                   listaPvAuxDifRestar, entities.orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    inventarioRestado = true;

                    if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                  listaPvAuxDifSumar, entities.orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    inventarioReducido = true;
                }
                #endregion
                #region SELECIONAR UN FOLIO DE LA SUCURSAL SELECCIONADA
                // Same folio step as in ToSaveAuxXpo; with no folio, both stock adjustments are
                // reversed after the rollback.
                folio = new FolioCbbManagementXpo(session).GetCandidatoFromsucursal(fiAux.Sucursal.IdSucursal,session);
                if (folio == null)
                {
                    session.RollbackTransaction();
                    // Compensation acts on the difference lists built above.
                    if (inventarioRestado)
                    {
                        if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                      listaPvAuxDifRestar, fiAux.Sucursal.IdSucursal, session))
                        { }
                    }
                    if (inventarioReducido)
                    {
                        if (!new Bodega.AlmacenManagementXpo(session).RestarProductoFromAlmacen(
                      listaPvAuxDifSumar, fiAux.Sucursal.IdSucursal, session))
                        { }
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return null;
                }
                folioAsignado = true;
                #endregion

                #region GUARDAR LA FACTURA IMPRESA LOCAL
                // TipoCambio is taken from utils.Config.TipoCambioDolar rather than from fiAux,
                // and the invoice starts neither deleted nor cancelled.
                FacturaimpresaXpo facturaImpresaXpo = new FacturaimpresaXpo(session)
                {
                    Cambio = fiAux.Cambio,
                    Cliente = fiAux.Cliente,
                    CodigoDeBarras = folio.Cbb,
                    DescGral = fiAux.DescGral,
                    Descuento = fiAux.Descuento,
                    FechaExpedicion = fiAux.FechaExpedicion,
                    Folio = folio,
                    IVA = fiAux.IVA,
                    IsPagado = fiAux.IsPagado,
                    Pago = fiAux.Pago,
                    Saldo = fiAux.Saldo,
                    Subtotal = fiAux.Subtotal,
                    Sucursal = fiAux.Sucursal,
                    TasaIva = fiAux.TasaIva,
                    Total = fiAux.Total,
                    Usuario = fiAux.UsuarioXpo,
                    Isr = fiAux.Isr,
                    RetIva = fiAux.RetIva,
                    MetodoDePago = fiAux.MetodoDePago,
                    FormadePago = fiAux.FormadePago,
                    ImpuestoHospedaje = fiAux.ImpuestoHospedaje,
                    DosMillar = fiAux.DosMillar,
                    CincoMillar = fiAux.CincoMillar,
                    Estimacion=fiAux.Estimacion,
                    Amortizacion=fiAux.Amortizacion,
                    Tipo=fiAux.Tipo,
                    CuentaCorte=fiAux.CuentaCorte,
                    TipoImp=fiAux.TipoImp,
                    IsEliminado=false,
                    IsCancelado=false,
                    TipoCambio = utils.Config.TipoCambioDolar
                };
                // Products and payments are attached before Save so they commit with the invoice;
                // payments use the server date read at the start.
                foreach (ProductovendidoXpo pvAux in utils.Auxiliares.ConviertePvAux(listaPvAux, session))
                    facturaImpresaXpo.ProductosVendidos.Add(pvAux);
                foreach (PagoXpo pa in utils.Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, session))
                    facturaImpresaXpo.Pagos.Add(pa);
                facturaImpresaXpo.Save();

                // Each order is linked to the new invoice and flagged as used; these changes
                // commit together with the invoice.
                foreach (PedidoXpo p in listaPed) {p.FacturaImp = facturaImpresaXpo; p.IsUtilizada = true; p.Save();}
                #endregion
                session.CommitChanges();
                return facturaImpresaXpo;
            }
            catch (Exception e)
            {
                // Each completed step is reversed on its own: re-add what was subtracted, subtract
                // what was added, then give the folio back.
                session.RollbackTransaction();
                if (inventarioRestado)
                {
                    if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                    listaPvAuxDifRestar, fiAux.Sucursal.IdSucursal, session))
                    { }
                }
                if (inventarioReducido)
                {
                    if (!new Bodega.AlmacenManagementXpo(session).RestarProductoFromAlmacen(
                  listaPvAuxDifSumar, fiAux.Sucursal.IdSucursal, session))
                    { }
                }
                if (folioAsignado && folio != null)
                {
                    if (!new FolioCbbManagementXpo(session).RestauraFolioCbbASucursal(folio, session))
                    { }
                }
                utils.ExceptionUtil.HandleException(e, false);
                return null;
            }

        }
        /// <summary>
        /// Returns non-deleted invoices whose expedition date falls within the whole days from
        /// fInicial to fFinal. Times are dropped: a start of day D at 14:30 becomes D 00:00:00 and
        /// an end of day E at 08:00 becomes E 23:59:59, so both end days are included.
        /// </summary>
        public List<FacturaimpresaXpo> ToSelectAllByRangoFecha(DateTime fInicial, DateTime fFinal, UnitOfWork session)
        {
            fInicial = new DateTime(fInicial.Year, fInicial.Month, fInicial.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            // Dates are written inside # delimiters, the date literal form the criteria parser
            // reads; Reload makes the collection query the data store now.
            DevExpress.Data.Filtering.CriteriaOperator criteria =
            DevExpress.Data.Filtering.CriteriaOperator.Parse("Not IsEliminado AND FechaExpedicion >= #" + fInicial.ToString("yyyy/MM/dd HH:mm:ss") +
                 "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#");
            Console.Write(fInicial.ToString("yyyy/MM/dd HH:mm:ss"));
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(session, criteria);
            fac.Reload();

            return fac.ToList();
        }
        /// <summary>
        /// Applies the same day range as ToSelectAllByRangoFecha plus optional filters: an id of
        /// zero or less skips the user, branch or client condition. Ids are appended as numbers to
        /// the criteria text.
        /// </summary>
        public List<FacturaimpresaXpo> ToSelectallByRangoFechaSucursalAndCliente(DateTime fInicial, DateTime fFinal, long idsucursal, long idcliente, long idUsuario, UnitOfWork session)
        {
            fInicial = new DateTime(fInicial.Year, fInicial.Month, fInicial.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);
            string cad = "Not IsEliminado AND FechaExpedicion >= #" + fInicial.ToString("yyyy/MM/dd HH:mm:ss") +
                 "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#";
            if (idUsuario > 0)
                cad = cad + " AND Usuario.IdPersona==" + idUsuario;
            if (idsucursal > 0)
                cad = cad + " AND Sucursal.IdSucursal==" + idsucursal;
            if (idcliente > 0)
                cad = cad + " AND Cliente.IdPersona==" + idcliente;
            DevExpress.Data.Filtering.CriteriaOperator criteria =
            DevExpress.Data.Filtering.CriteriaOperator.Parse(cad);
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(session, criteria);
            fac.Reload();

            // Sorted newest first, and by folio number descending within equal dates.
            return fac.OrderByDescending(fac1 => fac1.FechaExpedicion).ThenByDescending(fac1 => fac1.Folio.NFolio).ToList();
        }

        /// <summary>
        /// Returns the first non-cancelled invoice in the order the unfiltered collection yields,
        /// or null when there is none. No sort is applied, and the filter runs in memory over the
        /// loaded collection.
        /// </summary>
        public FacturaimpresaXpo GetPrimeraFactura(UnitOfWork session)
        {
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(session);
            return fac.Where(f => f.IsCancelado == false).FirstOrDefault();
                     
        }
        /// <summary>
        /// Builds the ticket report for this invoice and prints it on the named printer.
        /// </summary>
        public void ImprimirFacturaImpresa(FacturaimpresaXpo fi, string impresora, UnitOfWork session)
        {

            reportes.Ticket.RepTicket repTicket = new reportes.Ticket.RepTicket(2, null, fi, null,session);
            repTicket.Print(impresora);
        }
        /// <summary>
        /// Cancels an invoice: when inventories are used, its sold products go back to stock, then
        /// the method records who cancelled, who authorised and the server date. Returns true after
        /// commit, and false on a failed stock update or an exception.
        /// </summary>
        public Boolean CancelarFacturaImpresa(FacturaimpresaXpo fi,UnitOfWork session,UsuarioXpo usu,UsuarioXpo usuAutorizo)
        {
            Boolean inventarioReducido = false;
            try
            {
                
                DateTime fecha = dao.especial.MysqlFun.GetFechaFromMySql(session);
                if (entities.orm.empresarial.EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    // The sold products are copied to a list and returned to the active branch of
                    // EmpresaSingleton.
                    List<ProductovendidoXpo> listaP = fi.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                    if (!new Bodega.AlmacenManagementXpo(session).SumarProductoFromAlmacen(
                listaP, entities.orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return false;
                    }
                    inventarioReducido = true;
                }
                fi.IsCancelado = true;
                fi.UsuCancelo = usu;
                fi.UsuAutorizo = usuAutorizo;
                fi.FechaCancelacion = fecha;        
                fi.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // If the exception came after stock was returned, the same products are subtracted
                // again from the invoice's own branch, using the variant that takes the persistent
                // collection.
                session.RollbackTransaction();
                if (inventarioReducido)
                {
                    if (!new Bodega.AlmacenManagementXpo(session).RestarProductoFromAlmacenPer(
                    fi.ProductosVendidos, fi.Sucursal.IdSucursal, session))
                    {
                    }
                }
                utils.ExceptionUtil.HandleException(e, false);
                return false;
            }
        }
        /// <summary>
        /// Runs raw SQL that returns the id, total, credit flag and CuentaCorte of each
        /// non-cancelled printed invoice expedited on the calendar day of fecha. An idUsuario of 0
        /// drops the user condition and leaves only the joins. Returns null on an exception.
        /// </summary>
        public DevExpress.Xpo.DB.SelectStatementResult[] GetAllFacturasCbbyUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                // fInicia holds the last second of that day and is the upper bound of the date
                // condition below.
                DateTime fInicia = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);

                StringBuilder consulta = new StringBuilder("SELECT com.IdComprobante, com.Total,com.IsCredito,com.CuentaCorte FROM Persona AS usu, Comprobante AS com, Facturaimpresa AS fi WHERE ");
                // Example: idUsuario 7 adds "usu.IdPersona=7 AND" before the join condition, and
                // the leading space of the next append keeps the words apart.
                consulta.Append((idUsuario == 0) ? "" : "usu.IdPersona=" + idUsuario + " AND"); 
                consulta.Append(" usu.IdPersona = com.Usuario");
                consulta.Append(" AND com.IdComprobante = fi.IdComprobante");
                consulta.Append(" AND com.IsCancelado = False");             
                consulta.Append(" AND com.FechaExpedicion >= '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "' AND com.FechaExpedicion <= '" + fInicia.ToString("yyyy-MM-dd HH:mm:ss") + "'");

           
                // The single SELECT produces one result set; its rows hold the four columns in the
                // order they are selected.
                DevExpress.Xpo.DB.SelectedData rows =
session.ExecuteQuery(consulta.ToString());
                return rows.ResultSet;
            }
            catch (Exception ex)
            {
                utils.ExceptionUtil.HandleException(ex, false);
                return null;

            }
        }
        /// <summary>
        /// Unlike the other range queries, the bounds keep their full time, so a cut can cover part
        /// of a day. Cancelled and deleted invoices are left out, an id of 0 or less skips that
        /// filter, and results come newest first.
        /// </summary>
        public List<FacturaimpresaXpo> ToSelectAllFacturaCbbForCorte(long idusuario, long idsuc, DateTime fInicia, DateTime fFin, UnitOfWork sesion)
        {
            DateTime fFinal = fFin;
            string cad = "Not IsCancelado AND Not IsEliminado AND FechaExpedicion >= #" + fInicia.ToString("yyyy/MM/dd HH:mm:ss") +
                 "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#";
            if (idusuario > 0)
                cad = cad + " AND Usuario.IdPersona==" + idusuario;
            if (idsuc > 0)
                cad = cad + " AND Sucursal.IdSucursal==" + idsuc;
            DevExpress.Data.Filtering.CriteriaOperator criteria =
            DevExpress.Data.Filtering.CriteriaOperator.Parse(cad);
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(sesion, criteria);
            fac.Reload();
            return fac.OrderByDescending(fer => fer.FechaExpedicion).ToList();
        }
        /// <summary>
        /// Invoices are filtered as in ToSelectAllFacturaCbbForCorte. The payments themselves must
        /// fall inside the same time range, be non-cancelled, have PagoA equal to 3, and match
        /// idsuc and idusuario. An id of zero or less skips that filter here too.
        /// </summary>
        public List<PagoXpo> ToSelectAllPagosFacturaCbbForCorte(long idusuario, long idsuc, DateTime fInicia, DateTime fFin, UnitOfWork sesion)
        {
            // Only the payments of invoices expedited within the range are searched, so a payment
            // inside the range whose invoice date falls outside it is not returned.
            DateTime fFinal = fFin;
            string cad = "Not IsCancelado AND Not IsEliminado AND FechaExpedicion >= #" + fInicia.ToString("yyyy/MM/dd HH:mm:ss") +
                 "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#";
            if (idusuario > 0)
                cad = cad + " AND Usuario.IdPersona==" + idusuario;
            if (idsuc > 0)
                cad = cad + " AND Sucursal.IdSucursal==" + idsuc;
            DevExpress.Data.Filtering.CriteriaOperator criteria =
            DevExpress.Data.Filtering.CriteriaOperator.Parse(cad);
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(sesion, criteria);
            fac.Reload();

            var listPa = new List<PagoXpo>();
            foreach (FacturaimpresaXpo fi in fac)
            {
                if (fi.Pagos != null)
                {
                    var listaPago = fi.Pagos.Cast<PagoXpo>().ToList();
                    listPa.AddRange(listaPago.Where(p => p.Fecha>= fInicia && p.Fecha <= fFin && p.IsCancelado == false && p.PagoA == (int)TipoPagoA.CBB && (idsuc <= 0 || p.IdSucursal== idsuc) && (idusuario <= 0 || p.IdUsuario ==idusuario)));
                }
            }
            // Payments from all invoices are merged and sorted by payment date, newest first.
            return listPa.OrderByDescending(fac1 => fac1.Fecha).ToList();
        }
        /// <summary>
        /// Sums Utilidad over paid, non-cancelled invoices of the branch within the whole days from
        /// fInica to fFinal, counting only invoices with a positive Utilidad. The full invoice
        /// table is loaded and filtered in memory; returns 0 when nothing matches.
        /// </summary>
        public decimal GetTotalUtilidadFromFacturaCbbByRangoFechaAndSucursal(long idSuc,
        DateTime fInica, DateTime fFinal, UnitOfWork session)
        {
            fInica = new DateTime(fInica.Year, fInica.Month, fInica.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            XPCollection<FacturaimpresaXpo> facturas = new XPCollection<FacturaimpresaXpo>(session);
            facturas.Reload();


            var lstRe = from fa in facturas
                        where fa.Sucursal.IdSucursal == idSuc
                        && fa.FechaExpedicion >= fInica && fa.FechaExpedicion <= fFinal
                        && !fa.IsCancelado && fa.Utilidad > 0 && fa.IsPagado
                        select fa;
            lstRe = lstRe.ToList();
            if (!lstRe.Any()) return 0;
            decimal ve = lstRe.ToList().Sum(re => re.Utilidad);

            return ve;
        }
        /// <summary>
        /// Returns the same invoices that GetTotalUtilidadFromFacturaCbbByRangoFechaAndSucursal
        /// sums, as a list ordered newest first.
        /// </summary>
        public List<FacturaimpresaXpo> ToSelectAllByRangoFechaAndSucursal(long idSuc,
        DateTime fInica, DateTime fFinal, UnitOfWork session)
        {
            fInica = new DateTime(fInica.Year, fInica.Month, fInica.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            XPCollection<FacturaimpresaXpo> facturas = new XPCollection<FacturaimpresaXpo>(session);
            facturas.Reload();


            return facturas.Where(fa=> fa.Sucursal.IdSucursal == idSuc
            && fa.FechaExpedicion >= fInica && fa.FechaExpedicion <= fFinal
            && !fa.IsCancelado  && fa.Utilidad > 0 && fa.IsPagado).OrderByDescending(x => x.FechaExpedicion).ToList();
        }
        /// <summary>
        /// Finds invoices whose FolioCbb has the given number. A series that is not null or empty
        /// is added as a ? parameter; otherwise invoices with that number in any series are
        /// returned, newest first.
        /// </summary>
        public List<FacturaimpresaXpo> ToSelectallFolio(
    string serie, long folio, UnitOfWork session)
        {
            string cad = "Not IsNull(FolioCbb) AND FolioCbb.NFolio = " +
                folio;
            object[] parametros = new object[0];
            if (!String.IsNullOrEmpty(serie))
            {
                cad = cad + " AND FolioCbb.Serie=?";
                parametros = new object[] { serie };
            }
            DevExpress.Data.Filtering.CriteriaOperator criteria =
    DevExpress.Data.Filtering.CriteriaOperator.Parse(cad, parametros);
            XPCollection<FacturaimpresaXpo> fac = new XPCollection<FacturaimpresaXpo>(session, criteria);
            fac.Reload();
            return fac.OrderByDescending(fer => fer.FechaExpedicion).ToList();
        }
    }
}
