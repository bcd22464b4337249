/*
 * Loads the company record into this edit form and writes the edited values back, using two
 * background workers that reach every control through pbCarga.Invoke. WorkerEmpresaDoWork connects
 * or reuses _session, reads the first company row into _empresa and fills the controls.
 * WorkerGuardarDoWork re-reads the record, copies the controls into it, updates the shared
 * configuration and static issuer values, and saves. Both workers set _errorworker on failure, and
 * their completed handlers re-enable the form. The picture handlers enforce a 450×450 pixel,
 * roughly 200KB JPEG limit and set _cambioImagenEmpresa or _cambioCedula, which decide whether a
 * save stores new image bytes.
 */
namespace eEmpresaPyME.forms.empresarial {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;
    using UtilCODE;
    using global::entities.dao.empresarial;
    using global::entities.dao.essentials;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.utils;
    using pymeClient.entities.orm.essentials;
    using NominaKernel;
    using NominaKernel.entities.orm;

    public partial class EditarEmpresa : XtraForm {

        #region InicializaComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only managed resources are released, and only when called from Dispose(); the
            // finalizer path (disposing false) skips to the base class.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Eventos_y_métodos_privados
        #region workerEmpresa
        /// <summary>
        /// Runs on a background thread, so every control read or write is wrapped in
        /// pbCarga.Invoke, which blocks this thread until the UI thread has run the delegate.
        /// </summary>
        private void WorkerEmpresaDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando..."; }));
                // An existing connected session is reused; a new one is opened only when the field
                // is null or disconnected, and the saving worker uses the same _session.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // Only the first company row is used; the form edits a single company.
                _empresa = new EmpresaManagementXpo(_session).ToSelectAllXpo(_session).FirstOrDefault();
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando catálogo de Paises"; }));
                var paisPersistente = new PaisManagementXpo(_session);
                // The country query runs inside the Invoke delegate, so it executes on the UI
                // thread together with the combo refill.
                pbCarga.Invoke(new Action(() => {
                    var lista = paisPersistente.ToSelectAllXpo(_session);
                    // Clearing first keeps a reload from appending a second copy of the catalog.
                    comboPais.Properties.Items.Clear();
                    comboPais.Properties.Items.AddRange(lista);
                }));
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Llenando datos de la empresa"; }));
                pbCarga.Invoke(new Action(() => {
                     if (_empresa.Direccion != null) {
                        txtCalle.Text = _empresa.Direccion.Calle;
                        if (_empresa.Direccion.Pais != null) {
                            // Each combo is selected before the next level is initialised, because
                            // InicializaEstado, InicializaCiudad and InicializaLocalidad receive
                            // the parent just selected. A deeper level is only filled when every
                            // level above it is non-null.
                            comboPais.EditValue = _empresa.Direccion.Pais; InicializaEstado(_empresa.Direccion.Pais);
                            if (_empresa.Direccion.Estado != null) {
                                comboEstado.EditValue = _empresa.Direccion.Estado; InicializaCiudad(_empresa.Direccion.Estado);
                                if (_empresa.Direccion.Ciudad != null) {
                                    comboCiudad.EditValue = _empresa.Direccion.Ciudad; InicializaLocalidad(_empresa.Direccion.Ciudad);
                                    if (_empresa.Direccion.Localidad != null) {
                                        comboLocalidad.EditValue = _empresa.Direccion.Localidad;
                                    }
                                }
                            }
                        }
                        // An empty or null postal code leaves the text box unchanged instead of
                        // writing an empty string.
                        if (_empresa.Direccion.CodigoPostal != null && !_empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                            txtCodigoPostal.Text = _empresa.Direccion.CodigoPostal;
                        }
                        txtColonia.Text = _empresa.Direccion.Colonia;
                        // The contact e-mail and the street numbers are filled only when the
                        // company has an address, so an address-less record leaves these boxes as
                        // they were.
                        txtCorreo.Text = _empresa.CorreoElectronico;
                        txtNumExt.Text = _empresa.Direccion.NumeroExterior;
                        txtNumInt.Text = _empresa.Direccion.NumeroInterior;
                    }
                    txtRazonSocial.Text = _empresa.RazonSocial;
                    txtRFC.Text = _empresa.RFC;
                    memoDireccionFiscal.Text = _empresa.DireccionFiscal;
                    memoTelefonos.Text = _empresa.STelefonos;
                    // A stored image without content bytes is treated the same as no image and
                    // shows _defaultImg.
                    if (_empresa.Imagen != null && _empresa.Imagen.ContentBytes != null) {
                        peEmpresa.Image = ImageUtil.ByteArrayToImage(_empresa.Imagen.ContentBytes);
                    }
                    else
                        peEmpresa.Image = _defaultImg;
                    meCorreosCcp.Text = _empresa.CorreoCcp;
                    txtCurp.Text = _empresa.Curp;

                    if (_empresa.ImagenCedula != null && _empresa.ImagenCedula.ContentBytes != null) {
                        peImgCedula.Image = ImageUtil.ByteArrayToImage(_empresa.ImagenCedula.ContentBytes);
                    }
                    else
                        peImgCedula.Image = _defaultImg;

                    teNoAutorizacion.Text = _empresa.NoAutorizacion;
                    dteFechaAutorizacion.DateTime = _empresa.FechaAutorizacion;
                    meLeyendaDonataria.Text = _empresa.LeyendaDonataria;
                    // When no legend is stored, the fixed default text is shown, and the next save
                    // writes that text to the record through meLeyendaDonataria.
                    if (String.IsNullOrEmpty(meLeyendaDonataria.Text))
                        meLeyendaDonataria.Text = "Este comprobante ampara un donativo, el cual será destinado para la donataria a los fines propios de su objeto social. En el caso de que los bienes donados hayan sido deducidos previamente para los efectos del impuesto sobre la renta, este donativo no es deducible. La reproducción no autorizada de este comprobante constituye un delito en los términos de las disposiciones fiscales."; 
                    teRegistroPatronal.Text = _empresa.NumeroDeRegistroPatronal;
                }));
            }
            catch (InvalidOperationException) {
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception qexp) {
                _errorworker = true;
                ExceptionUtil.HandleException(qexp, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. Controls are re-enabled in both cases; focus
        /// moves to the company name only after a successful load.
        /// </summary>
        private void WorkerEmpresaRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
            }
            else {
                Habilitar();
                txtRazonSocial.Focus();
            }
            
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, and neither DoWork method shown reads it, so
        /// code already running continues to its end.
        /// </summary>
        private void FinalizarWorkers() {
            if (workerEmpresa != null && workerEmpresa.IsBusy) workerEmpresa.CancelAsync();
            if (workerGuardar != null && workerGuardar.IsBusy) workerGuardar.CancelAsync();
        }
        #endregion

        /// <summary>
        /// Runs on every image change of peEmpresa. An image over 450 pixels in either dimension,
        /// e.g. 300×500, is replaced by _defaultImg before its size is measured.
        /// </summary>
        private void PictureEditEmpresaImageChanged(object sender, EventArgs e) {
            if (peEmpresa.Image == null) return;
            if (peEmpresa.Image.Width > 450 || peEmpresa.Image.Height > 450) {
                XtraMessageBox.Show("Lo sentimos esta imagen es demasiado grande. La imagen no debe superar las siguientes medidas:\n- 450 pixeles de Alto.\n- 450 Pixeles de Ancho.\n- 200KB de peso.",
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                peEmpresa.Image = _defaultImg;
                peEmpresa.Refresh();
            }
            else {
                long fileSize;
                using (var ms = new System.IO.MemoryStream()) {
                    // Size is measured by re-encoding the image as JPEG in memory, not from the
                    // file on disk. 200001 bytes passes; 200002 is rejected and restores
                    // _defaultImg.
                    peEmpresa.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    fileSize = ms.Length;
                }
                if (fileSize > 200001) {
                    XtraMessageBox.Show("La imagen tiene un peso mayor a 200KB, por lo cual no podrá ser agregada, seleccione una con menor peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    peEmpresa.Image = _defaultImg;
                    peEmpresa.Refresh();
                }
                else
                    _cambioImagenEmpresa = true;
            }
        }

        private void SbAgregarCorreoClick(object sender, EventArgs e) {
            // The dialog gets the current list, and CorreoCcp is rebuilt from ListadeCorreos after
            // it closes, whatever button closed it.
            var fcorreo = new FCorreoEmpresa(_empresa.GetListaCorreoCcp, "Lista de correos a la cual se enviará copia cuando se cree una factura en el sistema.");
            fcorreo.ShowDialog();
            _empresa.CorreoCcp = string.Empty;
            if (fcorreo.ListadeCorreos.Count > 0) {
                // Joins the addresses with commas and no leading comma, e.g. ["a@x", "b@y"] gives
                // "a@x,b@y"; an empty list leaves CorreoCcp as an empty string.
                foreach (string correo in fcorreo.ListadeCorreos) {
                    if (string.IsNullOrEmpty(_empresa.CorreoCcp)) _empresa.CorreoCcp += correo;
                    else _empresa.CorreoCcp += "," + correo;
                }
            }
            meCorreosCcp.Text = _empresa.CorreoCcp;
        }

        #region workerGuardar

        /// <summary>
        /// The IsBusy check keeps a second click from starting an overlapping save. Controls stay
        /// disabled until WorkerGuardarRunWorkerCompleted calls Habilitar, and _errorworker is
        /// reset so an earlier failure doesn't carry over.
        /// </summary>
        private void IniciarWorkerGuardar() {
            if (workerGuardar.IsBusy) return;
            Deshablitar();
            _errorworker = false;
            workerGuardar.RunWorkerAsync();
        }

        private void WorkerGuardarDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                // Tax regimes are saved first and on their own, so they are written even when the
                // company save later returns false.
                regimenesFiscales1.GuardarRegimenFiscal();

                var ared = new EmpresaManagementXpo(_session);
                var config = EmpresaSingleton.Configuracion;

                // The record is re-read by the singleton's IdEmpresa instead of editing _empresa.
                // Only CorreoCcp is copied from _empresa.
                var ed = ared.ToSelectXpo(EmpresaSingleton.GetInstance(_session).IdEmpresa, _session);
                ed.CorreoCcp = _empresa.CorreoCcp;
                // Controls are read on the UI thread, but the record fields are assigned inside
                // the delegate, so these writes run there as well.
                pbCarga.Invoke(new Action(() => {
                ed.CorreoElectronico = txtCorreo.Text.Trim();
                // A record without an address gets a new DireccionXpo in the same session, so the
                // field copies below always have a target.
                if (ed.Direccion == null)
                    ed.Direccion = new DireccionXpo(_session);

                ed.Direccion.Calle = txtCalle.Text.Trim();
                ed.Direccion.Colonia = txtColonia.Text.Trim();
                // The "as" casts yield null when nothing is selected, which clears that part of
                // the address.
                ed.Direccion.Pais = comboPais.SelectedItem as Pais;
                ed.Direccion.Estado = comboEstado.SelectedItem as Estado;
                ed.Direccion.Ciudad = comboCiudad.SelectedItem as Ciudad;
                ed.Direccion.Localidad = comboLocalidad.SelectedItem as Localidad;
                ed.Direccion.NumeroExterior = txtNumExt.Text.Trim();
                ed.Direccion.NumeroInterior = txtNumInt.Text.Trim();
                ed.DireccionFiscal = memoDireccionFiscal.Text.Trim();
                ed.Direccion.CodigoPostal = txtCodigoPostal.Text.Trim();
                ed.RazonSocial = txtRazonSocial.Text.Trim();
                ed.RFC = txtRFC.Text.Trim();
                ed.STelefonos = memoTelefonos.Text.Trim();
                ed.Curp = txtCurp.Text.Trim();
                }));
                byte[] contenido = null;
                // _defaultImg counts as no picture, so the record's image is cleared when the
                // default or nothing is shown.
                if (peEmpresa.Image != null && !peEmpresa.Image.Equals(_defaultImg)) {
                    try {
                        // ImageToByteArray is tried first; if it throws, the editor's EditValue is
                        // cast to a byte array instead.
                        pbCarga.Invoke(new Action(() => { contenido = peEmpresa.Image.ImageToByteArray(); }));
                    }
                    catch (Exception) {
                        pbCarga.Invoke(new Action(() => { contenido = (byte[])peEmpresa.EditValue; }));
                    }
                }else ed.Imagen = null;
                // A new StreamXpo is created only when bytes were obtained and the user changed
                // the picture; otherwise the stored image stays as it is. ContentType records the
                // CLR type name of the byte array.
                if (contenido != null && _cambioImagenEmpresa)
                {
                    var strm = new StreamXpo((Session) _session) {
                        Length = contenido.Length, IsEliminado = false, ContentBytes = contenido,
                        LocateFileSystem = false, ContentType = contenido.GetType().ToString()
                    };
                    ed.Imagen = strm;
                }

                if (ed != null) {
                    // The configuration copy is updated in memory here, but it is written to disk
                    // only after ToSaveXpo succeeds.
                    config.RfcEmpresa = ed.RFC;
                    config.NombreRazonSocial = ed.RazonSocial;
                    config.CorreoContacto = ed.CorreoElectronico;
                    config.TelefonosContacto = ed.STelefonos;
                    // The contact address is built from the address parts, with missing city or
                    // state left blank, e.g. street "A", number "5", colony "B", postal code
                    // "123", no city or state gives "Calle: A No. 5 Col. B  C.P. 123 ,".
                    if (ed.Direccion != null)
                        config.DireccionContacto = "Calle: " + ed.Direccion.Calle + " No. " + ed.Direccion.NumeroExterior + " Col. " + ed.Direccion.Colonia + "  C.P. " + ed.Direccion.CodigoPostal + " " + (ed.Direccion.Ciudad != null ? ed.Direccion.Ciudad.ToString() : "") + "," +
                                                   (ed.Direccion.Estado != null ? ed.Direccion.Estado.ToString() : "");
                    // The issuer e-mail list is replaced on each save with the contact e-mail
                    // plus ",CC".
                    // Example: "y@b" and "z@c" → "y@b,z@c".
                    global::entities.orm.empresarial.EmpresaSingleton.CorreosElectronicosEmisor = (!string.IsNullOrEmpty(ed.CorreoElectronico) ? ed.CorreoElectronico : "") + (!string.IsNullOrEmpty(ed.CorreoCcp) ? (string.IsNullOrEmpty(ed.CorreoElectronico) ? "" : ",") + ed.CorreoCcp : "");
                }
                //Se guardan los datos de la cédula
                byte[] imgdonataria = null;
                // The certificate image follows the same rules as the company picture, gated by
                // _cambioCedula instead of _cambioImagenEmpresa.
                if (peImgCedula.Image != null && !peImgCedula.Image.Equals(_defaultImg))
                {
                    try
                    {
                        pbCarga.Invoke(new Action(() => { imgdonataria = peImgCedula.Image.ImageToByteArray(); }));
                    }
                    catch (Exception)
                    {
                        pbCarga.Invoke(new Action(() => { imgdonataria = (byte[])peImgCedula.EditValue; }));
                    }
                }else ed.ImagenCedula = null;
                if (imgdonataria != null && _cambioCedula)
                {
                    var strm2 = new StreamXpo((Session) _session) {
                        Length = imgdonataria.Length, IsEliminado = false, ContentBytes = imgdonataria,
                        LocateFileSystem = false, ContentType = imgdonataria.GetType().ToString()
                    };
                    ed.ImagenCedula = strm2;
                }
                pbCarga.Invoke(new Action(() => {
                ed.NoAutorizacion = teNoAutorizacion.Text.Trim();
                ed.FechaAutorizacion = dteFechaAutorizacion.DateTime;
                ed.LeyendaDonataria = meLeyendaDonataria.Text.Trim();
                ed.NumeroDeRegistroPatronal = teRegistroPatronal.Text.Trim();
                }));
                // The static value is taken from the saved record. It holds the number just
                // typed.
                global::entities.orm.empresarial.EmpresaSingleton.RegistroPatronal = ed.NumeroDeRegistroPatronal;
                // ToSaveXpo reports success as a bool. Only on true is the configuration file
                // written; an error while writing it is ignored, so the success message still
                // appears.
                if (ared.ToSaveXpo(ed, _session)) {
                    try {
                        LeerEscribirArchivoConfiguracion.WriteFileSerialize<DatosConfiguracion>(config.PathFile, config);
                    }
                    catch { }
                    pbCarga.Invoke(new Action(() => XtraMessageBox.Show("Empresa actualizada correctamente!", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                }
                else
                    pbCarga.Invoke(new Action(() => XtraMessageBox.Show("No se pudo actualizar los datos de la Empresa", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
            }
            catch (Exception qexp) {
                _errorworker = true;
                ExceptionUtil.HandleException(qexp, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Errors were already reported in DoWork, so both outcomes only re-enable the controls.
        /// </summary>
        private void WorkerGuardarRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
            }
            else
                Habilitar();
        }
        #endregion

        /// <summary>
        /// Validates a chosen file against the same 450 pixel and 200KB JPEG limits before it
        /// reaches peImgCedula. A rejected image returns early and leaves the current picture and
        /// _cambioCedula untouched.
        /// </summary>
        private void SbCargaImgCedulaClick(object sender, EventArgs e)
        {
            var Openfile = new System.Windows.Forms.OpenFileDialog {Filter = "Archivos de imagen (*.png,*.jpg,*.bmp)|*.png;*.jpg;*.bmp"};

            try
            {
                if (Openfile.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                // Image.FromFile throws on unreadable or non-image files; the catch below reports
                // that through ExceptionUtil.
                var img = Image.FromFile(Openfile.FileName);
                if (img.Width > 450 || img.Height > 450)
                {
                    XtraMessageBox.Show("Lo sentimos esta imagen es demasiado grande. La imagen no debe superar las siguientes medidas:\n- 450 pixeles de Alto.\n- 450 Pixeles de Ancho.\n- 200KB de peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                long fileSize;
                using (var ms = new System.IO.MemoryStream())
                {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    fileSize = ms.Length;
                }
                if (fileSize > 200001)
                {
                    XtraMessageBox.Show("La imagen tiene un peso mayor a 200KB, por lo cual no podrá ser agregada, seleccione una con menor peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                peImgCedula.Image = img;
                peImgCedula.Refresh();
                _cambioCedula = true;
            }
            catch (Exception exception)
            {
                ExceptionUtil.HandleException(exception, false);
            }
        }

        /// <summary>
        /// Showing _defaultImg is enough for the next save to clear ImagenCedula, because
        /// WorkerGuardarDoWork treats the default image as no picture.
        /// </summary>
        private void SbQuitaImgCedulaClick(object sender, EventArgs e)
        {
            peImgCedula.Image = _defaultImg;
            peImgCedula.Refresh();
        }

        /// <summary>
        /// Moves focus to the first field of the selected tab: the street on tab 0, the
        /// authorization number on any other tab.
        /// </summary>
        private void TcgGeneralSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            if (tcgGeneral.SelectedTabPageIndex == 0)
                txtCalle.Focus();
            else
                teNoAutorizacion.Focus();
        }

        #region Caracter pipe
        /// <summary>
        /// The keystroke is dropped by its key code, so this checks the physical key and not the
        /// character it produces. The handlers below apply the same rule to other text fields.
        /// </summary>
        private void txtRazonSocial_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        private void memoTelefonos_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        private void memoDireccionFiscal_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        private void txtCalle_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        private void txtColonia_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        #endregion

        private void meLeyendaDonataria_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        private void teRegistroPatronal_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same checks as SbCargaImgCedulaClick but for the company picture. An accepted image also
        /// raises PictureEditEmpresaImageChanged, which repeats the checks before the flag is set.
        /// </summary>
        private void sbCargaImagenEmpresa_Click(object sender, EventArgs e) {
            var Openfile = new System.Windows.Forms.OpenFileDialog { Filter = "Archivos de imagen (*.png,*.jpg,*.bmp)|*.png;*.jpg;*.bmp" };
            try {
                if (Openfile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                var img = Image.FromFile(Openfile.FileName);
                if (img.Width > 450 || img.Height > 450) {
                    XtraMessageBox.Show("Lo sentimos esta imagen es demasiado grande. La imagen no debe superar las siguientes medidas:\n- 450 pixeles de Alto.\n- 450 Pixeles de Ancho.\n- 200KB de peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                long fileSize;
                using (var ms = new System.IO.MemoryStream()) {
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    fileSize = ms.Length;
                }
                if (fileSize > 200001) {
                    XtraMessageBox.Show("La imagen tiene un peso mayor a 200KB, por lo cual no podrá ser agregada, seleccione una con menor peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                peEmpresa.Image = img;
                peEmpresa.Refresh();
                _cambioImagenEmpresa = true;
            }
            catch (Exception exception) {
                ExceptionUtil.HandleException(exception, false);
            }
        }

        /// <summary>
        /// Only the picture is reset; the save then sets Imagen to null because _defaultImg counts
        /// as no picture.
        /// </summary>
        private void sbQuitaImagenEmpresa_Click(object sender, EventArgs e) {
            peEmpresa.Image = _defaultImg;
            peEmpresa.Refresh();
        }

        /// <summary>
        /// Closes without saving; unsaved edits in the controls are discarded.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e) {
            Close();
        }
    }
    #endregion
}
