/*
 * Saves, cancels, prints and queries electronic invoices through XPO units of work, keeping stock
 * changes, folio use and the signed XML in one transaction. The three save methods share one path:
 * read the server date, adjust stock when inventories are on, take a free folio for the branch,
 * fill the invoice entity and the Comprobante schema, generate the signed XML with one of three
 * generator overloads chosen by the local taxes, then save and commit. On failure they roll back
 * the session and then, through the same session, undo the stock moves and return the folio. The
 * query methods build criteria over date windows where ids above zero add filters, reload the
 * collection and sort it newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using System.Windows.Forms;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Data.Filtering;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using Schemas;
using static eEmpresaPyME.utils.Auxiliares;
using System.Data;
using eEmpresaPyME.utils.cfd;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.especial;
using DevExpress.Xpo.DB;
using eEmpresaPyME.reportes.Ticket;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Holds no fields, so every method works only on the session and objects passed to it; the
    /// session given to the constructor is not kept.
    /// </summary>
    public class FacturaElectronicaManagementXpo
    {

        /*Constructor que se encarga de inicializar la sesion*/
        public FacturaElectronicaManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is replaced by a new connection from the
            // configuration. The replacement is assigned only to the parameter and is disposed at
            // the end of this constructor.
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

        /*Metodo ORM que se encarga de convertir un objeto procedente de la Capa de Presentación a un objeto Xpo que represente una 
         * capa de acceso a datos para la entidad en la Base de Datos */

        public FacturaelectronicaXpo ToSaveAuxXpo(FacturaelectronicaAux fiAuxCfd, ref Comprobante esquemaFact,
            List<ProductovendidoAux> listaAux, List<PagoAuxPagVen> listaPagoAuxVen, ExplicitUnitOfWork sesion,
            decimal tasa2Millar, decimal tasa5Millar, decimal tasaHospedaje, DevExpress.XtraEditors.LabelControl avisos = null)
        {
            // These flags record which side effects already happened, so the catch block undoes
            // only those: isRestested is set once stock was subtracted, isFolioasig once a folio
            // was taken.
            bool isRestested = false;
            bool isFolioasig = false;
            FolioCfdXpo candidato = null;
            try
            {

                // Control.Invoke runs the text change on the label's own thread, so progress can
                // be reported while this method runs on another thread; with no label, no progress
                // is shown.
                if(avisos!=null)
                    avisos.Invoke(new Action(() =>{ avisos.Text = "Obteniendo fecha del servidor ..."; }));

                // This one server timestamp is used for the schema, the invoice, the folio's use
                // date, the client's last purchase and the payments, so all of them agree.
                DateTime fecha = MysqlFun.GetFechaFromMySql(sesion);
                esquemaFact.fecha = fecha;

                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    if (avisos != null)
                        avisos.Invoke(new Action(() => { avisos.Text = "Actualizando almacen ..."; }));

                    // Stock leaves the active branch's warehouse before any folio is taken; if the
                    // subtraction fails, the transaction is rolled back and null is returned with
                    // nothing else to undo.
                    if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(listaAux, 
                        EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null)) 
                    {
                        sesion.RollbackTransaction();
                        return null;
                    }
                    isRestested = true;
                }
                if (avisos != null)
                    avisos.Invoke(new Action(() => { avisos.Text = "Obteniendo folio interno ..."; }));

                // Takes the next free folio for the invoice's branch. Without a folio the invoice
                // cannot be numbered, so everything done so far is rolled back.
                candidato = new FolioCfdManagementXpo(sesion).GetCandidatoFromsucursal(fiAuxCfd.Sucursal.IdSucursal, sesion, 1);
                if (candidato == null)
                {
                    sesion.RollbackTransaction();
                    // When stock was already subtracted, the same lines are added back before the
                    // user is told that the branch has no folios.
                    if (isRestested)
                    {
                        if (avisos != null)
                            avisos.Invoke(new Action(() => { avisos.Text = "Actualizando almacenes ..."; }));

                        if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, 
                            fiAuxCfd.Sucursal.IdSucursal, sesion, 1, null))
                        {
                        }
                    }
                    XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.","Notificación",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    return null;
                }

                // From here on, a failure must give the folio back to the branch, which the catch
                // block does when this flag is set.
                isFolioasig = true;

                // A null serie leaves the schema's serie unchanged, an empty one sets it to null,
                // and any other text is copied; the folio number goes into the schema as its
                // decimal string.
                if (candidato.Serie != null)
                    esquemaFact.serie = (!candidato.Serie.Equals(String.Empty) ? 
                        candidato.Serie : null);

                esquemaFact.folio = candidato.NFolio.ToString();

                // Totals, taxes and payment data are copied from the presentation object, while
                // the expedition date and the folio come from this method rather than from
                // fiAuxCfd.
                FacturaelectronicaXpo factura = new FacturaelectronicaXpo(sesion)
                {
                    Cambio = fiAuxCfd.Cambio,
                    Cliente = fiAuxCfd.Cliente,
                    DescGral = fiAuxCfd.DescGral,
                    Descuento = fiAuxCfd.Descuento,
                    FechaExpedicion = fecha,
                    FolioCfd = candidato,
                    Iva = fiAuxCfd.Iva,
                    IsPagado = fiAuxCfd.IsPagado,
                    Pago = fiAuxCfd.Pago,
                    Saldo = fiAuxCfd.Saldo,
                    SubTotal = fiAuxCfd.SubTotal,
                    Sucursal = fiAuxCfd.Sucursal,
                    TasaIva = fiAuxCfd.TasaIva,
                    Total = fiAuxCfd.Total,
                    Usuario = fiAuxCfd.UsuarioXpo,
                    RetIva = fiAuxCfd.RetIva,
                    Isr = fiAuxCfd.Isr,
                    MetodoDePago = fiAuxCfd.MetodoDePago,
                    FormadePago = fiAuxCfd.FormadePago,
                    ImpuestoHospedaje = fiAuxCfd.ImpuestoHospedaje,
                    DosMillar = fiAuxCfd.DosMillar,
                    CincoMillar = fiAuxCfd.CincoMillar,
                    LeyendaFactura = fiAuxCfd.LeyendaFactura,
                    Estimacion = fiAuxCfd.Estimacion,
                    Amortizacion = fiAuxCfd.Amortizacion,
                    FPago = fiAuxCfd.FPago,
                    DescPago = fiAuxCfd.DescPago,
                    TipoCambio = fiAuxCfd.TipoCambio,
                    CuentaCorte = fiAuxCfd.CuentaCorte,
                    TipoImp = fiAuxCfd.TipoImp,
                    RegimenFiscal = fiAuxCfd.RegimenFiscal
                };

                // Donation data is copied only when a donation version is given; otherwise those
                // fields keep their defaults.
                if (!String.IsNullOrEmpty(fiAuxCfd.VersionDonativo))
                {
                    factura.VersionDonativo = fiAuxCfd.VersionDonativo;
                    factura.ImagenCedula = fiAuxCfd.ImagenCedula;
                    factura.NoAutorizacion = fiAuxCfd.NoAutorizacion;
                    factura.FechaAutorizacion = fiAuxCfd.FechaAutorizacion;
                    factura.LeyendaDonativo = fiAuxCfd.LeyendaDonativo;
                }

                // The folio is marked used with the same timestamp; this change is committed
                // together with the invoice, and the catch block hands the folio back if saving
                // fails.
                factura.FolioCfd.IsActive = false;
                factura.FolioCfd.FechaUso = fecha;

                // Reload refreshes the client from the database before its last purchase date is
                // set, so values the session may already hold are not the ones written back.
                factura.Cliente.Reload();
                factura.Cliente.FechaUltComp = fecha;

                // Each presentation line is converted to a persistent sold-product object in this
                // session and attached to the invoice.
                foreach (ProductovendidoXpo pv in Auxiliares.ConviertePvAux(listaAux, sesion))
                    factura.ProductosVendidos.Add(pv);

                // Every active regime goes both into the schema's emitter as a RegimenFiscal entry
                // and onto the invoice as text; with none active, the schema keeps whatever
                // regimes it already had.
                List<RegimenXpo> regimenActivos = new RegimenManagementXpo(sesion)
                    .ToSelectAllActivos(sesion);
                if (regimenActivos.Count > 0)
                {
                    esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[regimenActivos.Count];
                    // i walks the new array in step with the regime list, so each slot gets the
                    // regime in the same position.
                    int i = 0;
                    foreach (RegimenXpo regimen in regimenActivos)
                    {
                        ComprobanteEmisorRegimenFiscal comprobante = new ComprobanteEmisorRegimenFiscal
                            { Regimen = regimen.Descripcion };

                        esquemaFact.Emisor.RegimenFiscal[i] = new ComprobanteEmisorRegimenFiscal();
                        esquemaFact.Emisor.RegimenFiscal[i] = comprobante;

                        // Appends to whatever RegimenFiscal came from fiAuxCfd. Starting from
                        // null, regimes described A and B give "A,B,", with a trailing comma.
                        factura.RegimenFiscal += regimen.Descripcion + ",";

                        i++;
                    }
                }

                // Payments are built with the server date and attached to the invoice, so they are
                // committed with it.
                foreach (PagoXpo p in Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, sesion))
                    factura.Pagos.Add(p);
                
                // The XML is kept in a new stream record inside the database, since every branch
                // below sets LocateFileSystem to false.
                factura.Xml = new StreamXpo(sesion);
                if(avisos!=null)
                    avisos.Invoke(new Action(() => { avisos.Text = "Sellando factura ..."; }));

                // The generator overload depends on local taxes: any two- or five-per-thousand
                // amount takes the form with both rates and amounts; otherwise a lodging tax takes
                // the lodging form; otherwise the plain form is used. An invoice with both a
                // per-thousand amount and lodging tax takes only the first form.
                if (factura.DosMillar > 0 || factura.CincoMillar > 0)
                {
                    factura.Xml.IsEliminado = false;
                    // The display name is the emitter RFC, the receiver RFC and the short date
                    // with slashes and hyphens turned into underscores, ending in "_.xml"; the
                    // base name passed to the generator replaces only slashes.
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    // The key bytes and password come from the invoice's branch. The invoice is
                    // passed by ref, so the generator may change or replace the object that the
                    // rest of this method uses.
                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, true, tasa2Millar, factura.DosMillar, tasa5Millar, factura.CincoMillar, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else if (factura.ImpuestoHospedaje > 0)
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, true, tasaHospedaje, factura.ImpuestoHospedaje, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-","_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, ref factura);

                    // Only this plain branch tests the generator's result before reading its
                    // length.
                    if(factura.Xml.ContentBytes==null)
                    {
                        sesion.RollbackTransaction();
                        return null;
                    }

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }

                // The seal is read from the schema after generation, so it carries whatever the
                // generator left in sello.
                factura.SelloDigital = esquemaFact.sello;

                factura.EsExenta = false;

                // Save only queues the invoice and its attached objects in the unit of work;
                // nothing reaches the database until CommitChanges.
                factura.Save();

                if(avisos!=null)
                    avisos.Invoke(new Action(() => { avisos.Text = "Almacenando cambios ..."; }));

                // One commit writes the invoice, the used folio, the client's date, the products,
                // the payments and the XML together.
                sesion.CommitChanges();

                return factura;
            }
            catch (Exception e)
            {
                // Rollback comes first; the stock and folio compensations then run on the same
                // session, and the flags ensure that only what was actually changed is touched.
                sesion.RollbackTransaction();

                if (isRestested)
                {
                    if (avisos != null)
                        avisos.Invoke(new Action(() => { avisos.Text = "Actualizando almacenes ..."; }));

                    if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, fiAuxCfd.Sucursal.IdSucursal, sesion,
                        1, null))
                    {
                    }
                }

                // The folio is given back to the branch only after it was taken.
                if (isFolioasig && candidato != null)
                {
                    if (!new FolioCfdManagementXpo(sesion).RestauraFolioCfdASucursal(candidato, sesion))
                    {
                    }
                }
                // The error goes to the shared handler, and null tells the caller that nothing was
                // saved.
                ExceptionUtil.HandleException(e);
                return null;
            }
        }

        /// <summary>
        /// Invoices delivery notes without touching any warehouse. The caller passes the invoice
        /// entity already built; this method stamps date and folio, attaches products, regimes and
        /// payments, generates the XML, links every note to the invoice and commits. It returns 0
        /// on success, 1 when the branch has no free folio, and 5 on any exception, after rollback
        /// and folio restore.
        /// </summary>
        public int ToSaveSinReducirInventarioReXpo(ref FacturaelectronicaXpo factura,
            ref Comprobante esquemaFact, List<RemisionXpo> listaRe, List<ProductovendidoAux> listaPvAux, List<PagoAuxPagVen> listaPagoAuxVen,
            UnitOfWork sesion, decimal tasa2Millar, decimal tasa5Millar, decimal tasaHospedaje)
        {
            bool isFolioasig = false;
            FolioCfdXpo candidato = null;
            try
            {
                // The server date overwrites any expedition date the caller set.
                DateTime fecha = MysqlFun.GetFechaFromMySql(sesion);
                factura.FechaExpedicion = fecha;
                esquemaFact.fecha = fecha;

                // Products and payments are attached before the folio is requested, so a missing
                // folio discards them through the rollback alone.
                foreach (ProductovendidoXpo pv in Auxiliares.ConviertePvAux(listaPvAux, sesion))
                    factura.ProductosVendidos.Add(pv);

                List<RegimenXpo> regimenActivos = new RegimenManagementXpo(sesion)
                    .ToSelectAllActivos(sesion);
                if (regimenActivos.Count > 0)
                {
                    esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[regimenActivos.Count];
                    int i = 0;
                    foreach (RegimenXpo regimen in regimenActivos)
                    {
                        ComprobanteEmisorRegimenFiscal comprobante = new ComprobanteEmisorRegimenFiscal
                        { Regimen = regimen.Descripcion };

                        esquemaFact.Emisor.RegimenFiscal[i] = new ComprobanteEmisorRegimenFiscal();
                        esquemaFact.Emisor.RegimenFiscal[i] = comprobante;

                        factura.RegimenFiscal += regimen.Descripcion + ",";

                        i++;
                    }
                }

                foreach (PagoXpo p in Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, sesion))
                    factura.Pagos.Add(p);

                // No message is shown here when no folio is free; the caller only gets code 1.
                candidato = new FolioCfdManagementXpo(sesion).GetCandidatoFromsucursal(factura.Sucursal.IdSucursal, sesion, 1);

                if (candidato == null)
                {
                    sesion.RollbackTransaction();
                    return 1;
                }

                isFolioasig = true;

                // The folio is marked used with the server date and committed with the invoice.
                factura.FolioCfd = candidato;
                factura.FolioCfd.IsActive = false;
                factura.FolioCfd.FechaUso = fecha;

                if (factura.FolioCfd.Serie != null)
                    esquemaFact.serie = (!factura.FolioCfd.Serie.Equals(String.Empty) ?
                        factura.FolioCfd.Serie : null);

                esquemaFact.folio = factura.FolioCfd.NFolio.ToString();

                factura.Xml = new StreamXpo(sesion);
                // Same three-way choice of generator overload as in ToSaveAuxXpo, driven by the
                // amounts already on the passed invoice.
                if (factura.DosMillar > 0 || factura.CincoMillar > 0)
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, true, tasa2Millar, factura.DosMillar, tasa5Millar, factura.CincoMillar, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else if (factura.ImpuestoHospedaje > 0)
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, true, tasaHospedaje, factura.ImpuestoHospedaje, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        factura.FechaExpedicion.ToShortDateString().Replace("/", "_"), factura.Sucursal.LlavePrivada.ContentBytes,
                        factura.Sucursal.PasswordFactura, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }

                factura.SelloDigital = esquemaFact.sello;

                factura.EsExenta = false;

                // The invoice is saved before the notes point to it, and all of it reaches the
                // database in the single commit below.
                factura.Save();

                // Each note is linked to this invoice and flagged as used within the same
                // transaction.
                foreach (RemisionXpo r in listaRe)
                {
                    r.Factura = factura;
                    r.IsUtilizada = true;
                    r.Save();
                }

                sesion.CommitChanges();

                return 0;
            }
            catch (Exception e)
            {
                // This method moves no stock, so only the folio needs to be given back after the
                // rollback.
                sesion.RollbackTransaction();
                if (isFolioasig && candidato != null)
                {
                    if (!new FolioCfdManagementXpo(sesion).RestauraFolioCfdASucursal(candidato, sesion))
                    {
                    }
                }
                ExceptionUtil.HandleException(e);
                return 5;
            }
        }

        /// <summary>
        /// Invoices orders whose lines may have been edited. When inventories are on, only the
        /// difference between the original order lines and the invoiced lines moves stock; after
        /// that the flow matches ToSaveAuxXpo, and finally every order is linked to the invoice and
        /// marked used and paid. Returns the saved invoice, or null after rollback.
        /// </summary>
        public FacturaelectronicaXpo ToSaveFromPedXpo(ref FacturaelectronicaAux facturaAux, ref Comprobante esquemaFact,
            List<PedidoXpo> listaPed, List<ProductovendidoAux> listaPvAux, List<ProductovendidoAux> listaPvAuxOrg, 
            List<PagoAuxPagVen> listaPagoAuxVen, UnitOfWork sesion, decimal tasa2Millar, decimal tasa5Millar, decimal tasaHospedaje)
        {
            // The difference lists live outside the try so that the folio and catch paths can
            // reverse exactly what was moved.
            bool isRestested = false;
            bool isSumado = false;
            List<ProductovendidoAux> prodVRestarAlmacen = new List<ProductovendidoAux>();
            List<ProductovendidoAux> prodVSumarAlmacen = new List<ProductovendidoAux>();
            bool isFolioasig = false;
            FolioCfdXpo candidato = null;
            try
            {
                DateTime fecha = MysqlFun.GetFechaFromMySql(sesion);
                facturaAux.FechaExpedicion = fecha;
                esquemaFact.fecha = fecha;
                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    #region Modificar inventario

                    prodVRestarAlmacen = new List<ProductovendidoAux>();
                    prodVSumarAlmacen = new List<ProductovendidoAux>();
                    foreach (ProductovendidoAux pvAux in listaPvAux)
                    {
                        // Lines are matched by code, ignoring case, and the first original with
                        // that code is used; a line with no original is new and is subtracted in
                        // full. Lines present only in the original list are not visited by this
                        // loop.
                        ProductovendidoAux pvOriginalAux = listaPvAuxOrg.Find(x => x.Codigo.ToUpper().Equals(pvAux.Codigo.ToUpper()));
                        if (pvOriginalAux != null)
                        {
                            // Only delivered originals are compared, because their stock already
                            // left the warehouse and only the change has to move. An original that
                            // was not delivered causes no movement for that line.
                            if (pvOriginalAux.Entregado)
                            {
                                decimal unidadOrg = pvOriginalAux.TotalProductos;
                                decimal unidadNue = pvAux.TotalProductos;

                                // Example: 5 delivered and 8 now invoiced subtracts 3; 5 delivered
                                // and 2 now invoiced adds 3 back; equal amounts move nothing.
                                if (unidadOrg < unidadNue)
                                {
                                    decimal unidadAuxRest = unidadNue - unidadOrg;
                                    ProductovendidoAux pvRest = new ProductovendidoAux
                                    {
                                        Codigo = pvAux.Codigo,
                                        TipoItem = pvAux.TipoItem,
                                        IdProducto = pvAux.IdProducto,
                                        TotalProductos = unidadAuxRest
                                    };

                                    prodVRestarAlmacen.Add(pvRest);
                                }
                                if (unidadOrg > unidadNue)
                                {
                                    decimal unidadAuxSuma = unidadOrg - unidadNue;
                                    ProductovendidoAux pvRest = new ProductovendidoAux
                                    {
                                        Codigo = pvAux.Codigo,
                                        TipoItem = pvAux.TipoItem,
                                        IdProducto = pvAux.IdProducto,
                                        TotalProductos = unidadAuxSuma
                                    };

                                    prodVSumarAlmacen.Add(pvRest);
                                }
                            }
                        }
                        else
                            prodVRestarAlmacen.Add(pvAux);
                    }

                    // Subtraction runs first and sets isRestested; the addition then sets
                    // isSumado, and each flag lets the later compensation reverse its own list.
                    if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(prodVRestarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null))
                    {
                        sesion.RollbackTransaction();
                        return null;
                    }

                    isRestested = true;

                    if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(prodVSumarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null))
                    {
                        sesion.RollbackTransaction();
                        return null;
                    }

                    isSumado = true;

                    #endregion
                }

                candidato = new FolioCfdManagementXpo(sesion).GetCandidatoFromsucursal(facturaAux.Sucursal.IdSucursal, sesion, 1);
                if (candidato == null)
                {
                    sesion.RollbackTransaction();
                    if (isRestested)
                    {
                        // These compensations use the computed difference lists and the active
                        // branch, matching what was actually subtracted or added.
                        if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(prodVRestarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null))
                        {
                        }
                    }
                    // Stock that was added back is taken out again with the same list.
                    if (isSumado)
                    {
                        if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(prodVSumarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, 
                            sesion, 1, null))
                        {
                        }
                    }
                    XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }

                isFolioasig = true;

                if (candidato.Serie != null)
                    esquemaFact.serie = (!candidato.Serie.Equals(String.Empty) ?
                        candidato.Serie : null);

                esquemaFact.folio = candidato.NFolio.ToString();

                // Built as in ToSaveAuxXpo but without donation data; the date and folio again
                // come from this method.
                FacturaelectronicaXpo factura = new FacturaelectronicaXpo(sesion)
                {
                    Cambio = facturaAux.Cambio,
                    Cliente = facturaAux.Cliente,
                    DescGral = facturaAux.DescGral,
                    Descuento = facturaAux.Descuento,
                    FechaExpedicion = fecha,
                    FolioCfd = candidato,
                    Iva = facturaAux.Iva,
                    IsPagado = facturaAux.IsPagado,
                    Pago = facturaAux.Pago,
                    Saldo = facturaAux.Saldo,
                    SubTotal = facturaAux.SubTotal,
                    Sucursal = facturaAux.Sucursal,
                    TasaIva = facturaAux.TasaIva,
                    Total = facturaAux.Total,
                    Usuario = facturaAux.UsuarioXpo,
                    RetIva = facturaAux.RetIva,
                    Isr = facturaAux.Isr,
                    MetodoDePago = facturaAux.MetodoDePago,
                    FormadePago = facturaAux.FormadePago,
                    ImpuestoHospedaje = facturaAux.ImpuestoHospedaje,
                    DosMillar = facturaAux.DosMillar,
                    CincoMillar = facturaAux.CincoMillar,
                    LeyendaFactura = facturaAux.LeyendaFactura,
                    Estimacion = facturaAux.Estimacion,
                    Amortizacion = facturaAux.Amortizacion,
                    FPago = facturaAux.FPago,
                    DescPago = facturaAux.DescPago,
                    TipoCambio = facturaAux.TipoCambio,
                    CuentaCorte = facturaAux.CuentaCorte,
                    TipoImp = facturaAux.TipoImp,
                    RegimenFiscal = facturaAux.RegimenFiscal
                };
                factura.FolioCfd.IsActive = false;
                factura.FolioCfd.FechaUso = fecha;

                factura.Cliente.Reload();
                factura.Cliente.FechaUltComp = fecha;

                foreach (ProductovendidoXpo pv in Auxiliares.ConviertePvAux(listaPvAux, sesion))
                    factura.ProductosVendidos.Add(pv);

                List<RegimenXpo> regimenActivos = new RegimenManagementXpo(sesion)
                    .ToSelectAllActivos(sesion);
                if (regimenActivos.Count > 0)
                {
                    esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[regimenActivos.Count];
                    int i = 0;
                    foreach (RegimenXpo regimen in regimenActivos)
                    {
                        ComprobanteEmisorRegimenFiscal comprobante = new ComprobanteEmisorRegimenFiscal
                            { Regimen = regimen.Descripcion };

                        esquemaFact.Emisor.RegimenFiscal[i] = new ComprobanteEmisorRegimenFiscal();
                        esquemaFact.Emisor.RegimenFiscal[i] = comprobante;

                        factura.RegimenFiscal += regimen.Descripcion + ",";

                        i++;
                    }
                }

                foreach (PagoXpo p in Auxiliares.CrearListaPago(listaPagoAuxVen, fecha, sesion))
                    factura.Pagos.Add(p);

                factura.Xml = new StreamXpo(sesion);
                // facturaAux's date was set to the same server time above, so the names built from
                // it match those of the other save methods.
                if (factura.DosMillar > 0 || facturaAux.CincoMillar > 0)
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_"), facturaAux.Sucursal.LlavePrivada.ContentBytes,
                        facturaAux.Sucursal.PasswordFactura, true, tasa2Millar, facturaAux.DosMillar, tasa5Millar, facturaAux.CincoMillar, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else if (factura.ImpuestoHospedaje > 0)
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_"), facturaAux.Sucursal.LlavePrivada.ContentBytes,
                        facturaAux.Sucursal.PasswordFactura, true, tasaHospedaje, facturaAux.ImpuestoHospedaje, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }
                else
                {
                    factura.Xml.IsEliminado = false;
                    factura.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_" + ".xml";

                    factura.Xml.ContentBytes = FacturaUtil.CrearFacturaAnexo20(esquemaFact, esquemaFact.Emisor.rfc + "_" + esquemaFact.Receptor.rfc + "_" +
                        facturaAux.FechaExpedicion.ToShortDateString().Replace("/", "_"), facturaAux.Sucursal.LlavePrivada.ContentBytes,
                        facturaAux.Sucursal.PasswordFactura, ref factura);

                    factura.Xml.Length = factura.Xml.ContentBytes.Length;
                    factura.Xml.LocateFileSystem = false;
                }

                factura.SelloDigital = esquemaFact.sello;

                factura.EsExenta = false;

                factura.Save();

                // Each order is linked to the invoice and flagged used and paid, all in the same
                // commit.
                foreach (PedidoXpo p in listaPed)
                {
                    p.Factura = factura;
                    p.IsUtilizada = true;
                    p.IsPagado = true;
                    p.Save();
                }

                sesion.CommitChanges();

                return factura;
            }
            catch (Exception e)
            {
                // After rollback, additions and subtractions are reversed with the difference
                // lists, then the folio is given back, each only if its flag shows it happened.
                sesion.RollbackTransaction();
                if (isRestested)
                {
                    if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(prodVRestarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null))
                    {
                    }
                }
                if (isSumado)
                {
                    if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(prodVSumarAlmacen, EmpresaSingleton.SucursalActiva.IdSucursal, sesion, 1, null))
                    {
                    }
                }
                if (isFolioasig && candidato != null)
                {
                    if (!new FolioCfdManagementXpo(sesion).RestauraFolioCfdASucursal(candidato, sesion))
                    {
                    }
                }
                ExceptionUtil.HandleException(e);
                return null;
            }
        }

        /// <summary>
        /// Builds the ticket report for the invoice with the given session and sends it straight to
        /// the named printer, with no preview.
        /// </summary>
        public void ImprimirFacturaElectronica(FacturaelectronicaXpo fe, string nombreImpresora, UnitOfWork sesion)
        {
            //Imprimir TICKET
            RepTicketFe xrTicket = new RepTicketFe(2, null, fe, null, sesion);
            xrTicket.Print(nombreImpresora);
        }

        /*Metodo ORM que obtenie el listado Actualizado desde la Base de Datos de la Entidad FacturaelectronicaXpo, dando como argumento
         * de entrada dos rangos de fechas sin Horas
         */
        public List<FacturaelectronicaXpo> ToSelectallByRangoFechaSucursalAndCliente(DateTime fInicial, DateTime fFinal,
            long idsucursal, long idcliente, long idUsuario, UnitOfWork session)
        {
            // The range is widened to whole days: a start at 14:30 becomes 00:00:00 and an end at
            // 09:15 becomes 23:59:59 of its own day, so invoices late on the last day are
            // included.
            fInicial = new DateTime(fInicial.Year, fInicial.Month, fInicial.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            // Deleted invoices are always excluded, cancelled ones are not. Each id above zero
            // adds its condition, so passing 0 for all three returns every user, branch and
            // client.
            string strFiltro = "Not IsEliminado AND FechaExpedicion >= #" + fInicial.ToString("yyyy/MM/dd HH:mm:ss") +
                "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idUsuario > 0)
                strFiltro += " AND Usuario.IdPersona==" + idUsuario;

            if (idsucursal > 0)
                strFiltro += " AND Sucursal.IdSucursal==" + idsucursal;

            if (idcliente > 0)
                strFiltro += " AND Cliente.IdPersona==" + idcliente;

            CriteriaOperator filtro = CriteriaOperator.Parse(strFiltro);

            // Reload forces a fresh read, so objects already cached in the session show current
            // database values.
            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(session, filtro);
            coleccion.Reload();

            // Newest first; invoices with the same timestamp are ordered by folio number, highest
            // first.
            return coleccion
                .OrderByDescending(x => x.FechaExpedicion)
                .ThenByDescending(x => x.FolioCfd.NFolio).ToList();
        }

        /// <summary>
        /// Returns the non-deleted invoices of one calendar month, optionally for one branch; a
        /// month outside 1 to 12 makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public List<FacturaelectronicaXpo> ToSelectAllByMeAnioAnSuc(int mes, int anio,
            long idsucursal, UnitOfWork session)
        {
            DateTime fInica = new DateTime(anio, mes, 1, 0, 0, 0);

            // The end is found by going to day 1 of the next month at 23:59:59 and stepping back
            // one day: for mes 2 in a year that is not a leap year this gives day 28 at 23:59:59,
            // and for mes 12 it rolls into the next year and back to day 31.
            DateTime fin = new DateTime(anio, mes, 1, 23, 59, 59);
            fin = fin.AddMonths(1);
            DateTime fFinal = fin.AddDays(-1);

            string strFiltro = "Not IsEliminado AND FechaExpedicion >= #" + fInica.ToString("yyyy/MM/dd HH:mm:ss") +
                "# AND FechaExpedicion<=#" + fFinal.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idsucursal > 0)
                strFiltro += " AND Sucursal.IdSucursal==" + idsucursal;

            CriteriaOperator filtro = CriteriaOperator.Parse(strFiltro);

            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(session, filtro);
            coleccion.Reload();

            return coleccion.OrderByDescending(x => x.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Finds invoices with a given folio number across all branches; with a serie the match
        /// also requires that serie, with null or empty the serie is ignored. Deleted and cancelled
        /// invoices are not filtered out.
        /// </summary>
        public List<FacturaelectronicaXpo> ToSelectallFolio(String serie, long folio, UnitOfWork session)
        {
            // Invoices without a folio are excluded before NFolio is compared; the number is
            // written into the text, while the serie goes in as a parameter.
            string strFiltro = "Not IsNull(FolioCfd) AND FolioCfd.NFolio = " + folio;
            if (!String.IsNullOrEmpty(serie))
                strFiltro += " AND FolioCfd.Serie=?";

            // The parameter array must match the number of ? placeholders, so it is empty when no
            // serie condition was added.
            CriteriaOperator filtro = CriteriaOperator.Parse(strFiltro,
                String.IsNullOrEmpty(serie) ? new object[0] : new object[] { serie });

            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(session, filtro);
            coleccion.Reload();

            return coleccion.OrderByDescending(x => x.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Marks an invoice cancelled with the cancelling and authorising users and the server
        /// time, first returning its products to the active branch's stock when inventories are on.
        /// Returns true after the commit, false after a rollback.
        /// </summary>
        public bool CancelarFacturaElectronica(FacturaelectronicaXpo fi, UnitOfWork session,
            UsuarioXpo usu, UsuarioXpo usuAutorizo)
        {
            bool isRegresado = false;
            try
            {
                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    List<ProductovendidoXpo> prodXow = fi.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

                    // Stock goes back before the invoice changes; if that fails, nothing else is
                    // touched.
                    if (!new AlmacenManagementXpo(session).SumarProductoFromAlmacen(prodXow, 
                        EmpresaSingleton.SucursalActiva.IdSucursal, session, 1))
                    {
                        session.RollbackTransaction();
                        return false;
                    }

                    isRegresado = true;
                }

                fi.IsCancelado = true;
                fi.UsuCancelo = usu;
                fi.UsuAutorizo = usuAutorizo;
                fi.FechaCancelacion = MysqlFun.GetFechaFromMySql(session);
                fi.Save();

                session.CommitChanges();

                return true;
            }
            catch (Exception e)
            {
                session.RollbackTransaction();
                // After the rollback, stock that was returned is subtracted again, using the
                // invoice's own branch and its product collection.
                if (isRegresado)
                {
                    if (!new AlmacenManagementXpo(session).
                        RestarProductoFromAlmacenPer(fi.ProductosVendidos, fi.Sucursal.IdSucursal, session,1))
                    {
                    }
                }
                ExceptionUtil.HandleException(e);
                return false;
            }
        }

        /// <summary>
        /// Loads every invoice and filters in memory by branch, whole-day window, not cancelled,
        /// Utilidad above zero and paid. The deleted flag is not part of this filter, unlike in the
        /// criteria-based queries.
        /// </summary>
        public List<FacturaelectronicaXpo> ToSelectAllByRangoFechaAndSucursal(long idSuc, DateTime fInica, DateTime fFinal, UnitOfWork session)
        {
            fInica = new DateTime(fInica.Year, fInica.Month, fInica.Day, 0, 0, 0);
            fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);

            // No criteria is given, so the whole table is read before the Where runs.
            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(session);
            coleccion.Reload();

            IEnumerable<FacturaelectronicaXpo> listaFactura = coleccion.Where(fa => fa.Sucursal.IdSucursal == idSuc &&
                fa.FechaExpedicion >= fInica && fa.FechaExpedicion <= fFinal && !fa.IsCancelado && fa.Utilidad > 0 && fa.IsPagado);

            return listaFactura.OrderByDescending(x => x.FechaExpedicion).ThenByDescending(x=>x.FolioCfd.NFolio).ToList();

        }

        /// <summary>
        /// Runs raw SQL that lists id, total, credit flag and CuentaCorte of a user's non-cancelled
        /// invoices for one calendar day, joining the person, comprobante and invoice tables.
        /// Returns the raw result sets, or null after the error is handled.
        /// </summary>
        public SelectStatementResult[] GetAllFacturasCfdByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                DateTime dfecha2 = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);

                StringBuilder sb = new StringBuilder("SELECT com.IdComprobante, com.Total,com.IsCredito,com.CuentaCorte " +
                    "FROM Persona AS usu, Comprobante AS com, Facturaelectronica AS fe WHERE ");
                // Only an id of exactly 0 drops the user condition; any other value, negatives
                // included, is written into the query, and its trailing AND joins the next
                // condition.
                sb.Append(idUsuario == 0 ? "" : "usu.IdPersona=" + idUsuario + " AND");
                    sb.Append(" usu.IdPersona = com.Usuario");
                sb.Append(" AND com.IdComprobante = fe.IdComprobante");
                sb.Append(" AND com.IsCancelado = False");
                // Dates go in as quoted text in yyyy-MM-dd HH:mm:ss form, spanning 00:00:00 to
                // 23:59:59 of the given day.
                sb.Append(" AND com.FechaExpedicion >= '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "'" + " AND " +
                    "com.FechaExpedicion <= '" + dfecha2.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                SelectedData data = session.ExecuteQuery(sb.ToString());

                // The rows of the result hold the four selected columns in the order of the
                // SELECT.
                SelectStatementResult[] results = data.ResultSet;

                return results;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e);
                return null;
            }
        }

        /// <summary>
        /// Unlike the other range queries, the bounds are used as given, times included, so a
        /// cash-cut window can start and end in the middle of a day. Cancelled and deleted invoices
        /// are excluded, and ids above zero add user and branch filters.
        /// </summary>
        public List<FacturaelectronicaXpo> ToSelectAllFacturaCfdForCorte(long idusuario, long idsuc, DateTime fInicia, DateTime fFin, UnitOfWork sesion)
        {
            // Both copies hold fFin unchanged, and the upper bound is inclusive.
            DateTime fFinal = fFin;
            DateTime dateAux = fFinal;
            string strFiltro = "Not IsCancelado AND Not IsEliminado AND FechaExpedicion >= #" +
                fInicia.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaExpedicion<=#" +
                dateAux.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idusuario > 0)
                strFiltro += " AND Usuario.IdPersona==" + idusuario;

            if (idsuc > 0)
                strFiltro += " AND Sucursal.IdSucursal==" + idsuc;

            CriteriaOperator filtro = CriteriaOperator.Parse(strFiltro);

            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(sesion, filtro);
            coleccion.Reload();

            // Newest first, with no tiebreak on folio.
            return coleccion.OrderByDescending(fac => fac.FechaExpedicion).ToList();
        }

        /// <summary>
        /// Payments on invoices in the window are filtered again by their own date and state, by
        /// PagoA equal to 4, and by branch and user ids. An id of zero or less skips that filter,
        /// as for the invoices.
        /// </summary>
        public List<PagoXpo> ToSelectAllPagosFacturaCfdForCorte(long idusuario, long idsuc, DateTime fInicia, DateTime fFin, UnitOfWork sesion)
        {
            DateTime fFinal = fFin;
            DateTime dateAux = fFinal;
            string strFiltro = "Not IsCancelado AND Not IsEliminado AND FechaExpedicion >= #" +
                fInicia.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaExpedicion<=#" +
                dateAux.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idusuario > 0)
                strFiltro += " AND Usuario.IdPersona==" + idusuario;

            if (idsuc > 0)
                strFiltro += " AND Sucursal.IdSucursal==" + idsuc;

            CriteriaOperator filtro = CriteriaOperator.Parse(strFiltro);

            // This invoice query mirrors ToSelectAllFacturaCfdForCorte and uses the bounds as
            // given.
            XPCollection<FacturaelectronicaXpo> coleccion = new XPCollection<FacturaelectronicaXpo>(sesion, filtro);
            coleccion.Reload();

            List<PagoXpo> listaPagosFact = new List<PagoXpo>();
            // A payment is kept only if its own date falls in the window, so an invoice inside the
            // window contributes nothing for payments dated outside it.
            foreach (FacturaelectronicaXpo f in coleccion)
            {
                if (f.Pagos != null)
                {
                    List<PagoXpo> pagos = f.Pagos.Cast<PagoXpo>().ToList();
                    listaPagosFact.AddRange(pagos.Where(p => p.Fecha >= fInicia && p.Fecha <= fFin && !p.IsCancelado &&
                        p.PagoA == (int)TipoPagoA.CFD && (idsuc <= 0 || p.IdSucursal == idsuc) && (idusuario <= 0 || p.IdUsuario == idusuario)));
                }
            }

            // Newest payment first, across all invoices combined.
            List<PagoXpo> result = listaPagosFact
                .OrderByDescending(fac => fac.Fecha).ToList();

            return result;

        }
    }
}
