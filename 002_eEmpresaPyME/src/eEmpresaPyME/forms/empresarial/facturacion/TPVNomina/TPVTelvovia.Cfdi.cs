/*
 * Handles the payroll side of the point-of-sale form: it fills the form from an employee, optional
 * earlier CFDI bytes and pay-period data, then builds CFDI 3.2 bytes through
 * GenerarFacturaCfdi32FromTpn, either after a modal dialog (GeneraEntornoNomina) or with no dialog
 * (GeneraCFDINomina). Other methods exchange zipped payroll batches with a SOAP service, keyed by
 * company RFC and reception date, and store stamped receipts, render a PDF and open a mail dialog.
 * The members share form state: _session, _emp, _sucSel, empleadoSeleccionado, cestaProductos,
 * almacenSeleccionado and _listaPerDecAplicada. Most public methods first reopen _session when it
 * is null or disconnected, because the lookups that follow depend on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eEmpresaPyMEPerformance.utilsStandalone;
using LandaNia.Cfdi.v32;
using DRATELIN.Utils;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using NominaKernel.entities.orm;
namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina {
    public partial class TPVTelvovia : NominaKernel.ITPN<pymeClient.DortaVan.Envios>, IStandalone {
        /// <summary>
        /// Set to true by GeneraEntornoNomina. No other member shown here reads or clears it.
        /// </summary>
        public bool IsNominaOwner { get; set; }
        /// <summary>
        /// The getter returns the memo text only while the footer checkbox is ticked, and an empty
        /// string otherwise. The setter writes _leyendaTPV, which the getter does not read, so
        /// assigning a value does not change what the getter returns.
        /// </summary>
        public string LeyendaTPV { get { return checkLeyendaAlPie.Checked ? memoLeyendaPie.Text : string.Empty; } set { _leyendaTPV = value; } } 

        /// <summary>
        /// Reconnects when needed and returns 0 if the session still cannot connect. Otherwise it
        /// counts only the active folio records of the active branch. For example, five folios with
        /// two inactive give 3.
        /// </summary>
        public long numeroDeFoliosInternosDisponibles { get {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            if (_session == null || !_session.IsConnected) return 0;
            var _cfdman = new FolioCfdiManagementXpo(_session);
            return _cfdman.GetFoliosFromSucursal(EmpresaSingleton.SucursalActiva.IdSucursal,_session).FindAll(x=>x.IsActive)
                .Count;
        } }
        
        /// <summary>
        /// The stamp count comes from a REST call made with the configuration's CodeAuth and does
        /// not use the session. The connection guard still makes the property return 0 whenever the
        /// database is unreachable.
        /// </summary>
        public long numeroDeTimbresDisponibles { get {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            if (_session == null || !_session.IsConnected) return 0;
            return pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient.GetTimbresDisponibles(EmpresaSingleton.Configuracion.CodeAuth);
             
        } }

        /// <summary>
        /// Prepares the form and shows it modally. The ref arguments cfdiReference and
        /// empleadoSeleccionado are written back only when the dialog closes with OK, so a cancel
        /// leaves the caller's values unchanged.
        /// </summary>
        public void GeneraEntornoNomina(ref Empleado empleadoSeleccionado, string nombreDescripcionPagoServicio, string metodoDePago,
            string formaDePago, ref byte[] cfdiReference, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago,
            decimal numeroDiasPagados, string leyendaPieRecibo) {

               // This check runs before any field is reset, so a null employee leaves the form as
               // it was.
               if (empleadoSeleccionado == null) throw new Exception("NO SE RECIBIO NINGUN EMPLEADO");

               IsNominaOwner = true;

            spinDiasIncapacidad.Value = 0;
            txtClabe.Text = string.Empty;
            txtPago.Text = string.Empty;
            cestaProductos.Clear();
               this.empleadoSeleccionado = empleadoSeleccionado;


                // The date editors are cleared before the new dates are assigned below, so no
                // value from an earlier employee survives.
                dteFechaPago.Text = string.Empty;
                dateFechaInicialPago.Text = string.Empty;
                dateFechaFinalPago.Text = string.Empty;

                spinDiasIncapacidad.Value = 0;
                comboTipoIncapacidad.SelectedIndex = -1;
                txtDescuentoIncapacidad.Text = string.Empty;
                spinHorasExtraDobles.Value = 0;
                spinDiasExtraDobles.Value = 0;
                spinImportePagadoHorasExtraDobles.Text = string.Empty;
                spinHorasExtraTriples.Value = 0;
                spinDiasExtraTriples.Value = 0;
                spinImportePagadoHorasExtraTriples.Text = string.Empty;
                // The checkbox is only ever switched on here. An empty legend leaves it in
                // whatever state it already had, and with it the LeyendaTPV getter.
                _leyendaTPV = leyendaPieRecibo;
                memoLeyendaPie.Text = _leyendaTPV;
                if (!string.IsNullOrEmpty(_leyendaTPV)) checkLeyendaAlPie.Checked = true;
                dateFechaInicialPago.DateTime = fechaInicialPago;
                dateFechaFinalPago.DateTime = fechaFinalPago;
                dteFechaPago.DateTime = fechaPago;
                spinDiasPagados.Value = numeroDiasPagados;

                txtClabe.Text = this.empleadoSeleccionado.CLABE;
                // Missing related records fall back to an empty string, or to "No definido" for
                // the position.
                txtDepartamento.Text = this.empleadoSeleccionado.Departamento != null ? this.empleadoSeleccionado.Departamento.Nombre : "";
                comboTipoContrato.Text = this.empleadoSeleccionado.TipoContrato != null ? this.empleadoSeleccionado.TipoContrato.Descripcion : "";
                // Here the combos receive the description strings. GeneraCFDINomina assigns the
                // related objects themselves.
                comboTipoJornada.SelectedItem = this.empleadoSeleccionado.TipoJornada != null ? this.empleadoSeleccionado.TipoJornada.Descripcion : "";
                comboPeriocidadPago.SelectedItem = this.empleadoSeleccionado.PeriocidadPago != null ? this.empleadoSeleccionado.PeriocidadPago.Descripcion : "";
                txtPuesto.Text = this.empleadoSeleccionado.Puesto != null ? this.empleadoSeleccionado.Puesto.Descripcion : "No definido";

                txtPago.Text = string.Empty;
                cestaProductos.Clear();

                // The session is reopened only after the controls are filled, but before _emp and
                // _sucSel are read from it.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
                _emp = EmpresaSingleton.GetInstance(_session);
                _sucSel = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);

                // When bytes of an earlier receipt are passed in, its incapacity and overtime data
                // are restored into the controls. Bytes that do not deserialize are skipped
                // silently.
                if (cfdiReference!=null) {

                    var cfdi = CfdiUtil.DeserialiceNominaCFDI_3_2(cfdiReference);
                    if (cfdi != null) {
                        // Only the first incapacity in the receipt is used.
                        var ince = cfdi.Incapacidades!=null && cfdi.Incapacidades.Length > 0 ? cfdi.Incapacidades[0] : null;
                        if (ince != null) {


                            spinDiasIncapacidad.Value = ince.DiasIncapacidad;
                            // indice counts up until an item's Clave matches. With claves 1, 2 and
                            // 3 and TipoIncapacidad 2, the loop stops at index 1. If nothing
                            // matches, the loop runs to the end and indice holds the last index.
                            // An empty item list leaves it at -1, which means no selection.
                            var indice = -1;
                            foreach (TipoIncapacidad item in comboTipoIncapacidad.Properties.Items) {
                                indice++;
                                if (item.Clave == ince.TipoIncapacidad)
                                {
                                    break;
                                }
                            }
                            comboTipoIncapacidad.SelectedIndex = indice;
                            txtDescuentoIncapacidad.Text = ince.Descuento.ToString();
                        }
                        // Each overtime entry fills the controls for its type. A later entry of
                        // the same type overwrites an earlier one.
                        if (cfdi.HorasExtras != null)
                            foreach (var item in cfdi.HorasExtras)
                            {
                                switch (item.TipoHoras) {
                                    case Schemas.CFDI.NominaHorasExtraTipoHoras.Dobles:
                                        spinHorasExtraDobles.Value = item.HorasExtra;
                                        spinDiasExtraDobles.Value = item.Dias;
                                        spinImportePagadoHorasExtraDobles.Text = item.ImportePagado.ToString();
                                        break;
                                    case Schemas.CFDI.NominaHorasExtraTipoHoras.Triples:
                                        spinHorasExtraTriples.Value = item.HorasExtra;
                                        spinDiasExtraTriples.Value = item.Dias;
                                        spinImportePagadoHorasExtraTriples.Text = item.ImportePagado.ToString();
                                        break;
                                }
                        }
                    }
                  
                }

                // Looks up or creates the service item named after the pay description for the
                // active branch. Only a non-null result replaces almacenSeleccionado. Unlike
                // GeneraCFDINomina, this method does not add the item to the cart.
                ItemXpo almacenServicio =
                    new eEmpresaPyME.entities.dao.empresarial.Bodega.ItemManagementXpo(_session).ToSelectCreateServicioAlmacen(_session, nombreDescripcionPagoServicio, "Excento", 0, EmpresaSingleton.SucursalActiva.IdSucursal);
                if (almacenServicio != null) {
                        almacenSeleccionado = almacenServicio;
                }

                comboMetodoPago.Text = metodoDePago;
                comboFormaPago.Text = formaDePago;

            // The CFDI is generated only on OK, from whatever the user left in the form.
            var dialogResult = ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                cfdiReference = GenerarFacturaCfdi32FromTpn();
                empleadoSeleccionado = this.empleadoSeleccionado;
            }
        }
        /// <summary>
        /// Builds the receipt with no dialog, using the employee's own configured perceptions and
        /// deductions, and returns the generated bytes directly.
        /// </summary>
        public byte[] GeneraCFDINomina(Empleado empleadoSelecionado,string nombreDescripcionPagoServicio, string metodoDePago, string formaDePago,  DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numeroDiasPagados, string leyendaPieRecibo) {


            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            cestaProductos.Clear();
            this.empleadoSeleccionado = empleadoSelecionado;
            dateFechaInicialPago.DateTime = fechaInicialPago;
            dateFechaFinalPago.DateTime = fechaFinalPago;
            dteFechaPago.DateTime = fechaPago;
            spinDiasPagados.Value = numeroDiasPagados;
            txtClabe.Text = this.empleadoSeleccionado.CLABE;
            txtDepartamento.Text = this.empleadoSeleccionado.Departamento != null ? this.empleadoSeleccionado.Departamento.Nombre : "";
            comboTipoContrato.SelectedItem = this.empleadoSeleccionado.TipoContrato;
            comboTipoJornada.SelectedItem = this.empleadoSeleccionado.TipoJornada;
            comboPeriocidadPago.SelectedItem = this.empleadoSeleccionado.PeriocidadPago;
            txtPuesto.Text = this.empleadoSeleccionado.Puesto != null ? this.empleadoSeleccionado.Puesto.Descripcion : "No definido";
            // As in GeneraEntornoNomina, an empty legend never unticks the checkbox. The memo text
            // is still overwritten.
            if (!string.IsNullOrEmpty(leyendaPieRecibo)) checkLeyendaAlPie.Checked = true;
            memoLeyendaPie.Text = leyendaPieRecibo;
            // The applied list is rebuilt from scratch. Each configured perception or deduction of
            // the employee is copied into a new applied object created in _session, which carries
            // the catalog data and the employee's amounts and bases.
            _listaPerDecAplicada.Clear();

            // Cast is used because the employee's collection is enumerated as untyped objects.
            foreach (var item in empleadoSelecionado.EmpleadoPercepcionDeduccion.Cast<EmpleadoPercepcionDeduccion>())
            {
                var percepcionAplicada = new EmpleadoPercepcionDeduccionAplicada(_session) {
                    Descripcion = item.PercepcionDeduccion.Descripcion,
                    IsEliminado = false,
                    TipoPercepcionDeduccion = item.PercepcionDeduccion.TipoPercepcionDeduccion,
                    IsPercepcion = item.PercepcionDeduccion.IsPercepcion,
                    TasaBase = item.TasaBase,
                    CantidadBase = item.CantidadBase,
                    ClavePatron =  item.PercepcionDeduccion.Clave,
                    DescripcionPatron = item.PercepcionDeduccion.Descripcion,
                    DescripcionSAT = item.PercepcionDeduccion.Descripcion,
                    IdPercepcionDeduccion = item.PercepcionDeduccion.IdPercepcionDeduccion,
                    Importe = item.Importe,
                    ImporteExcentoImss = item.ImporteExcentoImss,
                    ImporteExcentoIsr = item.ImporteExcentoIsr,
                    ImporteExcentoLft = item.ImporteExcentoLft,
                    ImporteGravadoImss = item.ImporteGravadoImss,
                    ImporteGravadoIsr = item.ImporteGravadoIsr,
                    ImporteGravadoLft = item.ImporteGravadoLft,
                    IsFijo = item.IsFijo
                };
                _listaPerDecAplicada.Add(percepcionAplicada);
            }
        
                _emp = EmpresaSingleton.GetInstance(_session);
                _sucSel = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);

                // The service item is both selected and added to the emptied cart, so the receipt
                // gets this single concept line.
                ItemXpo almacenServicio =
                    new eEmpresaPyME.entities.dao.empresarial.Bodega.ItemManagementXpo(_session).ToSelectCreateServicioAlmacen(_session, nombreDescripcionPagoServicio, "Excento", 0, EmpresaSingleton.SucursalActiva.IdSucursal);
                if (almacenServicio != null) {
                    almacenSeleccionado = almacenServicio;
                  AgregarProductoCesta(almacenServicio);
                }

                comboMetodoPago.Text = metodoDePago;
                comboFormaPago.Text = formaDePago;

                return GenerarFacturaCfdi32FromTpn();

        }
        /// <summary>
        /// Adds up the paid amounts of double and triple overtime whose day count is above zero.
        /// The sum goes into the perception of type 19, which the message below calls overtime. For
        /// example, 300 for doubles and 450 for triples give 750.
        /// </summary>
        private void AgregarPercepcionHorasExtra() {
            if (empleadoSeleccionado == null) return;

            if (_listaPerDecAplicada == null) _listaPerDecAplicada = new List<EmpleadoPercepcionDeduccionAplicada>();

            decimal importeHorasExtra=0;

            if (spinDiasExtraDobles.Value > 0)
            {
                // Days without hours fail validation. The matching tab opens, the error is set,
                // the field gets focus, and the method returns before the list is touched.
                if (spinHorasExtraDobles.Value <= 0)
                {
                    tcgHorasExtra.SelectedTabPageIndex = 1;
                    errorProvider.SetError(spinHorasExtraDobles, "Debe ser mayor a 0.");
                    spinHorasExtraDobles.Focus();
                    spinHorasExtraDobles.SelectAll();
                    return;
                }
                importeHorasExtra += spinImportePagadoHorasExtraDobles.Value;
            }
            if (spinDiasExtraTriples.Value > 0)
            {
                if (spinHorasExtraTriples.Value <= 0)
                {
                    tcgHorasExtra.SelectedTabPageIndex = 2;
                    errorProvider.SetError(spinHorasExtraTriples, "Debe ser mayor a 0.");
                    spinHorasExtraTriples.Focus();
                    spinHorasExtraTriples.SelectAll();
                    return;
                }
                importeHorasExtra += spinImportePagadoHorasExtraTriples.Value;
            }
                 
            // An existing applied overtime perception is updated in place. Its whole amount
            // becomes ISR-taxed and the exempt ISR amount is reset to 0.
            var percepcionAplicada = _listaPerDecAplicada.Find((x) => x.IsPercepcion && x.TipoPercepcionDeduccion == 19);
            if (percepcionAplicada != null)
            {
                percepcionAplicada.Importe = importeHorasExtra;
                percepcionAplicada.ImporteGravadoIsr = importeHorasExtra;
                percepcionAplicada.ImporteExcentoIsr = 0;
            }
            else {
                    // Without an applied entry, the base catalog in _listaPercepcionesDeducciones
                    // must hold the type-19 perception. If it does not, the user is warned and
                    // nothing is added.
                    var percepcion =
                        _listaPercepcionesDeducciones.Find(
                            x => x.IsPercepcion && x.TipoPercepcionDeduccion == 19);
                    if (percepcion == null)
                    {
                        XtraMessageBox.Show("NO SE PUDO LOCALIZAR LA PERCEPCIÓN HORAS EXTRA DEL CATALOGO BASE DE PERCEPCIONES.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Reload refreshes the catalog object from the database before its values are
                    // copied into the new entry. That entry is created in Session, not in
                    // _session.
                    percepcion.Reload();
                    percepcionAplicada = new EmpleadoPercepcionDeduccionAplicada(Session) {
                        CantidadBase = 0,
                        Descripcion = percepcion.Descripcion,
                        IsEliminado = false,
                        ClavePatron = percepcion.Clave,
                        DescripcionPatron = percepcion.Descripcion,
                        DescripcionSAT = percepcion.Descripcion,
                        IdPercepcionDeduccion = percepcion.IdPercepcionDeduccion,
                        TipoPercepcionDeduccion = percepcion.TipoPercepcionDeduccion,
                        IsPercepcion = percepcion.IsPercepcion,
                        IsFijo = true,
                        Importe = importeHorasExtra.ToXmlDecimal(),
                        ImporteGravadoIsr = importeHorasExtra.ToXmlDecimal(),
                        ImporteGravadoLft = 0,
                        ImporteGravadoImss = 0,
                        ImporteExcentoLft = 0,
                        ImporteExcentoIsr = 0,
                        ImporteExcentoImss = 0,
                        TasaBase = 0,
                    };
                    _listaPerDecAplicada.Add(percepcionAplicada);

                }

            
            // The grid is rebound and refreshed so that a newly added or changed row appears.
            gridPercepcionesDeducciones.DataSource = _listaPerDecAplicada;
            gridPercepcionesDeducciones.RefreshDataSource();
        }

        /// <summary>
        /// Uploads a zipped payroll batch with the company RFC and name, the logged-in user, the
        /// current time and the receipt count. The service returns a nullable reception date, which
        /// later identifies the batch.
        /// </summary>
        public bool SendFileToSignNomina(string fileNameZip, byte[] gzipNomina,int numeroRecibos) {
            try {
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
                _emp = EmpresaSingleton.GetInstance(_session);
                var fechaRecepcion = new pymeClient.DortaVan.EvteTixSoapClient().GuardaNominaSinSellado(
                    "YOUR_SERVICE_USER", "YOUR_SERVICE_KEY", _emp.RFC, _emp.RazonSocial,
                    EmpresaSingleton.UsuarioXpoLogueado.Login, DateTime.Now, EmpresaSingleton.UsuarioXpoLogueado.NombreCompleto,
                    numeroRecibos, fileNameZip, gzipNomina);
                if (fechaRecepcion != null)
                    MessageBox.Show("Se ha enviado la nomina para timbrar con fecha de recepcion:" + fechaRecepcion.Value.ToShortDateString(), "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else { MessageBox.Show( "No fue posible enviar la peticion de timbrado de la nomina satisfactoriamente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
            }
            catch(Exception ex) {
                // Any exception is handled without rethrowing and reported as false.
                ex.HandleException(false);
                return false;
            }
            // True is returned only when the service gives a reception date. The outcome also
            // reaches the user through the message boxes.
            return true;
        }
        /// <summary>
        /// Connects and loads _emp but always returns a new, empty list.
        /// </summary>
        public List<pymeClient.DortaVan.Envios> GetEnviosMasRecientes() {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            _emp = EmpresaSingleton.GetInstance(_session);
            return new List<pymeClient.DortaVan.Envios>(); 
        }

        /// <summary>
        /// Downloads the bytes of the batch identified by its reception date. No try block
        /// surrounds the call, so service errors reach the caller.
        /// </summary>
        public byte[] GetEnvioForSign(DateTime fechaRecepcion) {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            _emp = EmpresaSingleton.GetInstance(_session);
            return new pymeClient.DortaVan.EvteTixSoapClient().GetEnvioForSign(
                    "YOUR_SERVICE_USER", "YOUR_SERVICE_KEY", _emp.RFC, _emp.RazonSocial, fechaRecepcion);
        }
        /// <summary>
        /// Returns the cancellation acknowledgment date, or null when the call throws. This method
        /// uses _session as it is, without the reconnect guard.
        /// </summary>
        public DateTime? CancelaEnvioSign(DateTime fechaRecepcion) {
            DateTime? acuseCancelacionEnvio=null;
            try {
                acuseCancelacionEnvio = new pymeClient.DortaVan.EvteTixSoapClient().CancelaEnvioSign(
                    "YOUR_SERVICE_USER", "YOUR_SERVICE_KEY", EmpresaSingleton.GetInstance(_session).RFC,
                    EmpresaSingleton.GetInstance(_session).RazonSocial, fechaRecepcion, EmpresaSingleton.UsuarioXpoLogueado.Login, EmpresaSingleton.UsuarioXpoLogueado.NombreCompleto);
            }
            catch (Exception e) {
                e.HandleException(false);
            }
            return acuseCancelacionEnvio;
        }
        /// <summary>
        /// Closes the batch and reports the number of stamped receipts. It returns false when the
        /// service says so or when the call throws.
        /// </summary>
        public bool CierraEnvio(DateTime fechaRecepcion,int numeroDeRecibosTimbrados) {
            var resultado = false;
            try {
                resultado = new pymeClient.DortaVan.EvteTixSoapClient().CierraEnvio(
                    "YOUR_SERVICE_USER", "YOUR_SERVICE_KEY", EmpresaSingleton.GetInstance(_session).RFC,
                    EmpresaSingleton.GetInstance(_session).RazonSocial, fechaRecepcion, EmpresaSingleton.UsuarioXpoLogueado.Login, EmpresaSingleton.UsuarioXpoLogueado.NombreCompleto
                    , numeroDeRecibosTimbrados);
            }
            catch (Exception e) {
                e.HandleException(false);
            }
            return resultado;
        }
        /// <summary>
        /// Stores a stamped receipt, then shows it to the user. It returns false only when the XML
        /// does not deserialize or when storing fails, and it uses the current time when no
        /// reception date is given.
        /// </summary>
        public bool TimbraCFDINomina_3_2(DateTime? fechaRecepcion, string mailEmpleado, string leyendaCFDI, byte[] xml) {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);

            var cfdi = Cfdi32Serializer.DeserialiceCFDI_3_2(xml);
            if (cfdi == null) return false;
            var cfd =new FeCfdiManagementXpo(_session).GuardaCFDFromNomina(fechaRecepcion ?? DateTime.Now,cfdi, EmpresaSingleton.SucursalActiva.IdSucursal,leyendaCFDI,mailEmpleado,xml);
            if (cfd == null) return false;

                // The PDF and mail steps sit in a try with an empty catch, so the method returns
                // true once the receipt is stored, even if these steps fail.
                try {
                    // With no company or no company image, img stays null.
                    byte[] img = _emp != null && _emp.Imagen != null ? _emp.Imagen.ContentBytes : null;
                    MemoryStream mm = new MemoryStream();
                // Two processes are built from the same XML: this one carries the legend and feeds
                // the PDF export, and the second one, without the legend, feeds the mail form.
                // Their last two flags depend in opposite ways on NominaImpresionCorta.
                var cfdiPro = new DRATELIN.Process.CFDIProcess(xml, img, leyendaCFDI, false, "", 0, 0, true, !EmpresaSingleton.Configuracion.NominaImpresionCorta);
                    new NominaKernel.utils.XrFacturaGralCfdi(cfdiPro).ExportToPdf(mm);
                    byte[] buffPdf = mm.ToArray();
                    var cfdiPro2 = new DRATELIN.Process.CFDIProcess(xml, img, "", false, "", 0, 0, !EmpresaSingleton.Configuracion.NominaImpresionCorta, false);
                    // The recipients are the employee's address plus the company addresses, joined
                    // with a comma.
                    var formMailSend = new NominaKernel.formas.Custom.MailSend(cfdiPro2, mailEmpleado+","+(_emp!=null ?  _emp.GetCorreos:string.Empty), _emp.STelefonos, _emp!=null ?  _emp.GetCorreos:string.Empty);
                    // The attached XML is named after the receipt's UUID.
                    formMailSend.NombreXML = $"COMPROBANTE_CFDI_{cfdiPro2.UUID}.xml";

                    formMailSend.ShowDialog();
                }
                catch {
                }

                return true;
        }

        /// <summary>
        /// Asks the CFD data layer whether a receipt exists for the employee code and the batch
        /// reception date.
        /// </summary>
        public bool ExisteTimbreByFechaEnvio(DateTime fechaRecepcion, string codigoEmpleado) {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
            return new NominaKernel.entities.dao.CFDManagement(_session).ToSelectByCodigoAndFechaRecepcion(fechaRecepcion,codigoEmpleado);
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsValidForSign() {
                return true;
        }
    }
}
