/*
 * Loads, creates, edits and soft-deletes company branches, each with an address and an optional
 * digital seal certificate (CSD). On load, a BackgroundWorker opens an XPO UnitOfWork in _session,
 * fills the country list and the branch grid through Invoke, and fetches the logged user.
 * Deshabilitar keeps the editing area off until Habilitar runs on completion. Every later query
 * and save goes through that same _session. The form is in "new" or "edit" mode depending on
 * whether sbGuardar reads "F1 Guardar" or "F1 Modificar"; LlenarDatosSucursal switches to edit,
 * Limpiar switches back, and SbGuardarClick dispatches to Guardar or Modificar by that caption.
 */
#region

using System;
using NominaKernel.formas.CsdUtil;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega.Almacenes;
using eEmpresaPyME.forms.essentials;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using entities.dao.essentials;
using NominaKernel.entities.orm;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.Xpo;

#endregion

namespace eEmpresaPyME.forms.empresarial
{
    public partial class RegistrarSucursal : XtraForm
    {
        /// <summary>
        /// Unit of work shared by every catalog lookup, DAO call and new XPO object in the form. It
        /// is null until the worker's DoWork connects it, and FinalizarWorkers disconnects it on
        /// close.
        /// </summary>
        private UnitOfWork _session;

        /// <summary>
        /// Set by DoWork when loading fails; IniciarWorkerSucursales resets it to false before each
        /// run.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Branch currently loaded for editing, or null while the form is creating a new branch. It
        /// is set by the grid double click or the EDITAR button and cleared by Limpiar.
        /// </summary>
        private SucursalXpo _sucursalSel;
        /// <summary>
        /// Logged-in user reloaded from _session at the end of DoWork. Every permission check reads
        /// its Perfil.Permisos, so it is null until the first load completes.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        /// <summary>
        /// Certificate chosen in CsdLoad but not yet stored. Guardar or Modificar copy it onto the
        /// branch, and Limpiar drops it, so a certificate persists only if it is saved before the
        /// form is cleared.
        /// </summary>
        private Csd _csdSeleccionado;
        public RegistrarSucursal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adjusts which layout items show for the configured software type, then starts the
        /// background load. Repeco hides the invoice footer legend group, the "Expedido en"
        /// checkbox and the loading bar; Cbb hides only the loading bar; Cfd and Cfdi change
        /// nothing. Deshabilitar, reached right after through IniciarWorkerSucursales, sets the
        /// loading bar back to Always while the load runs.
        /// </summary>
        private void RegistrarSucursalLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            switch (EmpresaSingleton.Configuracion.TipoSoft)
            {
                case (int)TipoSoftware.Repeco:
                    lcgLeyendaFac.Visibility = lcDireccionFac.Visibility = lciCargar.Visibility = LayoutVisibility.Never;
                    break;
                case (int)TipoSoftware.Cbb:
                    lciCargar.Visibility = LayoutVisibility.Never;
                    break;
                case (int)TipoSoftware.Cfd:
                    break;
                case (int)TipoSoftware.Cfdi:
                    break;
            }

            // When the company RFC in configuration is the literal "RFC_INVALIDO_", the Guardar
            // button's content is hidden.
            if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_")) lciGuardar.ContentVisible = false;
            IniciarWorkerSucursales();
        }

        

        /// <summary>
        /// First step of the country, state, city, locality cascade. Clearing every lower level
        /// before loading means a state or city from another country can never stay selected.
        /// </summary>
        private void CbPaisesSelectedIndexChanged(object sender, EventArgs e)
        {
            cbEstado.Items.Clear();
            cbEstado.Text = "";
            cbCiudad.Items.Clear();
            cbCiudad.Text = "";
            cbLocalidad.Items.Clear();
            cbLocalidad.Text = "";
            // SelectedItem is null when the country list has just been cleared or rebuilt, and
            // then the lower lists are left empty.
            var paisSel = cbPaises.SelectedItem as Pais;
            if (paisSel == null) return;

            // States come from the shared _session, filtered by the selected Pais, and ToList
            // materializes them before the combo is filled.
            var estados = new EstadoManagementXpo(_session).ToSelectAllXpo(paisSel, _session).ToList();
            foreach (var estado in estados) cbEstado.Items.Add(estado);
        }

        /// <summary>
        /// Same cascade one level down: it clears city and locality, then loads the cities of the
        /// selected state.
        /// </summary>
        private void CbEstadoSelectedIndexChanged(object sender, EventArgs e)
        {
            cbCiudad.Items.Clear();
            cbCiudad.Text = "";
            cbLocalidad.Items.Clear();
            cbLocalidad.Text = "";
            var estadoSel = cbEstado.SelectedItem as Estado;
            if (estadoSel == null) return;
            var ciudades = new CiudadManagementXpo(_session).ToSelectAllXpo(estadoSel, _session).ToList();
            foreach (var ciudad in ciudades) cbCiudad.Items.Add(ciudad);
        }

        /// <summary>
        /// Last cascade step: it replaces the locality list with the localities of the selected
        /// city, or leaves it empty when no city is selected.
        /// </summary>
        private void CbCiudadSelectedIndexChanged(object sender, EventArgs e)
        {
            cbLocalidad.Items.Clear();
            cbLocalidad.Text = "";
            var ciudadSel = cbCiudad.SelectedItem as Ciudad;
            if (ciudadSel == null) return;
            var lstlocalidades = new LocalidadManagementXpo(_session).ToSelectAllXpo(ciudadSel, _session);
            foreach (var localidad in lstlocalidades) cbLocalidad.Items.Add(localidad);
        }

        /// <summary>
        /// Checks required fields in screen order and stops at the first failure, so the
        /// ErrorProvider marks one control at a time. Locality, description, colony, numbers,
        /// reference and warehouse key are not checked here and may be saved empty or null.
        /// </summary>
        private bool ValidarForm()
        {
            // Removes marks left by an earlier attempt so only the current failure shows.
            epRegistrarSucursal.Clear();
            if (tbNombre.Text.Trim().Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(tbNombre, "* Campo Requerido");
                return false;
            }
            if (tbCalle.Text.Trim().Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(tbCalle, "* Campo Requerido");
                return false;
            }
            if (cbPaises.SelectedItem == null || cbPaises.SelectedItem.Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(cbPaises, "* Campo Requerido");
                return false;
            }
            if (cbEstado.SelectedItem == null || cbEstado.SelectedItem.Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(cbEstado, "* Campo Requerido");
                return false;
            }
            if (cbCiudad.SelectedItem == null || cbCiudad.SelectedItem.Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(cbCiudad, "* Campo Requerido");
                return false;
            }
            // The designer mask \d{1,5} already limits input to at most five digits, and this
            // check rejects fewer, so exactly five are needed. For example, "4500" has length 4
            // and is rejected with "Debe contener 5 caractéres", while "45000" passes.
            if (tbCodigoPostal.Text.Trim().Equals(string.Empty))
            {
                epRegistrarSucursal.SetError(tbCodigoPostal, "* Campo requerido");
                return false;
            }
            else
            {
                if (tbCodigoPostal.Text.Trim().Length < 5)
                {
                    epRegistrarSucursal.SetError(tbCodigoPostal, "Debe contener 5 caractéres");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles the grid navigator's Remove button as a soft delete, with the same user and
        /// comprobante checks as the ELIMINAR column button. Setting e.Handled to true stops the
        /// navigator's own row removal. The successful path returns without setting it, which
        /// leaves the navigator's default removal to take the row out of the grid.
        /// </summary>
        private void GcSucursalesEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Other navigator buttons are not handled here and keep their default behaviour.
            if (e.Button.ButtonType != NavigatorButtonType.Remove) return;
            var sucselected = gvSucursales.GetFocusedRow() as SucursalXpo;
            if (sucselected == null) return;
            // Without key EMPRESA-03-02-03, another user must authorize through FAutoriza; a
            // refusal cancels the removal.
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-03")))
            {
                //Necesita permiso para eliminar la sucursal
                var fAutoriza = new FAutoriza(_session, "EMPRESA-03-02-03") { TituloVentana = "Autoriza eliminar sucursal" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo)
                {
                    e.Handled = true;
                    return;
                }
            }
            if (XtraMessageBox.Show("Está seguro de que desea eliminar la sucursal: " + sucselected.Nombre, "Advertencia",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var dao = new SucursalManagementXpo(_session);
                // A branch with assigned users or with recorded comprobantes is not deleted; both
                // checks query through _session by IdSucursal.
                if (new UsuarioManagementXpo(_session).HayUsuariosInSucursal(sucselected.IdSucursal, _session))
                {
                    e.Handled = true;
                    XtraMessageBox.Show("Esta sucursal tiene asignado uno mas usuarios, no puede ser borrada", "Advertencia",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (new ComprobanteManagementXpo(_session).HayComprobanteInSucursal(sucselected.IdSucursal, _session))
                {
                    e.Handled = true;
                    XtraMessageBox.Show(
                        "Ya se han realizado compras,facturas o pedidos con datos de esta sucursal, no se puede borrar la sucursal",
                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Deletion is logical: IsEliminado is set and the same object is saved, so the
                    // record stays in the database.
                    sucselected.IsEliminado = true;
                    if (dao.ToSaveXpo(sucselected, _session))
                    {
                        Limpiar();
                        XtraMessageBox.Show("Sucursal eliminada correctamente", "Aviso", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    }
                    return;
                }
            }
            // Reached after a No answer or a blocked deletion; marking the event handled keeps the
            // row in the grid.
            e.Handled = true;
        }

        /// <summary>
        /// Resets the form to new-branch mode. It empties every field, reloads the country list
        /// from _session, clears the lower cascades, and restores the Guardar caption that
        /// SbGuardarClick and SbRecargarClick read as the mode flag. It also forgets _sucursalSel
        /// and _csdSeleccionado and turns the CSD notice back to red.
        /// </summary>
        private void Limpiar()
        {
            lcgDatosSucursal.Text = @"NUEVA SUCURSAL";
            tbNombre.Text = string.Empty;
            tbDescripcion.Text = string.Empty;
            tbCalle.Text = string.Empty;
            tbColonia.Text = string.Empty;
            tbNumeroInterior.Text = string.Empty;
            tbNumeroExterior.Text = string.Empty;
            tbCodigoPostal.Text = string.Empty;
            meeLeyenda.Text = string.Empty;
            teReferencia.Text = string.Empty;
            // Rebuilding the country items also drops the current country selection.
            cbPaises.Items.Clear();
            var paises = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
            foreach (var pais in paises) cbPaises.Items.Add(pais);
            cbEstado.Items.Clear();
            cbCiudad.Items.Clear();
            cbLocalidad.Items.Clear();
            _sucursalSel = null;
            sbGuardar.Text = @"F1 Guardar";
            epRegistrarSucursal.Clear();
            lbAvisoCsd.ForeColor = Color.Red;
            lbAvisoCsd.Text = @"¡ESTA SUCURSAL NO TIENE ASIGNADO UN CSD!";
            _csdSeleccionado = null;
            txtClaveAlmacen.Text = string.Empty;
            tbNombre.Focus();
        }

        /// <summary>
        /// F1 and the Guardar button both land here. After the permission check (key
        /// EMPRESA-03-02-01 or FAutoriza approval) and validation, the caption picks the path: "F1
        /// Guardar" inserts through Guardar, and any other caption updates _sucursalSel through
        /// Modificar.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            UsuarioXpo usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-01")))
            {
                //Necesita permiso para guardar o modificar la sucursal
                var fAutoriza = new FAutoriza(_session, "EMPRESA-03-02-01") { TituloVentana = "Autoriza guardar o modificar sucursal" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo) return; //no se le dio resguardar y cancelo 
                usuAutorizo = fAutoriza.UsuAutorizo;
            }
            epRegistrarSucursal.Clear();
            // ValidarForm sets its own error marks; a false result stops before any XPO object is
            // created.
            if (!ValidarForm()) return;
            if (sbGuardar.Text.Equals("F1 Guardar"))
                Guardar();
            else
                Modificar();
        }

        /// <summary>
        /// Builds a new DireccionXpo and SucursalXpo in _session from the trimmed form fields and
        /// saves them through SucursalManagementXpo. Locality may be null because validation does
        /// not require it. On success the form is cleared and the new branch is appended to the
        /// grid's list.
        /// </summary>
        private void Guardar()
        {
            var direccion = new DireccionXpo(_session)
                            {
                                Calle = tbCalle.Text.Trim(),
                                Colonia = tbColonia.Text.Trim(),
                                NumeroInterior = tbNumeroInterior.Text.Trim(),
                                NumeroExterior = tbNumeroExterior.Text.Trim(),
                                CodigoPostal = tbCodigoPostal.Text.Trim(),
                                IsEliminado = false,
                                Pais = cbPaises.SelectedItem as Pais,
                                Estado = cbEstado.SelectedItem as Estado,
                                Ciudad = cbCiudad.SelectedItem as Ciudad,
                                Localidad = cbLocalidad.SelectedItem as Localidad
                            };
            var sucursal = new SucursalXpo(_session)
                           {
                               Nombre = tbNombre.Text.Trim(),
                               Descripcion = tbDescripcion.Text.Trim(),
                               IsDireccionActiva = cbDireccion.Checked,
                               Referencia = teReferencia.Text.Trim(),
                               LeyendaPiePag = meeLeyenda.Text.Trim(),
                               Direccion = direccion,
                               ClaveAlmacen = txtClaveAlmacen.Text.Trim()
                           };
            // A certificate chosen with sbCargarCsd is stored as two StreamXpo records that hold
            // the certificate and private key bytes directly (LocateFileSystem false). Its serial
            // number, password and validity dates are copied onto the branch as well.
            if (_csdSeleccionado != null)
            {
                sucursal.CertificadoDigital = new StreamXpo(_session)
                                              {
                                                  IsEliminado = false,
                                                  Nombre = Path.GetFileName(_csdSeleccionado.PathCertificado),
                                                  Length = _csdSeleccionado.BytesCerficado.Length,
                                                  Path = _csdSeleccionado.PathCertificado,
                                                  ContentType = _csdSeleccionado.Certificado.GetType().ToString(),
                                                  LocateFileSystem = false,
                                                  ContentBytes = _csdSeleccionado.BytesCerficado
                                              };
                sucursal.LlavePrivada = new StreamXpo(_session)
                                        {
                                            IsEliminado = false,
                                            Nombre = Path.GetFileName(_csdSeleccionado.PathLlavePrivada),
                                            Length = _csdSeleccionado.BytesLlavePrivada.Length,
                                            Path = _csdSeleccionado.PathLlavePrivada,
                                            ContentType = _csdSeleccionado.BytesLlavePrivada.GetType().ToString(),
                                            LocateFileSystem = false,
                                            ContentBytes = _csdSeleccionado.BytesLlavePrivada
                                        };
                sucursal.NumeroCetificado = _csdSeleccionado.NoSerialAscii;
                sucursal.PasswordFactura = _csdSeleccionado.PasswordLlavePrivada;
                sucursal.CertificadoVence = _csdSeleccionado.ValidoHasta;
                sucursal.CertificadoValidoDesde = _csdSeleccionado.ValidoDesde;
            }
            if (new SucursalManagementXpo(_session).ToSaveXpo(sucursal, _session))
            {
                XtraMessageBox.Show("Sucursal guardada correctamente", "Confirmación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                // Limpiar runs before the list update; the local sucursal reference is still the
                // saved object even though the form state is cleared.
                Limpiar();
                // The grid's DataSource is null when no load has set it yet; in that case a
                // one-item list becomes the source instead of appending.
                var listsuc = gcSucursales.DataSource as List<SucursalXpo>;
                if (listsuc == null)
                {
                    listsuc = new List<SucursalXpo> { sucursal };
                    gcSucursales.DataSource = listsuc;
                }
                else
                    listsuc.Add(sucursal);
                gvSucursales.RefreshData();
            }
            else
            {
                XtraMessageBox.Show("Ocurrio un error al guardar la sucursal intentelo mas tarde.", "Confirmación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
            }
            // FCrearAlamcenesEnCeros is opened modally after either outcome of the save, receiving
            // null and the branch's IdSucursal.
            var f = new FCrearAlamcenesEnCeros(null, sucursal.IdSucursal);
            f.ShowDialog();
        }

        /// <summary>
        /// Writes the form values back onto _sucursalSel, which already belongs to _session, and
        /// saves it. A branch without an address first gets a new DireccionXpo so the address
        /// assignments below have a target.
        /// </summary>
        private void Modificar()
        {
            if (_sucursalSel == null) return;
            var sucursal = _sucursalSel;
            if (sucursal == null) return;
            sucursal.Nombre = tbNombre.Text.Trim();
            sucursal.Descripcion = tbDescripcion.Text.Trim();
            sucursal.IsDireccionActiva = cbDireccion.Checked;
            if (sucursal.Direccion == null) sucursal.Direccion = new DireccionXpo(_session);
            sucursal.Direccion.Calle = tbCalle.Text.Trim();
            sucursal.Direccion.Colonia = tbColonia.Text.Trim();
            sucursal.Direccion.NumeroInterior = tbNumeroInterior.Text.Trim();
            sucursal.Direccion.NumeroExterior = tbNumeroExterior.Text.Trim();
            sucursal.Direccion.CodigoPostal = tbCodigoPostal.Text.Trim();
            sucursal.Referencia = teReferencia.Text.Trim();
            sucursal.LeyendaPiePag = meeLeyenda.Text.Trim();
            sucursal.Direccion.Pais = cbPaises.SelectedItem as Pais;
            sucursal.Direccion.Estado = cbEstado.SelectedItem as Estado;
            sucursal.Direccion.Ciudad = cbCiudad.SelectedItem as Ciudad;
            sucursal.Direccion.Localidad = cbLocalidad.SelectedItem as Localidad;
            sucursal.ClaveAlmacen = txtClaveAlmacen.Text.Trim();
            // With no newly chosen certificate, the branch keeps its current certificate, key and
            // dates; a chosen one replaces them with new StreamXpo records.
            if (_csdSeleccionado != null)
            {
                sucursal.CertificadoDigital = new StreamXpo(_session)
                                              {
                                                  IsEliminado = false,
                                                  Nombre = Path.GetFileName(_csdSeleccionado.PathCertificado),
                                                  Length = _csdSeleccionado.BytesCerficado.Length,
                                                  Path = _csdSeleccionado.PathCertificado,
                                                  ContentType = _csdSeleccionado.Certificado.GetType().ToString(),
                                                  LocateFileSystem = false,
                                                  ContentBytes = _csdSeleccionado.BytesCerficado
                                              };
                sucursal.LlavePrivada = new StreamXpo(_session)
                                        {
                                            IsEliminado = false,
                                            Nombre = Path.GetFileName(_csdSeleccionado.PathLlavePrivada),
                                            Length = _csdSeleccionado.BytesLlavePrivada.Length,
                                            Path = _csdSeleccionado.PathLlavePrivada,
                                            ContentType = _csdSeleccionado.BytesLlavePrivada.GetType().ToString(),
                                            LocateFileSystem = false,
                                            ContentBytes = _csdSeleccionado.BytesLlavePrivada
                                        };
                sucursal.NumeroCetificado = _csdSeleccionado.NoSerialAscii;
                sucursal.PasswordFactura = _csdSeleccionado.PasswordLlavePrivada;
                sucursal.CertificadoVence = _csdSeleccionado.ValidoHasta;
                sucursal.CertificadoValidoDesde = _csdSeleccionado.ValidoDesde;
            }
            if (new SucursalManagementXpo(_session).ToSaveXpo(sucursal, _session))
            {
                XtraMessageBox.Show("Sucursal modificada correctamente", "Confirmación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                Limpiar();
                // Covers a grid with no DataSource yet; otherwise the edited object is already in
                // the bound list and only needs a refresh.
                if (gcSucursales.DataSource == null)
                {
                    var listsuc = new List<SucursalXpo> { sucursal };
                    gcSucursales.DataSource = listsuc;
                }
                gvSucursales.RefreshData();
                //Si esta sucursal que se modifico es la sucursal activa
                //entonces refrescar el objeto en memoria de la sucursal activa
                if (EmpresaSingleton.SucursalActiva != null
                    && sucursal.IdSucursal == EmpresaSingleton.SucursalActiva.IdSucursal)
                {
                    // Re-reads the full branch and reloads both stream objects so the SucursalAux
                    // set as EmpresaSingleton.SucursalActiva carries the newly saved certificate
                    // and key rather than cached ones.
                    var sucursalCompleta = new SucursalManagementXpo(_session).ToSelecOptimizadoXpo(
                        EmpresaSingleton.SucursalActiva.IdSucursal, _session);
                    //cargar las propiedades por referencia de la sucursal xpo
                    if (sucursalCompleta.LlavePrivada != null) sucursalCompleta.LlavePrivada.Reload();
                    if (sucursalCompleta.CertificadoDigital != null) sucursalCompleta.CertificadoDigital.Reload();
                    EmpresaSingleton.SucursalActiva = new SucursalAux(sucursalCompleta);
                }
            }
            else
            {
                XtraMessageBox.Show("Ocurrio un error al guardar la sucursal intentelo mas tarde.", "Confirmación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
            }
        }

        /// <summary>
        /// Asks before discarding; only a Yes clears the form through Limpiar, and No leaves
        /// everything as it is.
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(@"No se efectuará ningún cambio, ¿desea continuar?", "", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes) Limpiar();
        }

        /// <summary>
        /// In new mode the reload starts at once; in edit mode, where unsaved edits would be lost,
        /// it asks first. IniciarWorkerSucursales ignores the request while a load is already
        /// running.
        /// </summary>
        private void SbRecargarClick(object sender, EventArgs e)
        {
            if (sbGuardar.Text.Equals("F1 Guardar"))
            {
                IniciarWorkerSucursales();
            } else
            {
                if (XtraMessageBox.Show(
                    "Si recargar el formulario se pederan todos los datos que no haya guardado, ¿Desea continuar?", "Aviso",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    IniciarWorkerSucursales();
                }
            }
        }

        /// <summary>
        /// Without key EMPRESA-03-02-02 a double click is ignored silently; the EDITAR button
        /// instead reaches LlenarDatosSucursal, which offers FAutoriza.
        /// </summary>
        private void GvSucursalesDoubleClick(object sender, EventArgs e)
        {
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-02"))) return; //no tiene permiso para editar o actualizar sucursales
            // Rolls back pending changes in _session before another branch is loaded, so edits
            // left on a previously loaded object are not carried into the next save.
            _session.RollbackTransaction();
            var suc = gvSucursales.GetFocusedRow() as SucursalXpo;
            if (suc == null) return;
            _sucursalSel = suc;
            LlenarDatosSucursal();
        }

        /// <summary>
        /// Fills the form from _sucursalSel and switches to edit mode by changing the group title
        /// and setting the Guardar caption to "F1 Modificar". Reload pulls the stored values before
        /// display.
        /// </summary>
        private void LlenarDatosSucursal()
        {
            UsuarioXpo usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-02")))
            {
                //Necesita permiso para editar la sucursal
                var fAutoriza = new FAutoriza(_session, "EMPRESA-03-02-02") { TituloVentana = "Autoriza edicion de sucursales" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo) return; //no se le dio resguardar y cancelo 
                usuAutorizo = fAutoriza.UsuAutorizo;
            }
            var sucursal = _sucursalSel;
            if (sucursal == null) return;
            lcgDatosSucursal.Text = @"MODIFICAR SUCURSAL";
            sucursal.Reload();
            epRegistrarSucursal.Clear();
            tbNombre.Text = sucursal.Nombre;
            tbDescripcion.Text = sucursal.Descripcion;
            meeLeyenda.Text = sucursal.LeyendaPiePag;
            sbGuardar.Text = @"F1 Modificar";
            cbDireccion.Checked = sucursal.IsDireccionActiva;
            if (sucursal.Direccion != null)
            {
                tbCalle.Text = sucursal.Direccion.Calle;
                tbColonia.Text = sucursal.Direccion.Colonia;
                tbNumeroInterior.Text = sucursal.Direccion.NumeroInterior;
                tbNumeroExterior.Text = sucursal.Direccion.NumeroExterior;
                teReferencia.Text = sucursal.Referencia;
                tbCodigoPostal.Text = sucursal.Direccion.CodigoPostal;
                cbPaises.Items.Clear();
                var paises = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
                foreach (var pais in paises) cbPaises.Items.Add(pais);
                cbCiudad.Items.Clear();
                cbCiudad.Text = string.Empty;
                cbLocalidad.Items.Clear();
                cbLocalidad.Text = string.Empty;
                // Setting the country, when it is found in the list, fires
                // CbPaisesSelectedIndexChanged, which loads that country's states. The lines below
                // clear those lists again and rebuild each level explicitly so the stored state,
                // city and locality can be selected in order.
                cbPaises.SelectedItem = sucursal.Direccion.Pais;
                cbEstado.Items.Clear();
                cbEstado.SelectedItem = null;
                cbCiudad.Items.Clear();
                cbCiudad.SelectedItem = null;
                cbLocalidad.Items.Clear();
                cbLocalidad.SelectedItem = null;
                // Each SelectedItem assignment fires the next cascade handler, which clears and
                // loads the level below. That is why every block clears its own list again before
                // refilling it and selecting the stored value.
                if (sucursal.Direccion.Estado != null)
                {
                    var estados = new EstadoManagementXpo(_session).ToSelectAllXpo(sucursal.Direccion.Pais, _session);
                    foreach (var estado in estados) cbEstado.Items.Add(estado);
                    cbEstado.SelectedItem = sucursal.Direccion.Estado;
                }
                if (sucursal.Direccion.Ciudad != null)
                {
                    cbCiudad.Items.Clear();
                    var ciudades = new CiudadManagementXpo(_session).ToSelectAllXpo(sucursal.Direccion.Estado, _session);
                    foreach (var ciudad in ciudades) cbCiudad.Items.Add(ciudad);
                    cbCiudad.SelectedItem = sucursal.Direccion.Ciudad;
                }
                if (sucursal.Direccion.Localidad != null)
                {
                    cbLocalidad.Items.Clear();
                    var lstlocalidades = new LocalidadManagementXpo(_session).ToSelectAllXpo(sucursal.Direccion.Ciudad, _session);
                    foreach (var localidad in lstlocalidades) cbLocalidad.Items.Add(localidad);
                    cbLocalidad.SelectedItem = sucursal.Direccion.Localidad;
                }
            }
            else
            {
                cbPaises.Items.Clear();
                var paises = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
                foreach (var pais in paises) cbPaises.Items.Add(pais);
                cbEstado.Items.Clear();
                cbEstado.SelectedItem = null;
                cbCiudad.Items.Clear();
                cbCiudad.SelectedItem = null;
                cbLocalidad.Items.Clear();
                cbLocalidad.SelectedItem = null;
            }
            // The CSD notice is red when no certificate is stored and green with its serial number
            // otherwise. A CertificadoVence equal to default(DateTime) is treated as unset, so the
            // expiry line is left off.
            if (sucursal.CertificadoDigital == null)
            {
                lbAvisoCsd.ForeColor = Color.Red;
                lbAvisoCsd.Text = @"¡ESTA SUCURSAL NO TIENE CSD DEBE CARGAR UNO!";
            }
            else
            {
                lbAvisoCsd.ForeColor = Color.Green;
                lbAvisoCsd.Text = @"ESTA SUCURSAL ESTA USANDO EL CSD No.:" + Environment.NewLine +
                                  sucursal.NumeroCetificado + Environment.NewLine;
                if (sucursal.CertificadoVence != default(DateTime))
                    lbAvisoCsd.Text += @"VIGENTE HASTA EL: " + sucursal.CertificadoVence.ToLongDateString();
            }
            txtClaveAlmacen.Text = _sucursalSel.ClaveAlmacen;

        }

        /// <summary>
        /// Reverses Deshabilitar once loading ends: it re-enables the editing group and the reload
        /// button, hides the loading bar and restores the normal cursor.
        /// </summary>
        private void Habilitar()
        {
            lcgDatosSucursal.Enabled = true;
            sbRecargar.Enabled = true;
            lciCargar.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            // KeyPreview lets the form's KeyDown see F1 and F5 before the focused control does, so
            // turning it back on restores the shortcuts.
            KeyPreview = true;
        }

        /// <summary>
        /// Locks the form while the worker loads. Without KeyPreview, RegistrarSucursalKeyDown no
        /// longer gets F1 and F5, and disabling lcgDatosSucursal blocks the fields, buttons and
        /// grid, whose handlers read _usuLogeado and _session.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            sbRecargar.Enabled = false;
            UseWaitCursor = true;
            lciCargar.Visibility = LayoutVisibility.Always;
            lcgDatosSucursal.Enabled = false;
        }

        /// <summary>
        /// Closing asks the worker to stop and disconnects _session.
        /// </summary>
        private void RegistrarSucursalFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizarWorkers();
        }

        #region Metodos del Worker de Sucursales

        /// <summary>
        /// Starts the background load unless one is already running, so repeated F5 presses or
        /// clicks cannot start a second DoWork. The form is locked before RunWorkerAsync so no
        /// handler runs against half-loaded data.
        /// </summary>
        private void IniciarWorkerSucursales()
        {
            if (workerSucursales == null) workerSucursales = new BackgroundWorker();
            if (workerSucursales.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerSucursales.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. It connects _session if needed, loads countries and branches,
        /// and posts each control update through Invoke, because controls may only be touched on
        /// the UI thread. The marquee text changes between steps to show progress.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                marqueeProgressBarControl1.Invoke(new Action(() => { marqueeProgressBarControl1.Text = "Conectando..."; }));
                // A connected session is reused across reloads; a new one is opened from
                // EmpresaSingleton.Configuracion the first time or after a disconnect.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                marqueeProgressBarControl1.Invoke((Action)(() =>
                {
                    marqueeProgressBarControl1.Text = @"Cargando catálogos de localización...";
                }));
                List<Pais> listaPaises = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
                cbPaises.Invoke(new Action(() =>
                {
                    cbPaises.Items.Clear();
                    foreach (Pais pais in listaPaises)
                    {
                        cbPaises.Items.Add(pais);
                    }
                }));
                marqueeProgressBarControl1.Invoke(new Action(() => { marqueeProgressBarControl1.Text = "Cargando sucursales..."; }));
                // The branch list comes from EmpresaSingleton.GetSucursales using _session, so the
                // grid rows belong to the same unit of work that Modificar and the deletions save
                // through.
                List<SucursalXpo> lista = EmpresaSingleton.GetSucursales(_session);
                gcSucursales.Invoke(new Action(() =>
                {
                    gcSucursales.DataSource = lista;
                    gvSucursales.RefreshData();
                }));
                // Loads the logged-in user by IdPersona into _session; the permission checks then
                // use this object.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException, such as one from Invoke on a control whose handle
                // is gone while the form closes, is not reported; the flag is set and the session
                // released.
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                // Other failures go to ExceptionUtil.HandleException before the session is
                // released.
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether or not it succeeded, and unlocks the
        /// form in both cases.
        /// </summary>
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            Habilitar();
        }

        /// <summary>
        /// CancelAsync only raises the cancellation request on a busy worker. Disconnecting
        /// _session makes the next IniciarWorkerSucursales open a new connection. This is called
        /// from FormClosing and from the worker's error handlers.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerSucursales != null && workerSucursales.IsBusy) workerSucursales.CancelAsync();
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }

        #endregion

        /// <summary>
        /// Form-level shortcuts that depend on KeyPreview: F1 saves and F5 reloads. They call the
        /// click handlers with null arguments, which those handlers do not read.
        /// </summary>
        private void RegistrarSucursalKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) SbGuardarClick(null, null);
            if (e.KeyCode == Keys.F5) SbRecargarClick(null, null);
        }

        /// <summary>
        /// Handles the OPCIONES column buttons, where e.Button.Index follows the designer's order:
        /// 0 for ELIMINAR and 1 for EDITAR. Editing goes to LlenarDatosSucursal, which asks for its
        /// own permission. Deleting repeats the navigator's checks but takes the row out of the
        /// bound list itself.
        /// </summary>
        private void RibeOpcionesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var suc = gvSucursales.GetFocusedRow() as SucursalXpo;
            if (suc == null) return;
            switch (e.Button.Index)
            {
                case 1: //editar
                    {
                        _sucursalSel = suc;
                        LlenarDatosSucursal();
                        return;
                    }
                case 0: //eliminar
                    break;
                default:
                    return;
            }
            UsuarioXpo usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-03")))
            {
                //Necesita permiso para eliminar la sucursal
                var fAutoriza = new FAutoriza(_session, "EMPRESA-03-02-03") { TituloVentana = "Autoriza eliminar sucursal" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo) return; //no se le dio resguardar y cancelo 
                usuAutorizo = fAutoriza.UsuAutorizo;
            }
            if (XtraMessageBox.Show("¿DESEA ELIMINAR LA SUCURSAL: " + suc.IdSucursal + " " + suc.Nombre + "?", "Confirmación",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No) return;

            var dao = new SucursalManagementXpo(_session);
            if (new UsuarioManagementXpo(_session).HayUsuariosInSucursal(suc.IdSucursal, _session))
            {
                XtraMessageBox.Show("Esta sucursal tiene asignado uno mas usuarios, no puede ser borrada", "Advertencia",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (new ComprobanteManagementXpo(_session).HayComprobanteInSucursal(suc.IdSucursal, _session))
            {
                XtraMessageBox.Show(
                    "Ya se han realizado compras,facturas o pedidos con datos de esta sucursal, no se puede borrar la sucursal",
                    "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Soft delete: IsEliminado marks the branch, and the same object is saved through
                // _session.
                suc.IsEliminado = true;
                if (dao.ToSaveXpo(suc, _session))
                {
                    // The row is removed here because no navigator default action follows, unlike
                    // the Remove button path.
                    var list = gcSucursales.DataSource as List<SucursalXpo>;
                    if (list != null) list.Remove(suc);
                    gvSucursales.RefreshData();
                    Limpiar();
                    XtraMessageBox.Show("Sucursal eliminada correctamente", "Aviso", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                }
                return;
            }
        }

        /// <summary>
        /// Suppressing Keys.OemPipe keeps that key's character out of the name; the same handler is
        /// repeated for street and colony.
        /// </summary>
        private void tbNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPipe) e.SuppressKeyPress = true;
        }

        private void tbCalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPipe) e.SuppressKeyPress = true;
        }

        private void tbColonia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPipe) e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Lets the user pick a certificate with CsdLoad after the permission check (key
        /// EMPRESA-03-02-04 or FAutoriza approval). The choice only updates _csdSeleccionado and
        /// the notice label; it is written to the branch the next time Guardar or Modificar runs.
        /// </summary>
        private void sbCargarCsd_Click(object sender, EventArgs e)
        {
            UsuarioXpo usuAutorizo = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02-04")))
            {
                //Necesita permiso modificar el csd de la sucursal
                var fAutoriza = new FAutoriza(_session, "EMPRESA-03-02-04") { TituloVentana = "Autoriza modificar Certificado Digital" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo) return; //no se le dio resguardar y cancelo 
                usuAutorizo = fAutoriza.UsuAutorizo;
            }
            var f = new CsdLoad();
            f.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            f.ShowDialog();
            // Closing CsdLoad without a valid certificate leaves any earlier selection and the
            // notice untouched.
            if (!f.EsValido) return;
            _csdSeleccionado = f.CertificadoSelloDigital;

            lbAvisoCsd.ForeColor = Color.Green;
            lbAvisoCsd.Text = @"ESTA SUCURSAL ESTA USANDO EL CSD No.:" + Environment.NewLine +
                                      f.CertificadoSelloDigital.NoSerialAscii + Environment.NewLine;
            if (f.CertificadoSelloDigital.ValidoHasta != default(DateTime))
                lbAvisoCsd.Text += @"VIGENTE HASTA EL: " + f.CertificadoSelloDigital.ValidoHasta.ToLongDateString();
        }

        /// <summary>
        /// Closing raises FormClosing, which stops the worker and disconnects the session.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
