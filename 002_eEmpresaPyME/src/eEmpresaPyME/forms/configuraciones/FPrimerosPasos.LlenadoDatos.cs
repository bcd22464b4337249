/*
 * Drives the interactive side of the first-run setup wizard: it loads and checks the company logo
 * and user photo, fills the branch, user and final-step fields from entities already held in the
 * form, and keeps the country, state, city and locality combos consistent. The branch and user
 * fill methods read the form fields _primeraSucursal, _empresa and _usuLog, and every catalog
 * lookup goes through the shared XPO _session. Final-step controls write straight into
 * EmpresaSingleton.Configuracion and serialize the whole object to its file on every change, so
 * there is no separate save step for those settings. The wizard page handler only updates the step
 * title and moves focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.utils;
using DevExpress.XtraEditors;
using eEmpresaPyME.forms.essentials;
using NominaKernel.entities.orm;
using entities.dao.essentials;
using ExceptionUtil = eEmpresaPyME.utils.ExceptionUtil;
using ImageUtil = UtilCODE.ImageUtil;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.Bc.Cfd32;

namespace eEmpresaPyME.forms.configuraciones {
    public partial class FPrimerosPasos : XtraForm {
        #region Eventos que definen interaccion con la interfaz

        /// <summary>
        /// Lets the user pick a logo file. The image is shown first and then passed to
        /// ImageUtil.ValidaImagen. A rejected file is replaced by _defaultImage and the path field
        /// is reset. Cancelling the dialog or rejecting the file returns early, so focus moves to
        /// teNombreEmpresa only after a success or an exception.
        /// </summary>
        private void TePathLogoClick(object sender, System.EventArgs e) {
            try {
                OpenFileDialog ofd = new OpenFileDialog {
                    CheckFileExists = true,
                    Filter = @"Archivos de imagen (*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.jpeg)|*.jpeg|(*.png)|*.png",
                    Multiselect = false,
                    Title = @"Selección de logo de su empresa."
                };

                if (ofd.ShowDialog() != DialogResult.OK) return;
                // The image is loaded before validation because ValidaImagen takes both the path
                // and the loaded Image.
                peLogo.Image = Image.FromFile(ofd.FileName);

                if (!ImageUtil.ValidaImagen(ofd.FileName, peLogo.Image, 200001, 0, 0)) {
                    XtraMessageBox.Show(
                        "Lo sentimos esta imagen es demasiado grande. La imagen no debe superar las siguientes medidas:\n" +
                        "- 450 pixeles de Alto.\n" +
                        "- 450 Pixeles de Ancho.\n" +
                        "- 200KB de peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The text and white background here restore the "nothing selected" look,
                    // unlike the green used after a valid pick.
                    peLogo.Image = _defaultImage;
                    tePathLogo.Text = "Clic aquí para seleccionar una imagen";
                    tePathLogo.Properties.AppearanceReadOnly.BackColor = Color.White;
                    peLogo.Refresh();
                    return;
                }

                tePathLogo.Text = ofd.FileName;
                tePathLogo.Properties.AppearanceReadOnly.BackColor = Color.LimeGreen;
                peLogo.Refresh();
            }
            catch (Exception ex) {
                // On any failure, such as an unreadable image, the error is reported,
                // FinalizarWorker is called, the path field turns tomato red and the preview is
                // cleared to null rather than to the default image.
                ExceptionUtil.HandleException(ex);
                FinalizarWorker();
                tePathLogo.Properties.AppearanceReadOnly.BackColor = Color.Tomato;
                peLogo.Image = null;
            }
            teNombreEmpresa.Focus();
        }

        /// <summary>
        /// Resets the path prompt and marks the field green whenever the logo preview image
        /// changes.
        /// </summary>
        private void PeLogoImageChanged(object sender, System.EventArgs e) {
            tePathLogo.Text = "Clic aquí para seleccionar logo.";
            tePathLogo.Properties.AppearanceReadOnly.BackColor = Color.LimeGreen;
            teNombreEmpresa.Focus();
        }

        /// <summary>
        /// Copies the first branch into the branch tab. Each address level is filled only if the
        /// level above it exists. The null checks return early, so a missing Pais leaves state,
        /// city and locality untouched. The disabling block at the end runs only when every level
        /// down to Localidad is set.
        /// </summary>
        private void LlenarDatosSuc() {
            teNombreSuc.Text = _primeraSucursal.Nombre;
            teDescripcionSuc.Text = _primeraSucursal.Descripcion;
            teRefFiscalSuc.Text = _primeraSucursal.Referencia;
            if (_primeraSucursal.Direccion == null) return;
            teCalleSuc.Text = _primeraSucursal.Direccion.Calle;
            teColoniaSuc.Text = _primeraSucursal.Direccion.Colonia;
            teNoExtSuc.Text = _primeraSucursal.Direccion.NumeroExterior;
            teNoIntSuc.Text = _primeraSucursal.Direccion.NumeroInterior;
            teCodigoPostalSuc.Text = _primeraSucursal.Direccion.CodigoPostal;
            cheDireccionActiva.Checked = _primeraSucursal.IsDireccionActiva;

            if (_primeraSucursal.Direccion.Pais == null) return;
            cbePaisSuc.EditValue = _primeraSucursal.Direccion.Pais;
            if (_primeraSucursal.Direccion.Estado == null) return;
            // Each child combo's item list is cleared and reloaded for its parent before EditValue
            // is set, so the stored value matches one of the listed items.
            cbeEstadoSuc.Properties.Items.Clear();
            var estado = new EstadoManagementXpo(_session).ToSelectAllXpo(_primeraSucursal.Direccion.Pais, _session);
            cbeEstadoSuc.Properties.Items.AddRange(estado);
            cbeEstadoSuc.EditValue = _primeraSucursal.Direccion.Estado;

            if (_primeraSucursal.Direccion.Ciudad == null) return;
            cbeCiudadSuc.Properties.Items.Clear();
            var ciudad = new CiudadManagementXpo(_session).ToSelectAllXpo(_primeraSucursal.Direccion.Estado, _session);
            cbeCiudadSuc.Properties.Items.AddRange(ciudad);
            cbeCiudadSuc.EditValue = _primeraSucursal.Direccion.Ciudad;

            if (_primeraSucursal.Direccion.Localidad == null) return;
            cbeLocalidadSuc.Properties.Items.Clear();
            var localidad = new LocalidadManagementXpo(_session).ToSelectAllXpo(_primeraSucursal.Direccion.Ciudad, _session);
            cbeLocalidadSuc.Properties.Items.AddRange(localidad);
            cbeLocalidadSuc.EditValue = _primeraSucursal.Direccion.Localidad;

            // EmpresaSingleton.Configuracion.RfcEmpresa must be non-null here, since Equals is
            // called on it. When it equals the literal marker, the branch's text fields are
            // disabled. The combos and the address-active checkbox stay editable.
            if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_")) {
                teNombreSuc.Enabled = false;
                teDescripcionSuc.Enabled = false;
                teCalleSuc.Enabled = false;
                teColoniaSuc.Enabled = false;
                teRefFiscalSuc.Enabled = false;
                teCodigoPostalSuc.Enabled = false;
                teNoExtSuc.Enabled = false;
                teNoIntSuc.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a branch from the company's own address instead of an existing branch. The name
        /// is fixed to "Matriz", description and reference are blank, and the address is marked
        /// inactive. After that it uses the same parent-before-child cascade and early returns as
        /// LlenarDatosSuc.
        /// </summary>
        private void LlenarDatosSucCopia() {
            teNombreSuc.Text = "Matriz";
            teDescripcionSuc.Text = string.Empty;
            teRefFiscalSuc.Text = string.Empty;

            if (_empresa.Direccion == null) return;
            teCalleSuc.Text = _empresa.Direccion.Calle;
            teColoniaSuc.Text = _empresa.Direccion.Colonia;
            teNoExtSuc.Text = _empresa.Direccion.NumeroExterior;
            teNoIntSuc.Text = _empresa.Direccion.NumeroInterior;
            teCodigoPostalSuc.Text = _empresa.Direccion.CodigoPostal;
            cheDireccionActiva.Checked = false;

            if (_empresa.Direccion.Pais == null) return;
            cbePaisSuc.EditValue = _empresa.Direccion.Pais;
            if (_empresa.Direccion.Estado == null) return;
            cbeEstadoSuc.Properties.Items.Clear();
            var estado = new EstadoManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Pais, _session);
            cbeEstadoSuc.Properties.Items.AddRange(estado);
            cbeEstadoSuc.EditValue = _empresa.Direccion.Estado;

            if (_empresa.Direccion.Ciudad == null) return;
            cbeCiudadSuc.Properties.Items.Clear();
            var ciudad = new CiudadManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Estado, _session);
            cbeCiudadSuc.Properties.Items.AddRange(ciudad);
            cbeCiudadSuc.EditValue = _empresa.Direccion.Ciudad;

            if (_empresa.Direccion.Localidad == null) return;
            cbeLocalidadSuc.Properties.Items.Clear();
            var localidad = new LocalidadManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Ciudad, _session);
            cbeLocalidadSuc.Properties.Items.AddRange(localidad);
            cbeLocalidadSuc.EditValue = _empresa.Direccion.Localidad;

            if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_")) {
                teNombreSuc.Enabled = false;
                teDescripcionSuc.Enabled = false;
                teCalleSuc.Enabled = false;
                teColoniaSuc.Enabled = false;
                teRefFiscalSuc.Enabled = false;
                teCodigoPostalSuc.Enabled = false;
                teNoExtSuc.Enabled = false;
                teNoIntSuc.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the logged user into the user tab. The stored password goes into both the password
        /// box and the confirmation box, so the two match until the user edits one. The branch
        /// combo is set only when the user has a Sucursal.
        /// </summary>
        private void LlenarDatosUsu() {
            teUsuarioUsu.Text = _usuLog.Login;
            teContraUsu.Text = teContraRepUsu.Text = _usuLog.Password;
            teNombreUsu.Text = _usuLog.Nombre;
            if (_usuLog.Sucursal != null)
                cbeSucursalUsu.EditValue = _usuLog.Sucursal;
            teApellidoPatUsu.Text = _usuLog.ApellidoPaterno;
            teApellidoMatUsu.Text = _usuLog.ApellidoMaterno;
            teCorreo.Text = _usuLog.CorreoElectronico;

            // The photo is rebuilt from its stored bytes; without a Foto the current preview is
            // kept.
            if (_usuLog.Foto == null) return;
            peFotoUsuario.Image = ImageUtil.ByteArrayToImage(_usuLog.Foto.ContentBytes);
            peFotoUsuario.Refresh();
        }

        /// <summary>
        /// Maps the stored font size string to a combo index: "6"→0, "7"→1, "8"→2, "9"→3, "10"→4. A
        /// null or blank value selects index 0. Any other string, such as "12", matches no branch
        /// and leaves the current index as it is.
        /// </summary>
        private void LlenarCamposPasoFinal() {
            if (EmpresaSingleton.Configuracion.FontsSize != null) {
                if (EmpresaSingleton.Configuracion.FontsSize.Trim().Equals(string.Empty))
                    cbeFuente.SelectedIndex = 0;
                else {
                    if (EmpresaSingleton.Configuracion.FontsSize.Equals("6")) cbeFuente.SelectedIndex = 0;
                    if (EmpresaSingleton.Configuracion.FontsSize.Equals("7")) cbeFuente.SelectedIndex = 1;
                    if (EmpresaSingleton.Configuracion.FontsSize.Equals("8")) cbeFuente.SelectedIndex = 2;
                    if (EmpresaSingleton.Configuracion.FontsSize.Equals("9")) cbeFuente.SelectedIndex = 3;
                    if (EmpresaSingleton.Configuracion.FontsSize.Equals("10")) cbeFuente.SelectedIndex = 4;
                }
            }
            else
                cbeFuente.SelectedIndex = 0;

            cheTickets.Checked = EmpresaSingleton.Configuracion.ImprimirTicket;

            // Index 0 means inventories are used and index 1 means they are not.
            // CbeInventariosSelectedIndexChanged writes this same mapping back.
            cbeInventarios.SelectedIndex = EmpresaSingleton.Configuracion.UsaIventarios ? 0 : 1;
            

            // The printer list is rebuilt from the printers installed on this machine every time
            // the final step is filled. The stored ticket printer name is then assigned as the
            // edit value.
            cbeImpresoras.Properties.Items.Clear();
            foreach (string impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                cbeImpresoras.Properties.Items.Add(impresora);
            cbeImpresoras.EditValue = EmpresaSingleton.Configuracion.NombreImpresoraTicket;
        }

        /// <summary>
        /// Changing the country clears the state, city and locality lists and values before loading
        /// the states for the new country, so no child keeps a value from the previous country. A
        /// selection that is not a Pais returns without clearing anything.
        /// </summary>
        private void CbePaisSucSelectedIndexChanged(object sender, System.EventArgs e) {
            Pais pais = cbePaisSuc.SelectedItem as Pais;
            if (pais == null) return;
            cbeEstadoSuc.Properties.Items.Clear();
            cbeEstadoSuc.EditValue = string.Empty;
            cbeCiudadSuc.Properties.Items.Clear();
            cbeCiudadSuc.EditValue = string.Empty;
            cbeLocalidadSuc.Properties.Items.Clear();
            cbeLocalidadSuc.EditValue = string.Empty;

            var estado = new EstadoManagementXpo(_session).ToSelectAllXpo(pais, _session);
            cbeEstadoSuc.Properties.Items.AddRange(estado);
        }

        /// <summary>
        /// Same cascade one level down: a new state clears city and locality and reloads cities for
        /// that state.
        /// </summary>
        private void CbeEstadoSucSelectedIndexChanged(object sender, System.EventArgs e) {
            Estado estado = cbeEstadoSuc.SelectedItem as Estado;
            if (estado == null) return;
            cbeCiudadSuc.Properties.Items.Clear();
            cbeCiudadSuc.EditValue = string.Empty;
            cbeLocalidadSuc.Properties.Items.Clear();
            cbeLocalidadSuc.EditValue = string.Empty;

            var ciudad = new CiudadManagementXpo(_session).ToSelectAllXpo(estado, _session);
            cbeCiudadSuc.Properties.Items.AddRange(ciudad);
        }

        /// <summary>
        /// Last level of the cascade: a new city clears and reloads only the localities.
        /// </summary>
        private void CbeCiudadSucSelectedIndexChanged(object sender, System.EventArgs e) {
            Ciudad ciudad = cbeCiudadSuc.SelectedItem as Ciudad;
            if (ciudad == null) return;
            cbeLocalidadSuc.Properties.Items.Clear();
            cbeLocalidadSuc.EditValue = string.Empty;

            var localidad = new LocalidadManagementXpo(_session).ToSelectAllXpo(ciudad, _session);
            cbeLocalidadSuc.Properties.Items.AddRange(localidad);
        }

        /// <summary>
        /// Page indexes 1 to 3 map to "Paso 2/4" to "Paso 4/4", and each moves focus to the first
        /// field of its page. Index 0 matches no branch, so returning to the first page leaves the
        /// title unchanged.
        /// </summary>
        private void WzPrimerosPasosSelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e) {
            if (wzPrimerosPasos.SelectedPageIndex == 1) {
                wzPrimerosPasos.Text = @"Asistente de Configuración Inicial [ Paso 2/4 ]";
                teNombreSuc.Focus();
            }

            if (wzPrimerosPasos.SelectedPageIndex == 2) {
                wzPrimerosPasos.Text = @"Asistente de Configuración Inicial [ Paso 3/4 ]";
                teNombreUsu.Focus();
            }

            if (wzPrimerosPasos.SelectedPageIndex != 3) return;
            wzPrimerosPasos.Text = @"Asistente de Configuración Inicial [ Paso 4/4 ]";
            cbeImpresoras.Focus();
        }

        /// <summary>
        /// Same flow as TePathLogoClick, but for the user photo. On rejection the field turns
        /// tomato and the preview goes back to _defaultImageUsu, while the path text is left as it
        /// was. The early return skips the final focus.
        /// </summary>
        private void TePathFotoUsuClick(object sender, System.EventArgs e) {
            try {
                OpenFileDialog ofd = new OpenFileDialog {
                    CheckFileExists = true,
                    Filter = @"Archivos de imagen (*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.jpeg)|*.jpeg|(*.png)|*.png",
                    Multiselect = false,
                    Title = @"Selección de imagen de su usuario."
                };

                if (ofd.ShowDialog() != DialogResult.OK) return;
                peFotoUsuario.Image = Image.FromFile(ofd.FileName);

                if (!ImageUtil.ValidaImagen(ofd.FileName, peFotoUsuario.Image, 200001, 0, 0)) {
                    XtraMessageBox.Show(
                        "Lo sentimos esta imagen es demasiado grande. La imagen no debe superar las siguientes medidas:\n" +
                        "- 450 pixeles de Alto.\n" +
                        "- 450 Pixeles de Ancho.\n" +
                        "- 200KB de peso.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    tePathFotoUsu.Properties.AppearanceReadOnly.BackColor = Color.Tomato;
                    peFotoUsuario.Image = _defaultImageUsu;
                    peFotoUsuario.Refresh();
                    return;
                }

                tePathFotoUsu.Text = ofd.FileName;
                tePathFotoUsu.Properties.AppearanceReadOnly.BackColor = Color.LimeGreen;
                peFotoUsuario.Refresh();
            }
            catch (Exception ex) {
                ExceptionUtil.HandleException(ex);
                FinalizarWorker();
                tePathFotoUsu.Properties.AppearanceReadOnly.BackColor = Color.Tomato;
                peFotoUsuario.Image = null;
            }
            teNombreUsu.Focus();
        }

        /// <summary>
        /// Ignores null or empty values. Otherwise it stores the printer name in the in-memory
        /// configuration and serializes the whole configuration to PathFile. If WriteFileSerialize
        /// returns false, the in-memory value stays changed, and the user is warned and sent back
        /// to the combo.
        /// </summary>
        private void CbeImpresorasSelectedIndexChanged(object sender, System.EventArgs e) {
            object imp = cbeImpresoras.EditValue;
            if(imp == null || imp.Equals(string.Empty)) return;

            EmpresaSingleton.Configuracion.NombreImpresoraTicket = imp.ToString();
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) return;
            XtraMessageBox.Show("No se pudo escribir en el archivo de configuración intentelo más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cbeImpresoras.Focus();
        }

        private void CbeFuenteSelectedIndexChanged(object sender, System.EventArgs e) {
            object font = cbeFuente.EditValue;
            if(font == null || font.Equals(string.Empty)) return;

            // The inverse of the mapping in LlenarCamposPasoFinal. For example, index 2 gives 2 +
            // 6 = 8, and "n0" formats it as "8", which maps back to index 2 on the next load.
            EmpresaSingleton.Configuracion.FontsSize = (cbeFuente.SelectedIndex + 6).ToString("n0");
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) return;
            XtraMessageBox.Show("No se pudo escribir en el archivo de configuración intentelo más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cbeFuente.Focus();

        }

        private void CheTicketsCheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is written and saved immediately, with the same warn-and-refocus
            // path if the file write fails.
            EmpresaSingleton.Configuracion.ImprimirTicket = cheTickets.Checked;
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) return;
            XtraMessageBox.Show("No se pudo escribir en el archivo de configuración intentelo más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cheTickets.Focus();
        }

        private void CbeInventariosSelectedIndexChanged(object sender, System.EventArgs e) {
            // Index 0 stores true and any other index stores false, then the configuration file is
            // rewritten.
            EmpresaSingleton.Configuracion.UsaIventarios = cbeInventarios.SelectedIndex == 0;
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) return;
            XtraMessageBox.Show("No se pudo escribir en el archivo de configuración intentelo más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cbeInventarios.Focus();
        }

        private void SbRegistrarSerClick(object sender, EventArgs e) {
            // Each register button opens its form modally in normal window state, so the wizard
            // waits until that form closes.
            RegistrarServicio form = new RegistrarServicio(FormWindowState.Normal);
            form.ShowDialog();
        }

        private void SbRegistrarProClick(object sender, EventArgs e) {
            FRegistroProductos form = new FRegistroProductos(FormWindowState.Normal);
            form.ShowDialog();
        }

        private void SbRegistrarCliClick(object sender, EventArgs e) {
            RegistrarClientes form = new RegistrarClientes(FormWindowState.Normal);
            form.ShowDialog();
        }

        private void SbRegistrarUsuClick(object sender, EventArgs e) {
            RegistrarUsuarios form = new RegistrarUsuarios(FormWindowState.Normal);
            form.ShowDialog();
        }

        #endregion

        private void WzPrimerosPasosFinishClick(object sender, CancelEventArgs e) {
        }

        private void sbRegimenes_Click(object sender, EventArgs e)
        {
            // Opens the regime catalog modally. Once it closes, the text is rebuilt from the
            // active regimes, so any changes made in the catalog are reflected.
            CatRegimenes regimenes = new CatRegimenes(_session);
            regimenes.ShowDialog();

            teRegimenes.Text = string.Empty;

            var regimenesCat = new RegimenManagementXpo(_session).ToSelectAllActivos(_session);

            // Builds a comma-separated list: with active regimes "A" and "B" the text becomes "A,
            // B". While the text is still blank, each description replaces it instead of being
            // appended, so a leading empty description adds no separator.
            foreach (RegimenXpo regimen in regimenesCat)
            {
                if (string.IsNullOrEmpty(teRegimenes.Text.Trim()))
                    teRegimenes.Text = regimen.Descripcion;
                else
                    teRegimenes.Text += ", " + regimen.Descripcion;
            }
        }

        /// <summary>
        /// Only a selected item of type RegimenFiscal is acted on: its IdRegimenFiscal is passed to
        /// RegimenFiscalBc.UpdateRegimenFiscal. Any other selection, or no selection, does nothing.
        /// </summary>
        private void teRegimenes_SelectedIndexChanged(object sender, EventArgs e)
        {
            RegimenFiscal lobjRegimenSeleccionado = teRegimenes.SelectedItem as RegimenFiscal;

            if (lobjRegimenSeleccionado != null)
            {
                RegimenFiscalBc lobjRegimenFiscalBc = new RegimenFiscalBc();
                lobjRegimenFiscalBc.UpdateRegimenFiscal(lobjRegimenSeleccionado.IdRegimenFiscal);
            }

        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then always lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
