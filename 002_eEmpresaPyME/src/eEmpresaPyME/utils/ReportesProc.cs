/*
 * Builds and opens DevExpress report previews for invoices, orders, cash withdrawals and deposits,
 * clients, inventory and abonos, and also checks the ticket printer setting and e-mail syntax.
 * Each display method reads an integer code, either the entity's TipoImp or the caller's tipoRep,
 * and builds the matching report class with the caller's UnitOfWork. It then passes the entity or
 * list through a property and opens the preview. GetBytesFromFacElec uses the same CFD layout
 * mapping as MuestraFacturaRepCfd but renders a PDF into memory instead of previewing. The methods
 * share no state, and only ValidaImpresora reads the global EmpresaSingleton.Configuracion.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.reportes.Facturas;
using eEmpresaPyME.reportes.FacturasCfd;
using eEmpresaPyME.reportes.RepFacturasCfdCfdi;
using eEmpresaPyME.reportes.FacturasCfdi;
using eEmpresaPyME.reportes.Clientes;

namespace eEmpresaPyME.utils
{
    static class ReportesProc
    {
        /// <summary>
        /// Valida que exista una impresora de tickets configurada y que sea valida
        /// </summary>
        /// <returns>True si la impresora de tickets es validada correctamente</returns>
        public static bool ValidaImpresora()
        {
            // With no configuration loaded, the method returns false without showing any message,
            // unlike the two failures below.
            if (EmpresaSingleton.Configuracion == null)
                return false;

            // A null or empty printer name counts as not configured, and the user is warned before
            // returning false.
            if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.NombreImpresoraTicket))
            {
                XtraMessageBox.Show("No ha configurado ninguna impresora de tickets, dirijase al menu configuraciones para configurar una.", "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // The flag starts false and only turns true if some installed printer name
                // matches.
                bool esImpresoraValida = false;
                // The loop has no early exit, so every installed printer is checked even after a
                // match is found.
                foreach (string s in PrinterSettings.InstalledPrinters)
                {
                    // string.Equals is an exact, case-sensitive comparison, so a configured
                    // "Ticket" does not match an installed "ticket" and the method reports the
                    // printer as not installed.
                    if (s.Equals(EmpresaSingleton.Configuracion.NombreImpresoraTicket))
                        esImpresoraValida = true;
                }

                // The configured name is set but is not among the printers installed on this
                // machine, so the user is warned and printing should not go ahead.
                if (!esImpresoraValida)
                {
                    XtraMessageBox.Show(
                        "La impresora seleccionada no se encuentra instalada en este equipo. Por favor verifiquelo en el menu de configuraciones.",
                        "Advertencia", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Toma la bandera de la factura para saber que tipo de facura es y muestra el reporte correspondiente
        /// </summary>
        /// <param name="factura">Entidad impresa de la factura</param>
        /// <param name="session">UnitOfWork para hacer la manipulacion de datos</param>
        public static void MuestraFacturaRepCbb(FacturaimpresaXpo factura, UnitOfWork session)
        {
            // TipoImp picks the layout: 2 Isr, 3 Hosp, 4 Cons, 5 ISRHosp, 6 IsrCons. Codes 1 and 7
            // and any other value, such as 0, all fall back to the basic xrFacturaVer1 layout.
            switch (factura.TipoImp)
            {
                case 1:
                case 7:
                    // The session goes to the constructor and the invoice is set through
                    // FacImpresa, which must happen before ShowPreview. Otherwise the report would
                    // render without its data.
                    xrFacturaVer1 rep1 = new xrFacturaVer1(session) { FacImpresa = factura };
                    // ShowPreview opens the preview window and returns without waiting for the
                    // user to close it.
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrFacturaVerISR repIsr = new xrFacturaVerISR(session) { FacImpresa = factura };
                    repIsr.ShowPreview();
                    break;
                case 3:
                    xrFacturaVerHosp repHosp = new xrFacturaVerHosp(session) { FacImpresa = factura };
                    repHosp.ShowPreview();
                    break;
                case 4:
                    xrFacturaVerCons repCons = new xrFacturaVerCons(session) { FacImpresa = factura };
                    repCons.ShowPreview();
                    break;
                case 5:
                    xrFacturaVerISRHosp repIsrHosp = new xrFacturaVerISRHosp(session) { FacImpresa = factura };
                    repIsrHosp.ShowPreview();
                    break;
                case 6:
                    xrFacturaVerIsrCons repIsrCons = new xrFacturaVerIsrCons(session) { FacImpresa = factura };
                    repIsrCons.ShowPreview();
                    break;
                default:
                    xrFacturaVer1 repDef = new xrFacturaVer1(session) { FacImpresa = factura };
                    repDef.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Toma el tipo de impresion para saber que tipo de formato de facturacion reimprimir y muestra el reporte correpondiente
        /// </summary>
        /// <param name="factura">Objeto de XpoDbLite con la factura</param>
        /// <param name="session">UnitOfWork para hacer la manipulacion de datos</param>
        public static void MuestraFacturaCfdiLite(FeCfdiLiteXpo factura, UnitOfWork session)
        {
            // This uses the same code-to-layout mapping as MuestraFacturaRepCbb, but with the Cfdi
            // report classes, and the invoice goes through FacLite.
            switch (factura.TipoImp)
            {
                case 1:
                case 7:
                    xrFacturaVer1Cfdi rep1 = new xrFacturaVer1Cfdi(session) { FacLite = factura };
                    // Unlike the other display methods here, the Cfdi reports use
                    // ShowPreviewDialog, which blocks the caller until the user closes the
                    // preview.
                    rep1.ShowPreviewDialog();
                    break;
                case 2:
                    xrFacturaVerISRCfdi repIsr = new xrFacturaVerISRCfdi(session) { FacLite = factura };
                    repIsr.ShowPreviewDialog();
                    break;
                case 3:
                    xrFacturaVerHospCfdi repHosp = new xrFacturaVerHospCfdi(session) { FacLite = factura };
                    repHosp.ShowPreviewDialog();
                    break;
                case 4:
                    xrFacturaVerConsCfdi repCons = new xrFacturaVerConsCfdi(session) { FacLite = factura };
                    repCons.ShowPreviewDialog();
                    break;
                case 5:
                    xrFacturaVerISRHospCfdi repIsrHosp = new xrFacturaVerISRHospCfdi(session) { FacLite = factura };
                    repIsrHosp.ShowPreviewDialog();
                    break;
                case 6:
                    xrFacturaVerIsrConsCfdi repIsrCons = new xrFacturaVerIsrConsCfdi(session) { FacLite = factura };
                    repIsrCons.ShowPreviewDialog();
                    break;
                default:
                    xrFacturaVer1Cfdi repDef = new xrFacturaVer1Cfdi(session) { FacLite = factura };
                    repDef.ShowPreviewDialog();
                    break;
            }
        }

        /// <summary>
        /// Toma el tipo de impresion para saber que tipo formato y reporte de factura CFD mostrar
        /// </summary>
        /// <param name="factura">Entidad de factura electronica</param>
        /// <param name="session">UnitOfWork para hacer la manipulacion de datos</param>
        public static void MuestraFacturaRepCfd(FacturaelectronicaXpo factura, UnitOfWork session)
        {
            // The mapping here must match GetBytesFromFacElec, so that the previewed CFD and the
            // exported PDF use the same layout for a given TipoImp.
            switch (factura.TipoImp)
            {
                case 1:
                case 7:
                    xrFacturaVer1_cfd rep1 = new xrFacturaVer1_cfd(session) { FacElectronica = factura };
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrFacturaVerISR_cfd repIsr = new xrFacturaVerISR_cfd(session) { FacElectronica = factura };
                    repIsr.ShowPreview();
                    break;
                case 3:
                    xrFacturaVerHosp_cfd repHosp = new xrFacturaVerHosp_cfd(session) { FacElectronica = factura };
                    repHosp.ShowPreview();
                    break;
                case 4:
                    xrFacturaVerCons_cfd repCons = new xrFacturaVerCons_cfd(session) { FacElectronica = factura };
                    repCons.ShowPreview();
                    break;
                case 5:
                    xrFacturaVerISRHosp_cfd repIsrHosp = new xrFacturaVerISRHosp_cfd(session) { FacElectronica = factura };
                    repIsrHosp.ShowPreview();
                    break;
                case 6:
                    xrFacturaVerIsrCons_cfd repIsrCons = new xrFacturaVerIsrCons_cfd(session) { FacElectronica = factura };
                    repIsrCons.ShowPreview();
                    break;
                default:
                    xrFacturaVer1_cfd repDef = new xrFacturaVer1_cfd(session) { FacElectronica = factura };
                    repDef.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Funcion que muesta un reporte de tipo Pedido dependiendo del formato de impresion
        /// </summary>
        public static void MuestraPedidoRep(PedidoXpo pedido, UnitOfWork session)
        {
            // Only code 1 is listed for the basic layout. A 7 or any other unlisted code reaches
            // the default, which builds the same xrPedidoVer1 report.
            switch (pedido.TipoImp)
            {
                case 1:
                    // The order is passed through the Pedidoo property before the preview opens.
                    xrPedidoVer1 rep1 = new xrPedidoVer1(session) { Pedidoo = pedido };
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrPedidoVerIsr repIsr = new xrPedidoVerIsr(session) { Pedidoo = pedido };
                    repIsr.ShowPreview();
                    break;
                case 3:
                    xrPedidoVerHosp repHosp = new xrPedidoVerHosp(session) { Pedidoo = pedido };
                    repHosp.ShowPreview();
                    break;
                case 4:
                    xrPedidoVerCons repCons = new xrPedidoVerCons(session) { Pedidoo = pedido };
                    repCons.ShowPreview();
                    break;
                case 5:
                    xrPedidoVerIsrHosp repIsrHosp = new xrPedidoVerIsrHosp(session) { Pedidoo = pedido };
                    repIsrHosp.ShowPreview();
                    break;
                case 6:
                    xrPedidoVerIsrCons repIsrCons = new xrPedidoVerIsrCons(session) { Pedidoo = pedido };
                    repIsrCons.ShowPreview();
                    break;
                default:
                    xrPedidoVer1 repDef = new xrPedidoVer1(session) { Pedidoo = pedido };
                    repDef.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Convierte a bytes array el archivo PDF de la representación impresa de una factura electrónica.
        /// </summary>
        /// <param name="factura">Entidad de factura electrónica</param>
        /// <param name="session">UnitOfWork para poder hacer la manipulación de datos</param>
        public static byte[] GetBytesFromFacElec(FacturaelectronicaXpo factura, UnitOfWork session)
        {
            // All branches render into this one stream, and it is read back as bytes at the end.
            MemoryStream memStream = new MemoryStream();

            // The switch repeats the TipoImp mapping of MuestraFacturaRepCfd, with ExportToPdf in
            // place of ShowPreview.
            switch (factura.TipoImp)
            {
                case 1:
                case 7:
                    xrFacturaVer1_cfd rep1 = new xrFacturaVer1_cfd(session) { FacElectronica = factura };
                    // ExportToPdf builds the report and writes the whole PDF into memStream.
                    rep1.ExportToPdf(memStream);
                    break;
                case 2:
                    xrFacturaVerISR_cfd repIsr = new xrFacturaVerISR_cfd(session) { FacElectronica = factura };
                    repIsr.ExportToPdf(memStream);
                    break;
                case 3:
                    xrFacturaVerHosp_cfd repHosp = new xrFacturaVerHosp_cfd(session) { FacElectronica = factura };
                    repHosp.ExportToPdf(memStream);
                    break;
                case 4:
                    xrFacturaVerCons_cfd repCons = new xrFacturaVerCons_cfd(session) { FacElectronica = factura };
                    repCons.ExportToPdf(memStream);
                    break;
                case 5:
                    xrFacturaVerISRHosp_cfd repIsrHosp = new xrFacturaVerISRHosp_cfd(session) { FacElectronica = factura };
                    repIsrHosp.ExportToPdf(memStream);
                    break;
                case 6:
                    xrFacturaVerIsrCons_cfd repIsrCons = new xrFacturaVerIsrCons_cfd(session) { FacElectronica = factura };
                    repIsrCons.ExportToPdf(memStream);
                    break;
                default:
                    xrFacturaVer1_cfd repDef = new xrFacturaVer1_cfd(session) { FacElectronica = factura };
                    repDef.ExportToPdf(memStream);
                    break;
            }

            // ToArray copies the full contents of the stream whatever its current position, so the
            // PDF bytes come back even though the stream was never rewound.
            return memStream.ToArray();
        }

        /// <summary>
        /// Funcion que muestra el reporte de retiros de efectivo dependiendo el tipo
        /// </summary>
        public static void MuestraRepRetiroEfectivo(List<RetiroEfectivoXpo> lista, int tipoRep,string titulo, UnitOfWork session)
        {
            // tipoRep 1 to 4 picks the report layout. Any other value matches no case, so nothing
            // is shown and no error is raised.
            switch (tipoRep)
            {
                case 1:
                    // The title and session go to the constructor. The list is assigned
                    // afterwards, before the preview opens.
                    xrRetiroEfectivo rep1 = new xrRetiroEfectivo(titulo, session);
                    rep1.ListaRetiro = lista;
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrRetiroEfectivoSucursal rep2 = new xrRetiroEfectivoSucursal(titulo, session);
                    rep2.ListaRetiro = lista;
                    rep2.ShowPreview();
                    break;
                case 3:
                    xrRetiroEfectivoUsuario rep3 = new xrRetiroEfectivoUsuario(titulo, session);
                    rep3.ListaRetiro = lista;
                    rep3.ShowPreview();
                    break;
                case 4:
                    xrRetiroEfectivoSucUsu rep4 = new xrRetiroEfectivoSucUsu(titulo, session);
                    rep4.ListaRetiro = lista;
                    rep4.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Funcion que muestra el reporte de ingresos de efectivo dependiendo el tipo
        /// </summary>
        public static void MuestraRepIngresoEfectivo(List<IngresoEfectivoXpo> lista, int tipoRep, string titulo, UnitOfWork session)
        {
            // This follows the same pattern as MuestraRepRetiroEfectivo: codes 1 to 4 choose a
            // layout, and other codes silently show nothing.
            switch (tipoRep)
            {
                case 1:
                    xrIngresoEfectivo rep1 = new xrIngresoEfectivo(titulo, session);
                    rep1.ListaIngreso = lista;
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrIngresoEfectivoSucursal rep2 = new xrIngresoEfectivoSucursal(titulo, session);
                    rep2.ListaIngreso = lista;
                    rep2.ShowPreview();
                    break;
                case 3:
                    xrIngresoEfectivoUsuario rep3 = new xrIngresoEfectivoUsuario(titulo, session);
                    rep3.ListaIngreso = lista;
                    rep3.ShowPreview();
                    break;
                case 4:
                    xrIngresoEfectivoSucUsu rep4 = new xrIngresoEfectivoSucUsu(titulo, session);
                    rep4.ListaIngreso = lista;
                    rep4.ShowPreview();
                    break;
            }
        } 


        

        /// <summary>
        /// Only tipoRep 1 is handled, and any other value returns without showing a report. The enc
        /// flag is passed straight to the xrRepCliente constructor.
        /// </summary>
        public static void MuestraRepCliente(List<ClienteXpo> lista, int tipoRep, string titulo, bool enc, UnitOfWork session)
        {
            switch (tipoRep)
            {
                case 1:
                    xrRepCliente rep1 = new xrRepCliente(titulo, enc,session);
                    rep1.ListaCliente = lista;
                    rep1.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Codes 1 and 2 choose between the xrInventario and xrInventarioSucSelecc layouts, and any
        /// other code shows nothing. verCostos is passed to the report constructor.
        /// </summary>
        public static void MuestraRepInventario(List<AlmacenXpo> listaProductosPer, int tipoRep, string titulo,
            bool verCostos, UnitOfWork session)
        {
            switch (tipoRep)
            {
                case 1:
                    xrInventario rep1 = new xrInventario(session, titulo, verCostos);
                    rep1.ListaAlm = listaProductosPer;
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrInventarioSucSelecc rep2 = new xrInventarioSucSelecc(session, titulo, verCostos);
                    rep2.ListaAlm = listaProductosPer;
                    rep2.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Codes 1 to 3 are handled, and any other code shows nothing. The list is assigned in the
        /// object initializer, right after the constructor runs.
        /// </summary>
        public static void MuestraRepAbono(List<AbonoXpo> lista, int tipoRep, string titulo, UnitOfWork session)
        {
            switch (tipoRep)
            {
                case 1:
                    xrAbono rep1 = new xrAbono(titulo, session) {ListaAbono = lista};
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrAbonoSucursal rep2 = new xrAbonoSucursal(titulo, session) { ListaAbono = lista };
                    rep2.ShowPreview();
                    break;
                case 3:
                    xrAbonoCliente rep3 = new xrAbonoCliente(titulo, session) { ListaAbono = lista };
                    rep3.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Codes 1 to 4 select the report variant for printed invoices, and unlisted codes show
        /// nothing.
        /// </summary>
        public static void MuestraRepFacturasCbb(List<FacturaimpresaXpo> lista, int tipoRep, string titulo, UnitOfWork session)
        {
            switch (tipoRep)
            {
                case 1:
                    xrRepFacturas rep1 = new xrRepFacturas(titulo, session) { ListaFactura = lista };
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrRepFacturasSucursal rep2 = new xrRepFacturasSucursal(titulo, session) { ListaFactura = lista };
                    rep2.ShowPreview();
                    break;
                case 3:
                    xrRepFacturasCliente rep3 = new xrRepFacturasCliente(titulo, session) { ListaFactura = lista };
                    rep3.ShowPreview();
                    break;
                case 4:
                    xrRepFacturasSucClien rep4 = new xrRepFacturasSucClien(titulo, session) { ListaFactura = lista };
                    rep4.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// This is the CFD version of MuestraRepFacturasCbb, with the same codes 1 to 4 and the
        /// same silent no-op for other codes.
        /// </summary>
        public static void MuestraRepFacturasCfd(List<FacturaelectronicaXpo> lista, int tipoRep, string titulo, UnitOfWork session)
        {
            switch (tipoRep)
            {
                case 1:
                    xrRepFacturasCfd rep1 = new xrRepFacturasCfd(titulo, session) { ListaFactura = lista };
                    rep1.ShowPreview();
                    break;
                case 2:
                    xrRepFacturasSucursalCfd rep2 = new xrRepFacturasSucursalCfd(titulo, session) { ListaFactura = lista };
                    rep2.ShowPreview();
                    break;
                case 3:
                    xrRepFacturasClienteCfd rep3 = new xrRepFacturasClienteCfd(titulo, session) { ListaFactura = lista };
                    rep3.ShowPreview();
                    break;
                case 4:
                    xrRepFacturasSucClienCfd rep4 = new xrRepFacturasSucClienCfd(titulo, session) { ListaFactura = lista };
                    rep4.ShowPreview();
                    break;
            }
        }

        #region Clientes

        public static void ImprimeCredencialCliente(ClienteXpo clienteXpo, string empresa)
        {
            // The credential report gets the client and company text through its constructor and
            // takes no UnitOfWork.
            xrCredencialCliente rep = new xrCredencialCliente(clienteXpo, empresa);
            rep.ShowPreview();
        }

        #endregion

        /// <summary>
        /// Funcion que sirve para validar que el email esta correctamente escrito
        /// </summary>
        public static bool ValidaEmail(string email)
        {
            // The pattern is not anchored, so IsMatch alone would accept text that merely contains
            // an address somewhere. A new Regex is built on every call.
            var expresion = new Regex(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
            if (expresion.IsMatch(email))
                if (expresion.Replace(email, String.Empty).Length == 0)
                    return true;
                else
                    return false;
            else
                return false;
        }
    }
} 
