/*
 * Drives the data-entry side of a four-page setup wizard: company, first branch, user profile, and
 * a final page. Each Next click validates the current page through epValida, copies the controls
 * into XPO objects, commits _session, and preloads the next page's controls. If saving throws, it
 * rolls back and keeps the wizard on the same page. The background worker's completion handler
 * uses _pasoNo to restore the page the wizard resumes on. Chained Enter-key handlers and cascading
 * country, state, city and locality combos carry focus and choices through the address fields.
 */
namespace eEmpresaPyME.forms.configuraciones
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using eEmpresaPyME.entities.dao.empresarial;
    using eEmpresaPyME.entities.dao.essentials;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.utils;
    using static eEmpresaPyME.utils.Auxiliares;
    using pymeClient.entities.orm.essentials;
    using UtilCODE;
    using KernelSOPyME = global::entities.orm;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using DevExpress.Xpo;
    using System.Linq;
    using entities.orm.empresarial;
    using global::entities.dao.empresarial;
    using global::entities.dao.essentials;
    using NominaKernel.entities.orm;



    public partial class FPrimerosPasos : XtraForm
    {
        /// <summary>
        /// Runs when the background worker finishes and rebuilds the page that matches _pasoNo (1
        /// to 4). Controls are re-enabled first on both the error path and the normal path, so a
        /// failed worker never leaves the form locked. Cases 2 to 4 select wizard page _pasoNo - 1;
        /// case 1 does not change the selected page.
        /// </summary>
        private void WorkerLocalizacionRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            Habilitar();
            switch (_pasoNo)
            {
                case 1:
                    teNombreEmpresa.Focus();
                    // When the configured RfcEmpresa equals the literal "RFC_INVALIDO_", the
                    // company's text fields are locked and the country popup opens, so only the
                    // location combos can be edited.
                    if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
                    {
                        teNombreEmpresa.Enabled = false;
                        txtCalle.Enabled = false;
                        txtColonia.Enabled = false;
                        txtCodigoPostal.Enabled = false;
                        txtNumExt.Enabled = false;
                        memoTelefonos.Enabled = false;
                        teCorreo.Enabled = false;
                        comboPais.Focus();
                        comboPais.ShowPopup();
                    }
                    break;
                case 2:
                    // The first stored branch decides the fill path: an existing branch loads its
                    // own data, otherwise LlenarDatosSucCopia fills the page.
                    _primeraSucursal = new SucursalManagementXpo(_session).GetPrimeraSucursal(_session);
                    teNombreSuc.Focus();
                    if (_primeraSucursal != null)
                        LlenarDatosSuc();
                    else
                    {
                        LlenarDatosSucCopia();
                        if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
                        {
                            teNombreSuc.Enabled = false;
                            teCalleSuc.Enabled = false;
                            teDescripcionSuc.Enabled = false;
                            // The description is cleared as well as disabled, so this mode never
                            // carries an old description forward.
                            teDescripcionSuc.Text = string.Empty;
                            teColoniaSuc.Enabled = false;
                            teNoExtSuc.Enabled = false;
                            teNoIntSuc.Enabled = false;
                            teCodigoPostalSuc.Enabled = false;
                            teRefFiscalSuc.Enabled = false;
                            GetNextButton().Focus();
                        }
                    }
                    wzPrimerosPasos.SelectedPageIndex = 1;
                    break;
                case 3:
                    // Preloads the branch combo on the user page. A null list leaves the combo's
                    // items as they are.
                    var listaSucusales = new SucursalManagementXpo(_session).ToSelectAllXpo(_session);
                    if (listaSucusales != null)
                        cbeSucursalUsu.Properties.Items.AddRange(listaSucusales);
                    LlenarDatosUsu();
                    wzPrimerosPasos.SelectedPageIndex = 2;
                    teNombreUsu.Focus();
                    break;
                case 4:
                    LlenarCamposPasoFinal();
                    // Clearing StyleController first lets the flat border and white back color set
                    // on each button take effect. The same styling is repeated after a successful
                    // save on the user page.
                    sbRegistrarCli.StyleController = null;
                    sbRegistrarCli.BorderStyle = BorderStyles.Flat;
                    sbRegistrarCli.Appearance.BackColor = Color.White;

                    sbRegistrarPro.StyleController = null;
                    sbRegistrarPro.BorderStyle = BorderStyles.Flat;
                    sbRegistrarPro.Appearance.BackColor = Color.White;

                    sbRegistrarSer.StyleController = null;
                    sbRegistrarSer.BorderStyle = BorderStyles.Flat;
                    sbRegistrarSer.Appearance.BackColor = Color.White;

                    sbRegistrarUsu.StyleController = null;
                    sbRegistrarUsu.BorderStyle = BorderStyles.Flat;
                    sbRegistrarUsu.Appearance.BackColor = Color.White;
                    wzPrimerosPasos.SelectedPageIndex = 3;
                    break;
            }
        }

        /// <summary>
        /// Enter moves focus to the next address field: name, email, phones, and so on down to the
        /// combos.
        /// </summary>
        private void TeNombreEmpresaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                teCorreo.Focus();
        }

        private void TeCorreoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                memoTelefonos.Focus();
        }

        private void TxtCalleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtColonia.Focus();
        }

        private void TxtColoniaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtNumExt.Focus();
        }

        private void TxtNumExtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCodigoPostal.Focus();
        }

        private void TxtCodigoPostalKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboPais.Focus();
        }

        private void ComboPaisKeyDown(object sender, KeyEventArgs e)
        {
            // An empty-string EditValue blocks Enter from moving on, so a cleared combo keeps
            // focus. A null EditValue does not block it.
            if ((comboPais.EditValue != null) && comboPais.EditValue.Equals(string.Empty))
                return;
            if (e.KeyCode == Keys.Return)
            {
                comboEstado.Focus();
            }
        }

        private void ComboEstadoKeyDown(object sender, KeyEventArgs e)
        {
            if ((comboEstado.EditValue != null) && comboEstado.EditValue.Equals(string.Empty))
                return;
            if (e.KeyCode == Keys.Return)
            {
                comboCiudad.Focus();
            }
        }

        private void ComboCiudadKeyDown(object sender, KeyEventArgs e)
        {
            if ((comboCiudad.EditValue != null) && comboCiudad.EditValue.Equals(string.Empty))
                return;
            if (e.KeyCode == Keys.Return)
            {
                comboLocalidad.Focus();
            }
        }

        private void ComboLocalidadKeyDown(object sender, KeyEventArgs e)
        {
            if ((comboLocalidad.EditValue != null) && comboLocalidad.EditValue.Equals(string.Empty))
                return;
            if (e.KeyCode == Keys.Return)
            {
                GetNextButton().Focus();
            }
        }

        /// <summary>
        /// Finds the wizard's Next button by matching each child control's Text against NextText.
        /// Returns null when no child matches; the callers here call Focus on the result directly.
        /// </summary>
        private Control GetNextButton()
        {
            foreach (Control control in wzPrimerosPasos.Controls)
                if (control.Text == wzPrimerosPasos.NextText)
                    return control;
            return null;
        }

        /// <summary>
        /// Selecting a country resets state, city and locality (items and value) before the new
        /// states load, so no lower level can keep a value from the old country. A selection that
        /// is not a Pais returns without changing anything.
        /// </summary>
        private void ComboPaisSelectedIndexChanged(object sender, EventArgs e)
        {
            var ciudad = comboPais.SelectedItem as Pais;
            if (ciudad == null)
                return;
            comboEstado.Properties.Items.Clear();
            comboEstado.EditValue = string.Empty;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.EditValue = string.Empty;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.EditValue = string.Empty;

            var lista = new EstadoManagementXpo(_session).ToSelectAllXpo(ciudad, _session);
            comboEstado.Properties.Items.AddRange(lista);
        }

        /// <summary>
        /// Same cascade one level down: a new state clears city and locality, then loads that
        /// state's cities.
        /// </summary>
        private void ComboEstadoSelectedIndexChanged(object sender, EventArgs e)
        {
            var ciudad = comboEstado.SelectedItem as Estado;
            if (ciudad == null)
                return;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.EditValue = string.Empty;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.EditValue = string.Empty;
            var lista = new CiudadManagementXpo(_session).ToSelectAllXpo(ciudad, _session);
            comboCiudad.Properties.Items.AddRange(lista);
        }

        /// <summary>
        /// A new city clears locality and loads that city's localities. It is the last level of the
        /// cascade.
        /// </summary>
        private void ComboCiudadSelectedIndexChanged(object sender, EventArgs e)
        {
            var ciudad = comboCiudad.SelectedItem as Ciudad;
            if (ciudad == null)
                return;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.EditValue = string.Empty;
            var lista = new LocalidadManagementXpo(_session).ToSelectAllXpo(ciudad, _session);
            comboLocalidad.Properties.Items.AddRange(lista);
        }

        /// <summary>
        /// Checks the company page. Required: name, street, postal code, country, state, city and
        /// the text of teRegimenes. Colony, exterior number, phones, email and locality are
        /// optional. Clearing epValida first means only errors from this pass count. For example, a
        /// blank street with everything else filled sets one error, so the method returns false.
        /// </summary>
        private bool ValidaDatosEmpresa()
        {
            var res = true;
            epValida.ClearErrors();
            if (teNombreEmpresa.Text.Trim().Equals(string.Empty))
                epValida.SetError(teNombreEmpresa, @"* Campo requerio.");

            if (txtCalle.Text.Trim().Equals(string.Empty))
                epValida.SetError(txtCalle, @"* Campo requerio.");

            if (txtCodigoPostal.Text.Trim().Equals(string.Empty))
                epValida.SetError(txtCodigoPostal, @"* Campo requerio.");

            var paisSelected = comboPais.SelectedItem as Pais;
            if (paisSelected == null)
                epValida.SetError(comboPais, @"* Campo requerido.");
            var estadoSelected = comboEstado.SelectedItem as Estado;
            if (estadoSelected == null)
                epValida.SetError(comboEstado, @"* Campo requerido.");
            var ciudadSelected = comboCiudad.SelectedItem as Ciudad;
            if (ciudadSelected == null)
                epValida.SetError(comboCiudad, @"* Campo requerido.");



            if (String.IsNullOrEmpty(teRegimenes.Text.Trim()))
                epValida.SetError(teRegimenes, @" Campo requerido");


            if (epValida.HasErrors)
                res = false;
            return res;
        }

        /// <summary>
        /// Next-click handler. Marking the click handled keeps the wizard on the current page. Each
        /// page block validates the page, saves through _session, and rolls back on an exception.
        /// </summary>
        private void WzPrimerosPasosNextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (wzPrimerosPasos.SelectedPageIndex == 0)
            {
                if (!ValidaDatosEmpresa())
                {
                    e.Handled = true;
                    return;
                }

                // Company fields are copied only after validation passes, and text values are
                // trimmed.
                _empresa.RazonSocial = teNombreEmpresa.Text.Trim();
                _empresa.CorreoElectronico = teCorreo.Text.Trim();
                _empresa.STelefonos = memoTelefonos.Text.Trim();

                // An existing address object is reused, so a repeated Next updates the same
                // address record.
                if (_empresa.Direccion == null)
                    _empresa.Direccion = new DireccionXpo(_session);
                _empresa.Direccion.Calle = txtCalle.Text.Trim();
                _empresa.Direccion.Colonia = txtColonia.Text.Trim();
                _empresa.Direccion.CodigoPostal = txtCodigoPostal.Text.Trim();
                _empresa.Direccion.NumeroExterior = txtNumExt.Text.Trim();
                _empresa.Direccion.Pais = comboPais.SelectedItem as Pais;
                _empresa.Direccion.Estado = comboEstado.SelectedItem as Estado;
                _empresa.Direccion.Ciudad = comboCiudad.SelectedItem as Ciudad;
                _empresa.Direccion.Localidad = comboLocalidad.SelectedItem as Localidad;

                // The logo is stored only when the picture is not the default image. If its bytes
                // equal the ones already stored, the stored image is left untouched. Otherwise the
                // existing StreamXpo is reused, or a new one is created. Length takes the byte
                // count, so a 2048-byte image gives Length 2048.
                if ((peLogo.Image != null) && (!ReferenceEquals(_defaultImage, peLogo.Image)))
                {
                    var imageBytes = ImageUtil.ImageToByteArray(peLogo.Image);
                    if (imageBytes != null)
                    {
                        var encontrada = false;
                        if ((_empresa.Imagen != null) && (_empresa.Imagen.ContentBytes != null))
                            encontrada = _empresa.Imagen.ContentBytes.SequenceEqual(imageBytes);
                        if (!encontrada)
                        {
                            if (_empresa.Imagen == null)
                                _empresa.Imagen = new StreamXpo(_session);
                            _empresa.Imagen.Nombre = "";
                            _empresa.Imagen.ContentBytes = imageBytes;
                            _empresa.Imagen.ContentType = peLogo.Image.GetType().ToString();
                            _empresa.Imagen.LocateFileSystem = false;
                            _empresa.Imagen.IsEliminado = false;
                            _empresa.Imagen.Path = tePathLogo.Text.Trim();
                            _empresa.Imagen.Length = _empresa.Imagen.ContentBytes.Length;
                        }
                    }
                }
                if (peLogo == null)
                    _empresa.Imagen = null;

                // The configuration file is written with the new company name before the company
                // is saved. If the write fails, the session is rolled back and the wizard stays on
                // page 0, so nothing from this click is committed.
                var configuracion = EmpresaSingleton.Configuracion;
                if (configuracion != null)
                {
                    configuracion.NombreRazonSocial = _empresa.RazonSocial;
                    if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(configuracion.PathFile, configuracion))
                    {
                        XtraMessageBox.Show(@"No se puede actualizar su archivo de configuración, entente nuevamente",
                            @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _session.RollbackTransaction();
                        e.Handled = true;
                        return;
                    }
                }

                try
                {
                    // Save marks the company and its new address or image in the session.
                    // CommitChanges writes them as one unit. Deshabilitar and Habilitar wrap the
                    // loading of the branch page.
                    _empresa.Save();
                    _session.CommitChanges();
                    Deshabilitar();
                    // Fetches the first stored branch again after the commit, so LlenarDatosSuc
                    // edits that branch instead of creating a new one.
                    _primeraSucursal = new SucursalManagementXpo(_session).GetPrimeraSucursal(_session);
                    // The branch country list is cleared before AddRange, so repeated visits do
                    // not duplicate countries.
                    cbePaisSuc.Properties.Items.Clear();
                    var listaPais = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
                    cbePaisSuc.Properties.Items.AddRange(listaPais);
                    if (_primeraSucursal != null)
                        LlenarDatosSuc();
                    else LlenarDatosSucCopia();
                    Habilitar();
                    teNombreSuc.Focus();
                    // Same locking as in the worker's case 2. Under "RFC_INVALIDO_" only the
                    // location combos stay editable, and focus goes to the country combo.
                    if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
                    {
                        teNombreSuc.Enabled = false;
                        teDescripcionSuc.Enabled = false;
                        teCalleSuc.Enabled = false;
                        teColoniaSuc.Enabled = false;
                        teRefFiscalSuc.Enabled = false;
                        teCodigoPostalSuc.Enabled = false;
                        teNoExtSuc.Enabled = false;
                        teNoIntSuc.Enabled = false;
                        cbePaisSuc.Focus();
                    }
                }
                catch (Exception ex)
                {
                    _session.RollbackTransaction();
                    e.Handled = true;
                    ExceptionUtil.HandleException(ex, false);
                    FinalizarWorker();
                }
            }

            // Branch page. A new SucursalXpo is created only when no first branch exists, so going
            // back and forward edits the same branch.
            if (wzPrimerosPasos.SelectedPageIndex == 1)
            {
                if (!ValidaSucursal())
                {
                    e.Handled = true;
                    return;
                }
                try
                {
                    if (_primeraSucursal == null)
                        _primeraSucursal = new SucursalXpo(_session);
                    _primeraSucursal.Nombre = teNombreSuc.Text.Trim();
                    _primeraSucursal.Descripcion = teDescripcionSuc.Text.Trim();

                    if (_primeraSucursal.Direccion == null)
                        _primeraSucursal.Direccion = new DireccionXpo(_session);
                    _primeraSucursal.Direccion.Calle = teCalleSuc.Text.Trim();
                    _primeraSucursal.Direccion.Colonia = teColoniaSuc.Text.Trim();
                    _primeraSucursal.Direccion.NumeroExterior = teNoExtSuc.Text.Trim();
                    _primeraSucursal.Direccion.NumeroInterior = teNoIntSuc.Text.Trim();
                    _primeraSucursal.Direccion.CodigoPostal = teCodigoPostalSuc.Text.Trim();
                    // Each location level is stored with a type check (as), so an item of another
                    // type is saved as null. Locality is not validated and may be null.
                    _primeraSucursal.Direccion.Pais = cbePaisSuc.SelectedItem as Pais;
                    _primeraSucursal.Direccion.Estado = cbeEstadoSuc.SelectedItem as Estado;
                    _primeraSucursal.Direccion.Ciudad = cbeCiudadSuc.SelectedItem as Ciudad;
                    _primeraSucursal.Direccion.Localidad = cbeLocalidadSuc.SelectedItem as Localidad;

                    _primeraSucursal.Save();
                    _session.CommitChanges();
                    Deshabilitar();

                    // After the branch commit, the full branch list is loaded into the user page's
                    // branch combo, so the branch just saved can be chosen.
                    var listaSucusales = new SucursalManagementXpo(_session).ToSelectAllXpo(_session);
                    if (listaSucusales != null)
                        cbeSucursalUsu.Properties.Items.AddRange(listaSucusales);

                    LlenarDatosUsu();

                    Habilitar();
                    teNombreUsu.Focus();
                }
                catch (Exception ex)
                {
                    _session.RollbackTransaction();
                    ExceptionUtil.HandleException(ex, false);
                    FinalizarWorker();
                    e.Handled = true;
                }
            }

            // User profile page: updates _usuLog, commits it, then publishes it as the logged-in
            // user.
            if (wzPrimerosPasos.SelectedPageIndex == 2)
            {
                if (!ValidaPerfil())
                {
                    e.Handled = true;
                    return;
                }
                try
                {
                    _usuLog.Login = teUsuarioUsu.Text.Trim();
                    // The typed password is only hashed when it differs from the stored value. The
                    // result is only assigned if it differs from the stored value. For example,
                    // re-entering the current password gives a hash equal to the stored one, so
                    // Password stays as it is.
                    if (!teContraUsu.Text.Trim().Equals(_usuLog.Password))
                    {
                        var newpass = brateVex.utils.MD5.Cifrar(teContraUsu.Text.Trim());
                        if (!newpass.Equals(_usuLog.Password))
                            _usuLog.Password = newpass;
                    }
                    _usuLog.Nombre = teNombreUsu.Text.Trim();
                    _usuLog.ApellidoPaterno = teApellidoPatUsu.Text.Trim();
                    _usuLog.ApellidoMaterno = teApellidoMatUsu.Text.Trim();
                    _usuLog.Sucursal = cbeSucursalUsu.SelectedItem as SucursalXpo;
                    _usuLog.CorreoElectronico = teCorreoUsu.Text.Trim();

                    // Same store-only-if-changed rule as the company logo, applied to the user's
                    // photo.
                    if ((peFotoUsuario.Image != null) && (!ReferenceEquals(_defaultImageUsu, peFotoUsuario.Image)))
                    {
                        var imageBytes = ImageUtil.ImageToByteArray(peFotoUsuario.Image);
                        if (imageBytes != null)
                        {
                            var encontrada = false;
                            if ((_usuLog.Foto != null) && (_usuLog.Foto.ContentBytes != null))
                                encontrada = _usuLog.Foto.ContentBytes.SequenceEqual(imageBytes);
                            if (!encontrada)
                            {
                                if (_usuLog.Foto == null)
                                    _usuLog.Foto = new StreamXpo(_session);
                                _usuLog.Foto.Nombre = "";
                                _usuLog.Foto.ContentBytes = imageBytes;
                                _usuLog.Foto.ContentType = peFotoUsuario.Image.GetType().ToString();
                                _usuLog.Foto.LocateFileSystem = false;
                                _usuLog.Foto.IsEliminado = false;
                                _usuLog.Foto.Path = tePathLogo.Text.Trim();
                                _usuLog.Foto.Length = _usuLog.Foto.ContentBytes.Length;
                            }
                        }
                    }

                    if (peFotoUsuario == null)
                        _usuLog.Foto = null;

                    _usuLog.Save();
                    _session.CommitChanges();

                    // Fetches or creates the latest cash cut for this user and branch.
                    // _usuLog.Sucursal is non-null here because ValidaPerfil requires a
                    // SucursalXpo to be selected.
                    var ultimoCorte = new CorteCajaManagementXpo(_session).ToSelectAndCreateUltimoCorte(_session,
                        _usuLog.IdPersona, _usuLog.Sucursal.IdSucursal);

                    // Sets the application singleton's active user and branch. Then the
                    // kernel-side singleton gets its own Sucursal and Usuario built from these
                    // values, so both layers agree on the active branch and user.
                    EmpresaSingleton.UsuarioXpoLogueado = _usuLog;
                    EmpresaSingleton.SucursalActiva = new SucursalAux(_usuLog.Sucursal);

                    KernelSOPyME.empresarial.EmpresaSingleton.SucursalActiva = new KernelSOPyME.empresarial.Sucursal
                    {
                        Nombre = EmpresaSingleton.SucursalActiva.Nombre,
                        IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                        PasswordFactura = EmpresaSingleton.SucursalActiva.PasswordFactura,
                        LeyendaPiePag = EmpresaSingleton.SucursalActiva.LeyendaPiePag,
                        NumeroCetificado = EmpresaSingleton.SucursalActiva.NumeroCetificado,
                        IsEliminado = false
                    };

                    KernelSOPyME.empresarial.EmpresaSingleton.UsuarioLogueado = new KernelSOPyME.essentials.Usuario
                    {
                        IdPersona = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                        Login = EmpresaSingleton.UsuarioXpoLogueado.Login
                    };

                    // Prepares the final page once the profile is committed. These are the same
                    // steps as the worker's case 4, minus the page change.
                    LlenarCamposPasoFinal();
                    sbRegistrarCli.StyleController = null;
                    sbRegistrarCli.BorderStyle = BorderStyles.Flat;
                    sbRegistrarCli.Appearance.BackColor = Color.White;

                    sbRegistrarPro.StyleController = null;
                    sbRegistrarPro.BorderStyle = BorderStyles.Flat;
                    sbRegistrarPro.Appearance.BackColor = Color.White;

                    sbRegistrarSer.StyleController = null;
                    sbRegistrarSer.BorderStyle = BorderStyles.Flat;
                    sbRegistrarSer.Appearance.BackColor = Color.White;

                    sbRegistrarUsu.StyleController = null;
                    sbRegistrarUsu.BorderStyle = BorderStyles.Flat;
                    sbRegistrarUsu.Appearance.BackColor = Color.White;

                }
                catch (Exception ex)
                {
                    // On any failure in the profile block, the session is rolled back and the
                    // click is handled, so the user stays on the profile page.
                    _session.RollbackTransaction();
                    ExceptionUtil.HandleException(ex, false);
                    FinalizarWorker();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks the branch page. Required: name, street, postal code, country, state and city.
        /// Description, colony, numbers, locality and the tax reference are optional. Returns true
        /// only when epValida holds no errors after this pass.
        /// </summary>
        private bool ValidaSucursal()
        {
            epValida.ClearErrors();
            if (teNombreSuc.Text.Trim().Equals(string.Empty))
                epValida.SetError(teNombreSuc, @"* Campo requerido");

            if (teCalleSuc.Text.Trim().Equals(string.Empty))
                epValida.SetError(teCalleSuc, @"* Campo requerido");

            if (teCodigoPostalSuc.Text.Trim().Equals(string.Empty))
                epValida.SetError(teCodigoPostalSuc, @"* Campo requerido");

            var paisSelected = cbePaisSuc.SelectedItem as Pais;
            if (paisSelected == null)
                epValida.SetError(cbePaisSuc, @"* Campo requerido");
            var estadoSelected = cbeEstadoSuc.SelectedItem as Estado;
            if (estadoSelected == null)
                epValida.SetError(cbeEstadoSuc, @"* Campo requerido");
            var ciudadSelected = cbeCiudadSuc.SelectedItem as Ciudad;
            if (ciudadSelected == null)
                epValida.SetError(cbeCiudadSuc, @"* Campo requerido");

            

            return !epValida.HasErrors;
        }

        /// <summary>
        /// Checks the profile page. Required: login, name, password, repeated password and a branch
        /// that is a SucursalXpo. The match check runs only when none of these are missing, so a
        /// mismatch is reported on both password fields. For example, "abc" and "abd" fail only the
        /// match check. Trimmed values are compared, so " abc" and "abc" count as equal.
        /// </summary>
        private bool ValidaPerfil()
        {
            epValida.ClearErrors();
            if (teUsuarioUsu.Text.Trim().Equals(string.Empty))
                epValida.SetError(teUsuarioUsu, @"* Campo requerido.");

            if (teNombreUsu.Text.Trim().Equals(string.Empty))
                epValida.SetError(teNombreUsu, @"* Campo requerido.");

            if (teContraUsu.Text.Trim().Equals(string.Empty))
                epValida.SetError(teContraUsu, @"* Campo requerido.");

            if (teContraRepUsu.Text.Trim().Equals(string.Empty))
                epValida.SetError(teContraRepUsu, @"* Campo requerido.");

            var sucursalSelected = cbeSucursalUsu.SelectedItem as SucursalXpo;
            if (sucursalSelected == null)
                epValida.SetError(cbeSucursalUsu, @"* Debe seleccionar una sucursal.");
            if (!epValida.HasErrors)
            {
                if (!(teContraUsu.Text.Trim().Equals(teContraRepUsu.Text.Trim())))
                {
                    epValida.SetError(teContraUsu, @"*Las contraseñas debes conincidir");
                    epValida.SetError(teContraRepUsu, @"*Las contraseñas debes conincidir");
                }
            }
            return !epValida.HasErrors;
        }
    }
}
