/*
 * Keeps a catalog of services. A background worker loads the IVA taxes, units of measure and
 * service list through the shared XPO unit of work, and its completion handler binds them to the
 * editors and the grid. The form is then filled either empty (new mode) or from a grid
 * double-click or the search dialog (edit mode, which also changes the title and the save button
 * text); the save button's text decides whether a save inserts or updates. Price fields are linked
 * in both directions: unit price, discount, IVA or a rate recompute every total and the public
 * price, while an entered public price back-calculates the unit price, with _reajustando keeping
 * the two paths from re-entering each other. New, edit and report actions check a permission key
 * on the logged-in user's profile and fall back to an FAutoriza dialog.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace eEmpresaPyME.forms.bodega
{
    public partial class RegistrarServicio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service being edited; null means the form is in new mode. SeleccionarServicio works from
        /// it, LimpiarCampos clears it, and Modificar writes the form values back into it.
        /// </summary>
        private ItemXpo _serSel;
        /// <summary>
        /// Loaded at the end of the worker's DoWork; the permission checks dereference it, so they
        /// rely on the controls staying disabled until the first load finishes.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        /// <summary>
        /// Shared XPO unit of work for every query and save on this form; when it is null or
        /// disconnected, the worker replaces it with a new connection.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;

        /// <summary>
        /// Grid data source. Saves and deletes add or remove entries here and call RefreshData
        /// instead of reloading; each worker run replaces the whole list.
        /// </summary>
        private List<ItemXpo> _listaItems = new List<ItemXpo>();
        /// <summary>
        /// Re-entrancy guard: true while code writes price fields itself, so the EditValueChanged
        /// handlers those writes raise return at once instead of recalculating again.
        /// </summary>
        private bool _reajustando;
        /// <summary>
        /// Stored as CalculoSobrePU. It is set to false after a recalculation from the unit price
        /// and to true after one from the public price or after a reset.
        /// </summary>
        private bool _calculoSobrePu = true;
        private List<ImpuestoXpo> _listaImpuestosIva = new List<ImpuestoXpo>();
        private List<UnidaddemedidaXpo> _listaUnidadesMedida = new List<UnidaddemedidaXpo>();
        /// <summary>
        /// SAT product/service key chosen for the service; ValidateFormulario refuses to save while
        /// it is null.
        /// </summary>
        private ClaveProdServSat _claveProdServSat;

        /// <summary>
        /// A null session is allowed; the worker opens a connection on the first load.
        /// </summary>
        public RegistrarServicio(DevExpress.Xpo.UnitOfWork sesion = null)
        {
            InitializeComponent();
            _session = sesion;
        }

        public RegistrarServicio(FormWindowState estado, DevExpress.Xpo.UnitOfWork sesion = null)
        {
            InitializeComponent();
            WindowState = estado;
            _session = sesion;
        }

        /// <summary>
        /// The window is maximized on every load, after any state given to the constructor, and the
        /// first data load starts here.
        /// </summary>
        private void RegistrarServicioLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            CargarWorkerRecargaGrid();
        }

        /// <summary>
        /// Returns the form to new mode with default values. Assigning the unit and public prices
        /// raises their change handlers, which recalculate totals. _calculoSobrePu is reset after
        /// those assignments so that it ends up true. With no units loaded, FirstOrDefault leaves
        /// the unit lookup empty.
        /// </summary>
        private void LimpiarCampos()
        {
            try
            {
                epValidacion.ClearErrors();
                txtCodigo.Focus();
                sePrecioUnitario.Value = 0;
                sePrecioAlPublico.Value = 0;
                txtNombre.Text = "";
                txtDescripcion.Text = "";
                txtCodigo.Text = "";
                spinTasaRetIsr.Value = 0;
                spinTasaRetIva.Value = 0;

                checkRetieneIsr.Checked = false;
                checkRetieneIva.Checked = false;
                spinTotalIsrRet.Value = 0;
                spinTotalIvatRet.Value = 0;

                txtClaveSat.Text = string.Empty;
                _claveProdServSat = null;

                // Default ISH rate, the same value that checking "¿Aplica ISH?" applies.
                spinTasaIsh.Value = 2m;
                spinTotalIsh.Value = 0m;
                checkAplicaIsh.Checked = false;

                // The button text doubles as the mode flag that BtnGuardarClick reads.
                btnGuardar.Text = @"F1 Guardar";
                
                searchUnidadMedida.EditValue = _listaUnidadesMedida.FirstOrDefault();

                lblTituloFormulario.Text = @"» Registro de Servicios «";
                _calculoSobrePu = true;
                seTotalIva.Value = 0m;
                _serSel = null;

                checkEditDescuentoExento.Checked = false;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                // A failure here also cancels any running load.
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Acts only on the navigator's Remove button, as a soft delete: the item is marked
        /// IsEliminado, saved, then dropped from _listaItems. The delete is refused when the
        /// almacen query returns any record for the item. Setting e.Handled on refusal or on a "No"
        /// answer stops the grid's own row removal.
        /// </summary>
        private void GridControl1EmbeddedNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                var filaSel = gvServicios.GetRow(gvServicios.FocusedRowHandle) as ItemXpo;
                if (filaSel == null) return;
                if (e.Button.ButtonType != DevExpress.XtraEditors.NavigatorButtonType.Remove) return;
                if (
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Está seguro que desea borrar el Servicio \"" + filaSel.Nombre + "\"", "Aviso", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Handled = true;
                    return;
                }
                ItemManagementXpo serXpo = new ItemManagementXpo(_session);

                // The first almacen found for this item is enough to block the delete.
                AlmacenXpo almacenXpo =
                    new AlmacenManagementXpo(_session).ToSelectAllXpo(filaSel, _session).
                        FirstOrDefault();
                if (almacenXpo == null)
                {

                    _serSel = filaSel;
                    // Reloaded from the data store before the deletion flag is set and saved.
                    _serSel.Reload();

                    if (_serSel != null)
                    {
                        _serSel.IsEliminado = true;

                        if (serXpo.ToSaveXpo(_serSel, _session))
                        {
                            // Find matches by IdItem, so the entry removed is the one with the
                            // same id even if it is a different object instance.
                            _listaItems.Remove(_listaItems.Find(x => x.IdItem == _serSel.IdItem));
                            gvServicios.RefreshData();
                            DevExpress.XtraEditors.XtraMessageBox.Show("Servicio eliminado correctamente.",
                                                                       "Aviso",
                                                                       MessageBoxButtons.OK, MessageBoxIcon.Information);

                            LimpiarCampos();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Error al borrar el servicio.",
                                                                       "Advertencia", MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Favor de seleccionar un servicio.", "Advertencia",
                                                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Handled = true;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "No se pude eliminar este Servicio ya que está asignado a uno o varios Almacenes.", "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Marks every failing required field with the error provider instead of stopping at the
        /// first one. The required fields are name, code, an IVA tax, a unit of measure and a SAT
        /// key. An exception is logged, and the result gathered so far is returned.
        /// </summary>
        private bool ValidateFormulario()
        {
            epValidacion.ClearErrors();
            bool valido = true;
            try
            {
                if (txtNombre.Text.Trim().Equals(""))
                {
                    epValidacion.SetError(txtNombre, "* Campo requerido.");
                    valido = false;
                }
                if (txtCodigo.Text.Trim().Equals(""))
                {
                    epValidacion.SetError(txtCodigo, "* Campo requerido.");
                    valido = false;
                }
                if ((cbeIva.SelectedItem as ImpuestoXpo) == null)
                {
                    epValidacion.SetError(cbeIva, "* Campo requerido.");
                    valido = false;
                }
                if (!(searchUnidadMedida.EditValue is UnidaddemedidaXpo))
                {
                    epValidacion.SetError(searchUnidadMedida, "* Campo requerido.");
                    valido = false;
                }
                else
                {
                    var unidadMedida = searchUnidadMedida.EditValue as UnidaddemedidaXpo;
                    if (string.IsNullOrEmpty(unidadMedida.ClaveUnidadSat))
                        epValidacion.SetError(searchUnidadMedida, "* La unidad de medida no esta Homologada, favor de asignar la clave Sat en el catalogo de Unidades de media.");
                }

                if (_claveProdServSat == null)
                {
                    epValidacion.SetError(txtClaveSat, "* Campo requerido.");
                    valido = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
            return valido;
        }

        /// <summary>
        /// Without permission CATALOGOS-02-07-01, an authorizing user must approve through
        /// FAutoriza. An approval unlocks the code and name editors until PermisoNuevoServicio runs
        /// again; a refused dialog leaves the form unchanged.
        /// </summary>
        private void BtnNuevoClick(object sender, EventArgs e)
        {
            var usuarioValido = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-07-01")))
            {
                var formAutoriza = new FAutoriza(_session, "CATALOGOS-02-07-01")
                                   { TituloVentana = @"Autoriza al usuario para agregar servicios" };
                formAutoriza.ShowDialog();
                if (!formAutoriza.Autorizo) return;
                usuarioValido = formAutoriza.UsuAutorizo;
                txtCodigo.Properties.ReadOnly = false;
                txtNombre.Properties.ReadOnly = false;
            }

            try
            {
                LimpiarCampos();


            }
            catch (Exception ex)
            {

                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// The mode comes from the button text: "F1 Guardar" inserts and "F1 Modificar" updates.
        /// After a successful insert, LimpiarCampos restores "F1 Guardar", so the update branch is
        /// skipped in the same click. A failed validation stops before either branch.
        /// </summary>
        private void BtnGuardarClick(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateFormulario()) return;

                if (btnGuardar.Text.Equals("F1 Guardar")) 
                    GuardarNuevo();

                // Reapplies the lock on code and name for users without the new-service
                // permission.
                PermisoNuevoServicio();

                if (!btnGuardar.Text.Equals("F1 Modificar"))
                    return;
                Modificar();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Inserts a new service after checking that no item already uses the trimmed code. Every
        /// price, tax, retention, ISH and discount value is copied from the editors as they stand,
        /// so the recalculation handlers must already have filled the totals. On success the item
        /// is appended to _listaItems and the form is cleared; otherwise the fields stay filled so
        /// the user can retry.
        /// </summary>
        private void GuardarNuevo()
        {
            ItemManagementXpo serviciosManagementXpo = new ItemManagementXpo(_session);

            if (serviciosManagementXpo.ToSelectByCodigoXpo(txtCodigo.Text.Trim(), _session) == null)
            {
                var nuevoServicio = new ItemXpo(_session)
                                    {
                                        Nombre = txtNombre.Text.Trim(),
                                        Descripcion = txtDescripcion.Text.Trim(),
                                        Codigo = txtCodigo.Text.Trim(),
                                        IsEliminado = false,
                                        TipoItem = 2,
                                        PrecioUnitario = sePrecioUnitario.Value,
                                        PrecioPublico = sePrecioAlPublico.Value,
                                        FechaRegistro = DateTime.Now,
                                        Impuesto = cbeIva.SelectedItem as ImpuestoXpo,
                                        PrecioDeCompra = 0,
                                        UnidadMedida = searchUnidadMedida.EditValue as UnidaddemedidaXpo,
                                        CalculoSobrePU = _calculoSobrePu,
                                        TotalIvaUnitario = seTotalIva.Value,
                                        RetieneIsr = checkRetieneIsr.Checked,
                                        TasaIsrRet = spinTasaRetIsr.Value,
                                        TotalIsrRetUnitario = spinTotalIsrRet.Value,
                                        RetieneIva = checkRetieneIva.Checked,
                                        TasaIvaRet = spinTasaRetIva.Value,
                                        TotalIvaRetUnitario = spinTotalIvatRet.Value,
                                        Descuento = seDescuento.Value,
                                        TotalDescuentoUnitario = seTotalDescuento.Value,
                                        AplicaIsh = checkAplicaIsh.Checked,
                                        TasaIsh = spinTasaIsh.Value,
                                        TotalIshUnitario = spinTotalIsh.Value,
                                        IsDescuentoExento = checkEditDescuentoExento.Checked
                                    };

                // Copies the id, code and description of the chosen SAT key onto the item.
                if (_claveProdServSat != null)
                {
                    nuevoServicio.IdClaveProdServSat = _claveProdServSat.IdClaveProdServSat;
                    nuevoServicio.ClaveProdServSat = _claveProdServSat.Clave;
                    nuevoServicio.DescripcionProdServSat = _claveProdServSat.Descripcion;
                }

                // ToSaveXpo reports success as a bool, and each outcome gets its own message.
                if (serviciosManagementXpo.ToSaveXpo(nuevoServicio, _session))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("El Servicio se ha registrado satisfactoriamente.", "Aviso",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _listaItems.Add(nuevoServicio);
                    gvServicios.RefreshData();
                    LimpiarCampos();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "El Servicio no pudo ser registrado, por favor contacte al administrador del sistema.", "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Ya hay un Servicio o Artículo registrado con ese Código.",
                                                           "Advertencia", MessageBoxButtons.OK,
                                                           MessageBoxIcon.Warning);
            PermisoNuevoServicio();
        }

        /// <summary>
        /// Método para actualizar un servicio.
        /// </summary>
        private void Modificar()
        {
            if (_serSel == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No se ha seleccionado ningun servicio.", "Advertencia",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LimpiarCampos();
                return;
            }

            ItemManagementXpo serManagementXpo = new ItemManagementXpo(_session);
            // Reloaded from the data store before the form values are written into it.
            _serSel.Reload();
            if (_serSel == null) return;
            // A code already in use counts as a clash only when it differs from the selected
            // service's own code (compared in upper case), so an edited service can keep its code.
            if (serManagementXpo.ToSelectByCodigoXpo(txtCodigo.Text.Trim(), _session) != null &&
                !_serSel.Codigo.Equals(txtCodigo.Text.Trim().ToUpper()))
                DevExpress.XtraEditors.XtraMessageBox.Show("Ya hay un Servicio o artículo registrado con ese Código.",
                                                           "Advertencia", MessageBoxButtons.OK,
                                                           MessageBoxIcon.Warning);
            else
            {
                _serSel.Nombre = txtNombre.Text.Trim();
                _serSel.Descripcion = txtDescripcion.Text.Trim();
                _serSel.Codigo = txtCodigo.Text.Trim();
                _serSel.IsEliminado = false;
                _serSel.PrecioUnitario = sePrecioUnitario.Value;
                _serSel.PrecioPublico = sePrecioAlPublico.Value;
                _serSel.Impuesto = cbeIva.SelectedItem as ImpuestoXpo;
                _serSel.PrecioDeCompra = 0;
                _serSel.UnidadMedida = searchUnidadMedida.EditValue as UnidaddemedidaXpo;
                _serSel.CalculoSobrePU = _calculoSobrePu;
                _serSel.TotalIvaUnitario = seTotalIva.Value;

                _serSel.Descuento = seDescuento.Value;
                _serSel.TotalDescuentoUnitario = seTotalDescuento.Value;

                _serSel.AplicaIsh = checkAplicaIsh.Checked;
                _serSel.TasaIsh = spinTasaIsh.Value;
                _serSel.TotalIshUnitario = spinTotalIsh.Value;
                _serSel.IsDescuentoExento = checkEditDescuentoExento.Checked;

                // The SAT key and the retention values are written only inside this branch, when a
                // key is selected.
                if (_claveProdServSat != null)
                {
                    _serSel.IdClaveProdServSat = _claveProdServSat.IdClaveProdServSat;
                    _serSel.ClaveProdServSat = _claveProdServSat.Clave;
                    _serSel.DescripcionProdServSat = _claveProdServSat.Descripcion;

                    _serSel.RetieneIsr = checkRetieneIsr.Checked;
                    _serSel.TasaIsrRet = spinTasaRetIsr.Value;
                    _serSel.TotalIsrRetUnitario = spinTotalIsrRet.Value;
                    _serSel.RetieneIva = checkRetieneIva.Checked;
                    _serSel.TasaIvaRet = spinTasaRetIva.Value;
                    _serSel.TotalIvaRetUnitario = spinTotalIvatRet.Value;
                }

                if (serManagementXpo.ToSaveXpo(_serSel, _session))
                {
                    // The list entry with the same id is replaced by the saved object, which
                    // therefore moves to the end of the list.
                    ItemXpo _itemAModificar = _listaItems.Find(x => x.IdItem == _serSel.IdItem);
                    if (_itemAModificar != null)
                    {
                        _listaItems.Remove(_itemAModificar);
                        _listaItems.Add(_serSel);
                    }
                    gvServicios.RefreshData();
                    LimpiarCampos();
                    DevExpress.XtraEditors.XtraMessageBox.Show("El Servicio se actualizo satisfactoriamente.", "Aviso",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "El Servicio no pudo ser actualizado, por favor contacte al administrador del sistema.", "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                LimpiarCampos();
                PermisoNuevoServicio();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// The title text identifies edit mode. In edit mode a reload discards unsaved field
        /// values, so the user must confirm first.
        /// </summary>
        private void SbRecargarClick(object sender, EventArgs e)
        {
            if (lblTituloFormulario.Text.Equals(@"» Edición de Servicio «"))
            {
                if (
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Si recarga el formulario se perderán los cambios que no haya guardado, ¿Desea continuar?",
                        "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LimpiarCampos();
                    CargarWorkerRecargaGrid();
                    PermisoNuevoServicio();
                }
            }
            else
            {
                try
                {
                    LimpiarCampos();
                    CargarWorkerRecargaGrid();

                }
                catch (Exception ex)
                {

                    ExceptionUtil.HandleException(ex, false);
                    FinalizaWorkers();
                }


            }
        }

        /// <summary>
        /// BuscarServicio leaves Servicio null when nothing is chosen, and then the current form is
        /// left as it is.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            BuscarServicio formBuscarServicio = new BuscarServicio(_session);
            formBuscarServicio.ShowDialog();
            if (formBuscarServicio.Servicio == null) return;
            _serSel = formBuscarServicio.Servicio;
            SeleccionarServicio();
        }

        /// <summary>
        /// Fills the form from _serSel and switches to edit mode. _reajustando stays true
        /// throughout, so the price editors take the stored totals instead of recomputing them.
        /// </summary>
        private void SeleccionarServicio() 
        {
            _reajustando = true;
            lblTituloFormulario.Text = @"» Edición de Servicio «";
            txtNombre.Text = _serSel.Nombre;
            txtCodigo.Text = _serSel.Codigo;
            sePrecioUnitario.Value = _serSel.PrecioUnitario;

            // A stored IVA of 0 with a positive rate is recomputed. decimal.Round with 2 digits
            // rounds to cents, using banker's rounding. Example: 16% of 99.99 is 15.9984,
            // which becomes 16.00.
            if (_serSel.TotalIvaUnitario == 0 && _serSel.Impuesto != null && _serSel.Impuesto.Porcentaje > 0)
                _serSel.TotalIvaUnitario = decimal.Round(_serSel.Impuesto.Porcentaje / 100 * _serSel.PrecioUnitario, 2);

            seTotalIva.Value = _serSel.TotalIvaUnitario;
            // With no stored public price, it is rebuilt as unit price plus IVA: 100.00 at 16%
            // gives 116.00.
            if (_serSel.PrecioPublico <= 0)
                sePrecioAlPublico.Value = _serSel.PrecioUnitario + (_serSel.PrecioUnitario * ((_serSel.Impuesto != null ? _serSel.Impuesto.Porcentaje : 0) / 100));
            else
                sePrecioAlPublico.Value = _serSel.PrecioPublico;

            txtDescripcion.Text = _serSel.Descripcion;

            searchUnidadMedida.EditValue = _serSel.UnidadMedida;

            if (_serSel.Impuesto != null)
                cbeIva.SelectedItem = _serSel.Impuesto;
            else cbeIva.SelectedIndex = -1;

            //Retenciones y claves sat
            checkRetieneIsr.Checked = _serSel.RetieneIsr;
            // The retention check handlers are not guarded by _reajustando and apply default rates
            // and totals when Checked changes. The stored rates and totals are assigned after the
            // checks, so the stored values win.
            spinTasaRetIsr.Value = _serSel.TasaIsrRet;
            spinTotalIsrRet.Value = _serSel.TotalIsrRetUnitario;
            checkRetieneIva.Checked = _serSel.RetieneIva;
            spinTasaRetIva.Value = _serSel.TasaIvaRet;
            spinTotalIvatRet.Value = _serSel.TotalIvaRetUnitario;

            //Descuentos
            seDescuento.Value = _serSel.Descuento;
            seTotalDescuento.Value = _serSel.TotalDescuentoUnitario;

            txtClaveSat.Text = string.Empty;
            _claveProdServSat = null;
            // The SAT key is looked up again by id. If it is not found, _claveProdServSat stays
            // null.
            if (_serSel.IdClaveProdServSat > 0)
            {
                _claveProdServSat = new ClaveProdServSatBc().ToSelect(x => x.IdClaveProdServSat == _serSel.IdClaveProdServSat);
                if (_claveProdServSat != null)
                    txtClaveSat.Text = _claveProdServSat.ToString();
            }

            // Same order for ISH: the check first, then the stored rate and total replace its
            // defaults.
            checkAplicaIsh.Checked = _serSel.AplicaIsh;
            spinTasaIsh.Value = _serSel.TasaIsh;
            spinTotalIsh.Value = _serSel.TotalIshUnitario;

            checkEditDescuentoExento.Checked = _serSel.IsDescuentoExento;

            // This text is what makes the next save an update.
            btnGuardar.Text = @"F1 Modificar";

            txtNombre.Focus();
            _reajustando = false;
        }

        /// <summary>
        /// KeyPreview sends F1, F10 and F5 here from any control. Deshabilitar turns KeyPreview
        /// off, so these shortcuts do nothing during a load.
        /// </summary>
        private void RegistrarServicioKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                BtnGuardarClick(null, null);
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F5)
                SbRecargarClick(null, null);
        }

        /// <summary>
        /// Requires permission CATALOGOS-02-07-02 or an FAutoriza approval. It then reloads the
        /// focused row from the store and opens it for editing with code and name unlocked.
        /// </summary>
        private void GvServiciosDoubleClick(object sender, EventArgs e)
        {
            try
            {
                var usuarioValido = _usuLogeado;
                if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-07-02")))
                {
                    var formulario = new FAutoriza(_session, "CATALOGOS-02-07-02")
                                     { TituloVentana = @"Autoriza al usuario para editar servicios" };
                    formulario.ShowDialog();
                    if (!formulario.Autorizo) return;
                    usuarioValido = formulario.UsuAutorizo;
                }

                if (gvServicios.GetFocusedRow() == null) return;
                var servicioSeleccionado = gvServicios.GetFocusedRow() as ItemXpo;
                if (servicioSeleccionado == null) return;
                servicioSeleccionado.Reload();
                _serSel = servicioSeleccionado;
                SeleccionarServicio();
                txtCodigo.Properties.ReadOnly = false;
                txtNombre.Properties.ReadOnly = false;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Undoes Deshabilitar and hides the loading bar. It is called when the worker completes,
        /// whether the load succeeded, failed or was cancelled.
        /// </summary>
        private void Habilitar()
        {
            btnGuardar.Enabled = true;
            btnCancelar.Enabled = true;
            sbBuscar.Enabled = true;
            txtCodigo.Enabled = true;
            txtNombre.Enabled = true;
            searchUnidadMedida.Enabled = true;
            sePrecioUnitario.Enabled = true;
            sePrecioAlPublico.Enabled = true;
            cbeIva.Enabled = true;
            txtDescripcion.Enabled = true;
            sbRecargar.Enabled = true;
            btnNuevo.Enabled = true;
            gcServicios.Enabled = true;

            seTotalIva.Enabled = true;
            btnReporte.Enabled = true;
            checkRetieneIsr.Enabled = true;
            checkRetieneIva.Enabled = true;
            btnBuscarClaveSat.Enabled = true;
            btnSalir.Enabled = true;
            seDescuento.Enabled = true;

            checkAplicaIsh.Enabled = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            KeyPreview = true;

            checkEditDescuentoExento.Enabled = true;
        }

        /// <summary>
        /// Disables input and shortcuts while the worker loads, since the lists and _usuLogeado
        /// that handlers use are not ready yet.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            btnGuardar.Enabled = false;
            btnCancelar.Enabled = false;
            sbBuscar.Enabled = false;
            txtCodigo.Enabled = false;
            txtNombre.Enabled = false;
            searchUnidadMedida.Enabled = false;
            sePrecioUnitario.Enabled = false;
            sePrecioAlPublico.Enabled = false;
            cbeIva.Enabled = false;
            txtDescripcion.Enabled = false;
            btnNuevo.Enabled = false;
            gcServicios.Enabled = false;
            sbRecargar.Enabled = false;

            seTotalIva.Enabled = false;
            btnReporte.Enabled = false;
            checkRetieneIsr.Enabled = false;
            checkRetieneIva.Enabled = false;
            btnBuscarClaveSat.Enabled = false;
            btnSalir.Enabled = false;
            seDescuento.Enabled = false;

            checkAplicaIsh.Enabled = false;

            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            checkEditDescuentoExento.Enabled = false;
        }

        /// <summary>
        /// Enter moves focus along the form: code, then name, then the unit-of-measure popup.
        /// </summary>
        private void TxtCodigoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            txtNombre.Focus();
            txtNombre.SelectAll();
        }

        private void TxtNombreKeyDown(object sender, KeyEventArgs e)
        {
            // The OemPipe key is swallowed, so its character never reaches the name.
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;

            if (e.KeyCode != Keys.Return) return;
            searchUnidadMedida.Focus();
            searchUnidadMedida.ShowPopup();
        }

        /// <summary>
        /// Enter moves from the unit price to the description, and from there to the save button.
        /// </summary>
        private void TxtPrecioUnitarioKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            txtDescripcion.Focus();
            txtDescripcion.SelectAll();
        }

        private void TxtDescripcionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPipe)
                e.SuppressKeyPress = true;

            if (e.KeyCode == Keys.Return)
                btnGuardar.Focus();
        }

        /// <summary>
        /// CancelAsync only requests cancellation; DoWork checks the flag once, after the taxes are
        /// loaded.
        /// </summary>
        private void RegistrarServicioFormClosing(object sender, FormClosingEventArgs e)
        {
            if (workerRecargaGrid == null || !workerRecargaGrid.IsBusy) return;
            workerRecargaGrid.CancelAsync();
            workerRecargaGrid.Dispose();
        }

        /// <summary>
        /// Runs on a worker thread, so every UI update goes through Invoke. It connects if needed,
        /// loads taxes, units and services in that order, binds the grid, and loads the logged-in
        /// user last. A cancellation request is honored only at the single check after the taxes
        /// load.
        /// </summary>
        private void WorkerRecargaGridDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Conectando..."; }));

                if (_session == null || !_session.IsConnected)
                {
                    _session = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
                }

                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Cargando impuestos..."; }));
                _listaImpuestosIva = new ImpuestoManagementXpo(_session).ToSelectAllXpo(_session);

                if (workerRecargaGrid.CancellationPending) return;

                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Cargando unidades de medida"; }));
                _listaUnidadesMedida = new global::entities.dao.empresarial.Bodega.UnidadDeMedidaManagementXpo(_session).ToSelectAllXpo(_session);

                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Cargando servicios..."; }));

                _listaItems.Clear();
                // The list is replaced with the query result rather than filled in place, and the
                // grid is then rebound to the new list.
                _listaItems = new ItemManagementXpo(_session).ToSelectAllServiciosXpo(_session);

                if (gcServicios == null) return;
                gcServicios.Invoke(new Action(() =>
                {
                    gcServicios.DataSource = _listaItems;
                    gvServicios.RefreshData();
                }));
                // The user is fetched in this session, so its profile and permissions are read
                // through the same unit of work.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception ex)
            {
                ExceptionUtilClient.HandleException(ex);
                // Rethrowing lets RunWorkerCompleted see the exception in e.Error.
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The controls are re-enabled even after a failure, but only a
        /// successful load fills the IVA combo and the unit lookup and reapplies the code and name
        /// lock.
        /// </summary>
        private void WorkerRecargaGridRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
                DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un problema al recargar la información. Detalles:" 
                    + e.Error.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (e.Cancelled || e.Error != null) return;
            cbeIva.Properties.Items.Clear();
            cbeIva.Properties.Items.AddRange(_listaImpuestosIva);
            searchUnidadMedida.Properties.DataSource = _listaUnidadesMedida;
            searchUnidadMedidaView.RefreshData();
            PermisoNuevoServicio();
        }

        /// <summary>
        /// RunWorkerAsync throws when the worker is busy, so a second request during a load is
        /// ignored.
        /// </summary>
        private void CargarWorkerRecargaGrid()
        {
            if (workerRecargaGrid == null)
                workerRecargaGrid = new BackgroundWorker();

            if (workerRecargaGrid.IsBusy) return;
            // Controls are disabled before the worker starts, so no handler can use _usuLogeado or
            // the lists before they are loaded.
            Deshabilitar();
            workerRecargaGrid.RunWorkerAsync();
        }

        /// <summary>
        /// Only requests cancellation. A load already past its cancellation check still runs to the
        /// end.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (workerRecargaGrid != null && workerRecargaGrid.IsBusy)
                workerRecargaGrid.CancelAsync();
        }

        private void sePrecioUnitario_EditValueChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        private void cbeIva_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        /// <summary>
        /// Recomputes all derived amounts from the unit price. The discount is price times the
        /// seDescuento value; IVA and ISH apply to price minus discount; retained IVA applies to
        /// the full price. Example: price 100.00, discount 0.10, IVA 16%, ISH 2% gives discount
        /// 10.00, IVA 14.40, ISH 1.80 and public price 100 + 14.40 + 1.80 − 10 = 106.20. Retentions
        /// do not enter the public price.
        /// </summary>
        private void CalcularFromPrecioUnitario()
        {
            // Writing sePrecioAlPublico below raises its handler, which would back-calculate the
            // unit price; the flag makes that handler return at once.
            if (_reajustando) return;
            _reajustando = true;

            seTotalDescuento.Value = decimal.Round((sePrecioUnitario.Value * seDescuento.Value),2);

            ImpuestoXpo impuesto = cbeIva.SelectedItem as ImpuestoXpo;
            decimal porcentajeIva = impuesto != null ? impuesto.Porcentaje : 0;
            seTotalIva.Value = decimal.Round(((sePrecioUnitario.Value - seTotalDescuento.Value) *
                               (porcentajeIva / 100)),2);

            // Totals of unchecked retentions are not touched here; their check handlers set them
            // to zero.
            if (checkRetieneIva.Checked)
                spinTotalIvatRet.Value = decimal.Round((sePrecioUnitario.Value * (spinTasaRetIva.Value / 100)), 2);

            // Example: price 100.00, discount 10.00 and ISR rate 10 give (100 − 10) × 0.10 = 9.00.
            if (checkRetieneIsr.Checked && spinTasaRetIsr.Value > 0)
                spinTotalIsrRet.Value = decimal.Round((sePrecioUnitario.Value - seTotalDescuento.Value) * (spinTasaRetIsr.Value / 100), 2);

            if (checkAplicaIsh.Checked && spinTasaIsh.Value > 0)
                spinTotalIsh.Value = decimal.Round((sePrecioUnitario.Value - seTotalDescuento.Value) * (spinTasaIsh.Value / 100), 2);

            

            sePrecioAlPublico.Value = sePrecioUnitario.Value + seTotalIva.Value + spinTotalIsh.Value - seTotalDescuento.Value;
            _calculoSobrePu = false;
            _reajustando = false;
        }

        /// <summary>
        /// Back-calculates from an entered public price. FCalculaPrecioVenta.CalculaPrecioUnitario
        /// receives the public price rounded to cents, the IVA percentage and two zeros, and its
        /// pre-tax price, IVA and public price are written back to the editors. Retention and ISH
        /// totals are then rebuilt from the new unit price.
        /// </summary>
        private void sePrecioAlPublico_EditValueChanged(object sender, EventArgs e)
        {
            if (_reajustando) return;
            _reajustando = true;

            ImpuestoXpo impuesto = cbeIva.SelectedItem as ImpuestoXpo;
            decimal porcentajeIva = impuesto != null ? impuesto.Porcentaje : 0;
            decimal precioAlPublico = decimal.Round(sePrecioAlPublico.Value,2);

            var precioCalculado = NominaKernel.formas.PuntoVenta.FCalculaPrecioVenta.CalculaPrecioUnitario(
                precioAlPublico, porcentajeIva,0, 0);

            sePrecioUnitario.Value = precioCalculado.PrecioDeseadoSinImpuestos;
            seTotalIva.Value = precioCalculado.Iva;
            // The entered public price is replaced by the computed one; the flag keeps this write
            // from calling this handler again.
            sePrecioAlPublico.Value = precioCalculado.GetPrecioAlPublico;

            if (checkRetieneIva.Checked)
                spinTotalIvatRet.Value = decimal.Round(sePrecioUnitario.Value * (spinTasaRetIva.Value / 100), 2);

            if (checkRetieneIsr.Checked && spinTasaRetIsr.Value > 0)
                spinTotalIsrRet.Value = decimal.Round((sePrecioUnitario.Value) * (spinTasaRetIsr.Value / 100), 2);
            if (checkAplicaIsh.Checked && spinTasaIsh.Value > 0)
            {
                spinTotalIsh.Value = decimal.Round((sePrecioUnitario.Value - seTotalDescuento.Value) *
                                     (spinTasaIsh.Value / 100), 2);
            }

            _calculoSobrePu = true;
            _reajustando = false;
        }

        /// <summary>
        /// Requires permission CATALOGOS-02-07-04 or an FAutoriza approval before the sold-items
        /// report opens.
        /// </summary>
        private void btnReporte_Click(object sender, EventArgs e)
        {
            var usuarioValido = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-07-04")))
            {
                var formulario = new FAutoriza(_session, "CATALOGOS-02-07-04")
                                 { TituloVentana = @"Autoriza al usuario para visualizar el reporte de servicios vendidos" };
                formulario.ShowDialog();
                if (!formulario.Autorizo) return;
                usuarioValido = formulario.UsuAutorizo;

            }

            var formularioReporteProductos = new empresarial.facturacion.ReporteVentas.FRepProductosVendidos(_session, 2);
            formularioReporteProductos.ShowDialog();
        }

        /// <summary>
        /// Unchecking locks the rate and zeroes the total. Checking unlocks the rate, sets it to 10
        /// and computes the total from the full unit price: 250.00 gives 25.00.
        /// </summary>
        private void checkRetieneIsr_CheckedChanged(object sender, EventArgs e)
        {
            spinTasaRetIsr.Properties.ReadOnly = true;
            spinTotalIsrRet.Value = 0;

            if (checkRetieneIsr.Checked)
            {
                spinTasaRetIsr.Properties.ReadOnly = false;
                // Setting the rate can raise spinTasaRetIsr_EditValueChanged, which runs a full
                // recalculation before the next line sets the total.
                spinTasaRetIsr.Value = 10m;
                if (spinTasaRetIsr.Value > 0)
                    spinTotalIsrRet.Value = decimal.Round((sePrecioUnitario.Value) * (spinTasaRetIsr.Value / 100), 2);
            }
        }

        /// <summary>
        /// Same pattern for IVA with a rate of 10.666667: a unit price of 100.00 gives 10.67.
        /// </summary>
        private void checkRetieneIva_CheckedChanged(object sender, EventArgs e)
        {
            spinTasaRetIva.Properties.ReadOnly = true;
            spinTotalIvatRet.Value = 0;

            if (checkRetieneIva.Checked)
            {
                spinTasaRetIva.Properties.ReadOnly = false;
                spinTasaRetIva.Value = 10.666667m;
                if (spinTasaRetIva.Value > 0)
                    spinTotalIvatRet.Value = decimal.Round((sePrecioUnitario.Value) * (spinTasaRetIva.Value / 100), 2);
            }
        }

        private void spinTasaRetIsr_EditValueChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        /// <summary>
        /// The chosen catalog entry's SubClase is matched against Clave to fetch the stored key. If
        /// nothing matches, _claveProdServSat is null and validation refuses the save, even though
        /// the text box shows the choice.
        /// </summary>
        private void btnBuscarClaveSat_Click(object sender, EventArgs e)
        {
            var formulario = new FBuscarClaveProdServSat();
            formulario.ShowDialog();

            if (formulario.ClaveProdServSatSeleccionado != null)
            {
                _claveProdServSat =new ClaveProdServSatBc().ToSelect(x => x.Clave.Equals(formulario.ClaveProdServSatSeleccionado.SubClase));
                txtClaveSat.Text = formulario.ClaveProdServSatSeleccionado.ToString();
            }
        }

        private void spinTasaRetIva_EditValueChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        private void searchUnidadMedida_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void seDescuento_EditValueChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        /// <summary>
        /// Checking sets the rate to 2 and recalculates, so ISH enters the public price. Unchecking
        /// zeroes the total and recalculates the public price.
        /// </summary>
        private void checkRetieneIsh_CheckedChanged(object sender, EventArgs e)
        {
            // Zeroing the total first means an unchecked ISH no longer adds to the public price in
            // the recalculation below.
            spinTasaIsh.Properties.ReadOnly = true;
            spinTotalIsh.Value = 0;
            if (checkAplicaIsh.Checked)
            {
                spinTasaIsh.Properties.ReadOnly = false;
                spinTasaIsh.Value = 2m;
            }
            CalcularFromPrecioUnitario();
        }

        private void spinTasaIsh_EditValueChanged(object sender, EventArgs e)
        {
            CalcularFromPrecioUnitario();
        }

        /// <summary>
        /// Locks code and name unless the logged-in user holds CATALOGOS-02-07-01. It runs after a
        /// successful load, a save and a cancel, so an unlock granted through FAutoriza lasts only
        /// until one of these.
        /// </summary>
        private void PermisoNuevoServicio()
        {
            if (_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-07-01")))
            {
                txtCodigo.Properties.ReadOnly = false;
                txtNombre.Properties.ReadOnly = false;
            }
            else
            {
                txtCodigo.Properties.ReadOnly = true;
                txtNombre.Properties.ReadOnly = true;
            }
        }
    }
}
