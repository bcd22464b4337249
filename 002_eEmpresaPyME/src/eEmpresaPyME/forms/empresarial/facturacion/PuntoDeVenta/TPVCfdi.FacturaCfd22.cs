/*
 * Builds tax and invoice data for a point-of-sale control and handles some of its events. A
 * quotation gets a print-type code from its retention and local-tax amounts. Discount changes are
 * checked against the logged-in user's profile, and an authorization dialog is shown when the
 * profile lacks the permission. When the control unloads, its background workers are cancelled and
 * the database session is closed. A CFD 2.2 invoice object is assembled from an electronic-invoice
 * record plus shared form state: the selected folio, the company, the branch, the client and the
 * list of sold products. The selected index of cbeTipo decides which withholdings go into that
 * invoice.
 */
using System.IO;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Editors;
using System;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.orm.ef.Cfd33;
using Schemas;
using Schemas.CFD;
using iCrypto;
using pymeClientPerformance.utilsStandalone;
using System.Windows.Threading;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Interaction logic for TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi
    {        
        /// <summary>
        /// Sets TipoImp from the tax amounts, and later checks overwrite earlier ones. With Isr or
        /// RetIva above zero: a lodging tax gives 5, and a two- or five-per-thousand amount gives 6
        /// even when lodging is also present. If all three are zero, the result is 2. Example:
        /// Isr=10, ImpuestoHospedaje=5, DosMillar=0 gives 5. Without retentions the result is 3 or
        /// 4. If no condition matches, TipoImp keeps its earlier value.
        /// </summary>
        private void DefineTipoDeImpresioncot(CotizacionXpo cotizacion)
        {
            // This runs first, so the 1 chosen for index 2 survives only when none of the tax
            // branches below assign a value.
            if (cbeTipo.SelectedIndex == 2) cotizacion.TipoImp = 1;
            if (cotizacion.Isr > 0 || cotizacion.RetIva > 0)
            {
                if (cotizacion.ImpuestoHospedaje > 0)
                    cotizacion.TipoImp = 5;
                // Comes after the lodging check, so a quotation with both lodging tax and a
                // per-thousand tax ends up as 6, not 5.
                if (cotizacion.DosMillar > 0 || cotizacion.CincoMillar > 0)
                    cotizacion.TipoImp = 6;
                if (cotizacion.ImpuestoHospedaje == 0 && cotizacion.DosMillar == 0 && cotizacion.CincoMillar == 0)
                    cotizacion.TipoImp = 2;
            }
            else
            {
                // This branch reads the control's _hospedaje field, not the quotation's
                // ImpuestoHospedaje.
                if (_hospedaje > 0)
                    cotizacion.TipoImp = 3;
                // Overrides the 3 set just above when a per-thousand tax is also present.
                if (cotizacion.DosMillar > 0 || cotizacion.CincoMillar > 0)
                    cotizacion.TipoImp = 4;
            }
        }

        private void SeDescGralKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // SystemKey is also checked because WPF reports Key as System when Alt is held, and
            // the real key then sits in SystemKey.
            if (e.Key != Key.Return && e.SystemKey != Key.Return)
                return;        
            // Recalculates with the new general discount, then returns focus to the product entry
            // for the next scan.
            RealizarCuentas(true);
            teProducto.Focus();
        }

        private void UserControlUnloaded(object sender, RoutedEventArgs e)
        {
            // Releases background work and the database connection when the control leaves the
            // visual tree.
            FinalizaWorkers();
        }

        /// <summary>
        /// Opens a modal search for composite items and adds the chosen one to the sale. Focus
        /// returns to teProducto on every path.
        /// </summary>
        private void BProCompClick(object sender, RoutedEventArgs e)
        {
            // A disabled product entry means items cannot be added right now, so the dialog is not
            // opened.
            if (!teProducto.IsEnabled)
            {
                teProducto.Focus();
                return;
            }

            var fbi = new FBuscarItemComp(_session);
            fbi.ShowDialog();

            // A null selection means the dialog closed without a choice, and the sale is left
            // unchanged.
            if(fbi.ItemCompSel == null)
            {
                teProducto.Focus();
                return;
            }

            AgregarItemComp(fbi.ItemCompSel);
            teProducto.Focus();
        }

        /// <summary>
        /// Wraps the byte buffer in a MemoryStream and decodes it through BitmapImage's
        /// BeginInit/EndInit pair. The stream is not disposed here, so the image can still read
        /// from it after EndInit.
        /// </summary>
        private BitmapImage ImageFromBuffer(Byte[] bytes)
        {
            var stream = new MemoryStream(bytes);
            var image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = stream;
            image.EndInit();
            return image;
        }

        /// <summary>
        /// Returns true when the current discount settings are allowed for the logged-in user. An
        /// exact profile name of "Administrador(a)" skips every check. A profile with the
        /// Descuentos menu permission also passes. Other users must get approval from another user
        /// through FAutoriza, and the approving user is stored in _usuarioAutorizoCambioPrecio. Any
        /// exception shows a message, is passed to the kernel exception handler, and yields false.
        /// </summary>
        private bool VerificaPerimisos()
        {
            try
            {
                if (_usuarioLogeado.Perfil.Nombre.Equals("Administrador(a)"))
                    return true;

                //Colocamos aqui la validacion del checkbox para activar o desactivar los descuentos individuales
                if (chbDescuentoPro.IsChecked != null && !chbDescuentoPro.IsChecked.Value)
                {
                    // Returning here also skips the general-discount check below. That check would
                    // need the same permission, so the outcome is the same.
                    if (_usuarioLogeado.Perfil.Menus.Descuentos)
                        return true;

                    var fAutoriza = new FAutoriza(_session, "Desc");
                    fAutoriza.TituloVentana = "Autorizar descuento";
                    fAutoriza.ShowDialog();
                    // On refusal the checkbox is re-checked, so individual discounts stay active.
                    if (!fAutoriza.Autorizo)
                    {
                        chbDescuentoPro.IsChecked = true;
                        teProducto.Focus();
                        XtraMessageBox.Show("No tiene permisos para desactivar los descuentos.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // After approval, execution continues to the general-discount check. A second
                    // approval there overwrites this user.
                    _usuarioAutorizoCambioPrecio = fAutoriza.UsuAutorizo;
                }

                // Only a positive general percentage needs permission, so zero always passes.
                if (sePorcentajeDescGral.Value > 0)
                {
                    //Validamos si el usuario logeado tiene los permisos para aplicar o cambiar la cantidad del descuento
                    if (_usuarioLogeado.Perfil.Menus.Descuentos)
                        return true;

                    var fAutoriza = new FAutoriza(_session, "Desc");
                    fAutoriza.TituloVentana = "Autorizar cambio en porcentaje de descuento";
                    fAutoriza.ShowDialog();
                    // On refusal the general discount is switched off and reset to 0 before
                    // returning false.
                    if (!fAutoriza.Autorizo)
                    {
                        sePorcentajeDescGral.Focus();
                        teProducto.Focus();
                        XtraMessageBox.Show("No tiene permisos para aplicar descuentos.");
                        chbDescGral.IsChecked = false;
                        sePorcentajeDescGral.Value = 0;
                        return false;
                    }
                    _usuarioAutorizoCambioPrecio = fAutoriza.UsuAutorizo;
                }
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Ocurrio un problema al verificar los permisos de usuario. Detalles:" + Environment.NewLine + e.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }

            return false;
        }        

        private void FinalizaWorkers()
        {
            // A worker is cancelled only if it exists and is busy. CancelAsync only requests
            // cancellation and does not wait for the worker to stop. The session is disconnected
            // last, and only if it is connected.
            if (_workerValida != null) if (_workerValida.IsBusy) _workerValida.CancelAsync();
            if (_workerCargaInfoInicial != null) if (_workerCargaInfoInicial.IsBusy) _workerCargaInfoInicial.CancelAsync();
            if (_workerConexion != null) if (_workerConexion.IsBusy) _workerConexion.CancelAsync();
            if (_session != null) if (_session.IsConnected) _session.Disconnect();
        }

        /// <summary>
        /// Evento que se ejecuta al escribir un valor en un campo del ProGrid
        /// </summary>
        private void TvVentasCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ocurrio un problema al cambiar el valor de una celda. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Assembles an unsigned CFD 2.2 Comprobante. Header values come from the selected folio
        /// (_folCfdSel) and from facElectronica. The issuer is the company, and the issue place is
        /// either the company's fiscal address or the branch address. The receiver is the selected
        /// client, one concept is added per sold product, and taxes follow cbeTipo. The Comprobante
        /// is returned without being serialized or stamped.
        /// </summary>
        private Comprobante GenerarFacturaCfd22(FacturaelectronicaAux facElectronica)
        {
            // Emisor and Receptor are attached before they are filled in. The Comprobante holds
            // references to them, so later assignments still show up in it.
            var comprobante = new Comprobante();            
            var emisor = new ComprobanteEmisor();
            var receptor = new ComprobanteReceptor();

            //Asignamos la informacion del comprobande
            comprobante.version = "2.2";
            // An empty serie becomes null so it is left out. A null Serie leaves serie unset.
            if (_folCfdSel.Serie != null)
                comprobante.serie = (!_folCfdSel.Serie.Equals(string.Empty)) ? _folCfdSel.Serie : null;
            comprobante.folio = _folCfdSel.NFolio.ToString();
            // Formatting to whole seconds and parsing back drops the fractional part, for example
            // 10:15:30.123 becomes 10:15:30.
            comprobante.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            comprobante.noAprobacion = _folCfdSel.NumeroAprobacion.ToString();
            comprobante.anoAprobacion = _folCfdSel.AnioAprobacion.ToString();
            comprobante.formaDePago = facElectronica.FormadePago;
            comprobante.noCertificado = facElectronica.Sucursal.NumeroCetificado;
            comprobante.Emisor = emisor;
            comprobante.Receptor = receptor;
            // Amounts are rounded to two decimals, for example 100.456 becomes 100.46.
            comprobante.subTotal = Math.Round(facElectronica.SubTotal, 2);
            comprobante.descuento = Math.Round(facElectronica.Descuento, 2);
            // Setting descuentoSpecified makes the serializer emit descuento even when it is 0.
            comprobante.descuentoSpecified = true;
            comprobante.total = Math.Round(facElectronica.Total, 2);
            // If GetMetodoPagoSat is null, metodoDePago stays null instead of throwing.
            comprobante.metodoDePago = GetMetodoPagoSat?.Clave;

            // Tipo 1, 2 and 3 map to ingreso, egreso and traslado. Any other value, including 0,
            // is treated as ingreso.
            switch (facElectronica.Tipo)
            {
                case 1:
                    comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
                case 2:
                    comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
                    break;
                case 3:
                    comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.traslado;
                    break;
                default:
                    comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
            }
            // This method leaves the certificate and seal empty.
            comprobante.certificado = string.Empty;
            comprobante.sello = string.Empty;
            //Asignamos la informacion del emisor (Datos de la empresa)
            emisor.nombre = _empresa.RazonSocial;
            emisor.rfc = _empresa.RFC;
            // Street and postal code are copied as they are, even when empty. The optional parts
            // below turn empty strings into null. For Estado, Ciudad and Localidad only the object
            // is null-checked, not its Nombre.
            emisor.DomicilioFiscal = new t_UbicacionFiscal
                                     {
                                         calle = _empresa.Direccion.Calle,
                                         codigoPostal = _empresa.Direccion.CodigoPostal
                                     };
            if (_empresa.DireccionFiscal != null)
                emisor.DomicilioFiscal.referencia = (!_empresa.DireccionFiscal.Equals(string.Empty)) ? _empresa.DireccionFiscal.Trim() : null;
            if (_empresa.Direccion.Colonia != null)
                emisor.DomicilioFiscal.colonia = (!_empresa.Direccion.Colonia.Equals(string.Empty)) ? _empresa.Direccion.Colonia : null;
            if (_empresa.Direccion.NumeroExterior != null)
                emisor.DomicilioFiscal.noExterior = (!_empresa.Direccion.NumeroExterior.Equals(string.Empty)) ? _empresa.Direccion.NumeroExterior : null;
            if (_empresa.Direccion.NumeroInterior != null)
                emisor.DomicilioFiscal.noInterior = (!_empresa.Direccion.NumeroInterior.Equals(string.Empty)) ? _empresa.Direccion.NumeroInterior : null;
            emisor.DomicilioFiscal.pais = _empresa.Direccion.Pais.Nombre;
            if (_empresa.Direccion.Estado != null)
                emisor.DomicilioFiscal.estado = (!_empresa.Direccion.Estado.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Estado.Nombre : null;
            if (_empresa.Direccion.Ciudad != null)
                emisor.DomicilioFiscal.municipio = (!_empresa.Direccion.Ciudad.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Ciudad.Nombre : null;
            if (_empresa.Direccion.Localidad != null)
                emisor.DomicilioFiscal.localidad = (!_empresa.Direccion.Localidad.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Localidad.Nombre : null;

            // Null parts concatenate as empty text. Example: calle "Av. 1", colonia null, CP
            // "44100", noExterior "12", noInterior null, pais "México", estado "Jalisco" gives
            // "Av. 1 Col. , C.P. 44100 no. Ext. 12 no. Int.  México, Jalisco".
            comprobante.LugarExpedicion =
                emisor.DomicilioFiscal.calle + " Col. " + emisor.DomicilioFiscal.colonia + ", C.P. " +
                emisor.DomicilioFiscal.codigoPostal + " no. Ext. " + emisor.DomicilioFiscal.noExterior +
                " no. Int. " + emisor.DomicilioFiscal.noInterior + " ";

            comprobante.LugarExpedicion += emisor.DomicilioFiscal.pais + ", " + emisor.DomicilioFiscal.estado;
            // Municipio and localidad are appended only when non-empty, each preceded by ", ".
            if (emisor.DomicilioFiscal.municipio != null && !emisor.DomicilioFiscal.municipio.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + emisor.DomicilioFiscal.municipio;
            if (emisor.DomicilioFiscal.localidad != null && !emisor.DomicilioFiscal.localidad.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + emisor.DomicilioFiscal.localidad;

            // When the branch has an active address, ExpedidoEn is filled and LugarExpedicion is
            // rebuilt from it, which discards the company-based text above. Estado, localidad,
            // municipio and pais come from ToString() rather than Nombre. Colonia is copied
            // without turning empty into null.
            if (_sucSel.IsDireccionActiva && _sucSel.Direccion != null)
            {
                emisor.ExpedidoEn = new t_Ubicacion();
                if (_sucSel.Referencia != null)
                    emisor.ExpedidoEn.referencia = (!_sucSel.Referencia.Equals(string.Empty)) ? _sucSel.Referencia.Trim() : null;
                emisor.ExpedidoEn.calle = _sucSel.Direccion.Calle;
                emisor.ExpedidoEn.codigoPostal = _sucSel.Direccion.CodigoPostal;
                emisor.ExpedidoEn.colonia = _sucSel.Direccion.Colonia;
                emisor.ExpedidoEn.estado = _sucSel.Direccion.Estado != null ? _sucSel.Direccion.Estado.ToString() : null;
                emisor.ExpedidoEn.localidad = _sucSel.Direccion.Localidad != null ? _sucSel.Direccion.Localidad.ToString() : null;
                emisor.ExpedidoEn.municipio = _sucSel.Direccion.Ciudad != null ? _sucSel.Direccion.Ciudad.ToString() : null;
                if (_sucSel.Direccion.NumeroExterior != null)
                    emisor.ExpedidoEn.noExterior = (!_sucSel.Direccion.NumeroExterior.Equals(string.Empty)) ? _sucSel.Direccion.NumeroExterior : null;
                if (_sucSel.Direccion.NumeroInterior != null)
                    emisor.ExpedidoEn.noInterior = (!_sucSel.Direccion.NumeroInterior.Equals(string.Empty)) ? _sucSel.Direccion.NumeroInterior : null;
                emisor.ExpedidoEn.pais = _sucSel.Direccion.Pais.ToString();

                comprobante.LugarExpedicion =
                    emisor.ExpedidoEn.calle + " Col. " + emisor.ExpedidoEn.colonia + ", C.P. " +
                    emisor.ExpedidoEn.codigoPostal + " no. Ext. " + emisor.ExpedidoEn.noExterior +
                    " no. Int. " + emisor.ExpedidoEn.noInterior + " ";

                comprobante.LugarExpedicion += emisor.ExpedidoEn.pais + ", " + emisor.ExpedidoEn.estado;
                if (emisor.ExpedidoEn.municipio != null && !emisor.ExpedidoEn.municipio.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + emisor.ExpedidoEn.municipio;
                if (emisor.ExpedidoEn.localidad != null && !emisor.ExpedidoEn.localidad.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + emisor.ExpedidoEn.localidad;

            }

            //Asignamos la informacion del receptor (Datos del cliente)            
            receptor.nombre = _clienteXpoSel.NombreCompleto != null ? _clienteXpoSel.NombreCompleto : string.Empty;
            receptor.rfc = _clienteXpoSel.RFC;
            receptor.Domicilio = new t_Ubicacion();
            // A client without an address gets the company's address as its domicile.
            if (_clienteXpoSel.Direccion == null)
            {
                if (_empresa.Direccion.Calle != null)
                    receptor.Domicilio.calle = (!_empresa.Direccion.Calle.Equals(string.Empty)) ? _empresa.Direccion.Calle : null;
                if (_empresa.Direccion.CodigoPostal != null)
                    receptor.Domicilio.codigoPostal = (!_empresa.Direccion.CodigoPostal.Equals(string.Empty)) ? _empresa.Direccion.CodigoPostal : null;
                if (_empresa.Direccion.Colonia != null)
                    receptor.Domicilio.colonia = (!_empresa.Direccion.Colonia.Equals(string.Empty)) ? _empresa.Direccion.Colonia : null;
                if (_empresa.Direccion.Estado != null)
                    receptor.Domicilio.estado = (!_empresa.Direccion.Estado.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Estado.Nombre : null;
                if (_empresa.Direccion.Ciudad != null)
                    receptor.Domicilio.municipio = (!_empresa.Direccion.Ciudad.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Ciudad.Nombre : null;
                if (_empresa.Direccion.Localidad != null)
                    receptor.Domicilio.localidad = (!_empresa.Direccion.Localidad.Nombre.Equals(string.Empty)) ? _empresa.Direccion.Localidad.Nombre : null;
                if (_empresa.Direccion.NumeroExterior != null)
                    receptor.Domicilio.noExterior = (!_empresa.Direccion.NumeroExterior.Equals(string.Empty)) ? _empresa.Direccion.NumeroExterior : null;
                if (_empresa.Direccion.NumeroInterior != null)
                    receptor.Domicilio.noInterior = (!_empresa.Direccion.NumeroInterior.Equals(string.Empty)) ? _empresa.Direccion.NumeroInterior : null;
                receptor.Domicilio.pais = _empresa.Direccion.Pais.ToString();
            }
            else
            {
                if (_clienteXpoSel.Direccion.Calle != null)
                    receptor.Domicilio.calle = (!_clienteXpoSel.Direccion.Calle.Equals(string.Empty)) ? _clienteXpoSel.Direccion.Calle : null;
                if (_clienteXpoSel.Direccion.CodigoPostal != null)
                    receptor.Domicilio.codigoPostal = (!_clienteXpoSel.Direccion.CodigoPostal.Equals(string.Empty)) ? _clienteXpoSel.Direccion.CodigoPostal : null;
                if (_clienteXpoSel.Direccion.Colonia != null)
                    receptor.Domicilio.colonia = (!_clienteXpoSel.Direccion.Colonia.Equals(string.Empty)) ? _clienteXpoSel.Direccion.Colonia : null;
                if (_clienteXpoSel.Direccion.Estado != null)
                    receptor.Domicilio.estado = (!_clienteXpoSel.Direccion.Estado.Nombre.Equals(string.Empty)) ? _clienteXpoSel.Direccion.Estado.Nombre : null;
                if (_clienteXpoSel.Direccion.Ciudad != null)
                    receptor.Domicilio.municipio = (!_clienteXpoSel.Direccion.Ciudad.Nombre.Equals(string.Empty)) ? _clienteXpoSel.Direccion.Ciudad.Nombre : null;
                if (_clienteXpoSel.Direccion.Localidad != null)
                    receptor.Domicilio.localidad = (!_clienteXpoSel.Direccion.Localidad.Nombre.Equals(string.Empty)) ? _clienteXpoSel.Direccion.Localidad.Nombre : null;
                if (_clienteXpoSel.Direccion.NumeroExterior != null)
                    receptor.Domicilio.noExterior = (!_clienteXpoSel.Direccion.NumeroExterior.Equals(string.Empty)) ? _clienteXpoSel.Direccion.NumeroExterior : null;
                if (_clienteXpoSel.Direccion.NumeroInterior != null)
                    receptor.Domicilio.noInterior = (!_clienteXpoSel.Direccion.NumeroInterior.Equals(string.Empty)) ? _clienteXpoSel.Direccion.NumeroInterior : null;
                receptor.Domicilio.pais = _clienteXpoSel.Direccion.Pais.ToString();
            }

            // Asignamos la informacion de los conceptos de la factura
            comprobante.Conceptos = new ComprobanteConceptosConcepto[_listaProductosVenAux.Count];            
            var i = 0;                        
            foreach (var pro in _listaProductosVenAux)
            {
                var concepto = new ComprobanteConceptosConcepto
                {
                    cantidad = pro.TotalProductos,
                    descripcion = pro.Descripcion.Replace(Environment.NewLine, ""),
                    importe = pro.Importe.ToXmlDecimal(),
                    unidad = pro.UnidadMedida ?? "unidad",
                    valorUnitario = pro.PrecioUnitario.ToXmlDecimal(),
                    noIdentificacion = pro.Codigo
                };

                comprobante.Conceptos[i] = new ComprobanteConceptosConcepto();
                // Only concepto stays in slot i. The index advances once per product.
                comprobante.Conceptos[i] = concepto;
                i++;
            }

            // Asignamos la informacion de los impuestos de la factura
            var impuestos = new ComprobanteImpuestos();
            // Exactly one IVA transfer is always present, with its amount and rate taken from
            // facElectronica.
            impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[1];
            var traslado = new ComprobanteImpuestosTrasladosTraslado
            {
                importe = facElectronica.Iva.ToXmlDecimal(),
                impuesto = "IVA",
                tasa = facElectronica.TasaIva.ToXmlDecimal()
            };
            impuestos.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
            impuestos.Traslados[0] = traslado;
            // cbeTipo index 3 adds ISR and IVA withholdings, index 4 adds IVA only, and index 5
            // adds ISR only. These indices exclude each other, so at most one block runs. Any
            // other index, including 2, leaves Retenciones unset.
            if (cbeTipo.SelectedIndex == 3)
            {
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[2];

                var retencion1 = new ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "ISR",
                    importe = facElectronica.Isr.ToXmlDecimal(),
                };
                impuestos.Retenciones[0] = retencion1;

                var retencion2 = new ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "IVA",
                    importe = facElectronica.RetIva.ToXmlDecimal(),
                };
                impuestos.Retenciones[1] = retencion2;
            }
            if (cbeTipo.SelectedIndex == 4)
            {
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                var retencion3 = new ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "IVA",
                    importe = facElectronica.RetIva.ToXmlDecimal()
                };
                impuestos.Retenciones[0] = retencion3;
            }
            if (cbeTipo.SelectedIndex == 5)
            {
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                var retencion4 = new ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "ISR",
                    importe = facElectronica.Isr.ToXmlDecimal(),
                };
                impuestos.Retenciones[0] = retencion4;
            }

            // The taxes are attached last, after all conditional withholdings have been decided.
            comprobante.Impuestos = impuestos;
            return comprobante;
        }        
    }
}
