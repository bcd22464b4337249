/*
 * Maintains the tax catalog, which lists each tax's name and percentage. The list loads on a
 * background worker that also opens the shared session when it is missing or disconnected.
 * Double-clicking a row moves that tax into the edit fields and switches the form from new mode to
 * edit mode; `Limpiar` switches it back. Saving and deleting go through `ImpuestoManagementXpo` on
 * the same session. Both refuse system taxes, and after success they clear the form and reload the
 * list. Deletion only flags the tax as eliminated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using global::entities.dao.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Catálogo de impuestos: los impuestos (nombre y porcentaje) que se asignan a los productos y servicios. Los
    /// impuestos que el sistema busca por su nombre (IVA, Tasa 0, Hospedaje...) no se modifican ni se eliminan.
    /// </summary>
    public partial class CatalogoIVA : XtraForm
    {
        /// <summary>
        /// Created by the first load on the worker thread, then reused by validation, save and
        /// delete; it is disconnected when the form closes.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// The tax being edited; null means the form is in new mode and saving creates a tax.
        /// </summary>
        private ImpuestoXpo _impuestoSel;
        /// <summary>
        /// The last list loaded, which is also the grid's data source.
        /// </summary>
        private List<ImpuestoXpo> _listaImpuestos = new List<ImpuestoXpo>();

        public CatalogoIVA()
        {
            InitializeComponent();
        }

        private void CatalogoIvaLoad(object sender, EventArgs e)
        {
            // `Limpiar` runs first so the form opens in new mode with no stale errors.
            Limpiar();
            IniciarWorkerCarga();
        }

        #region Lista de impuestos

        private void IniciarWorkerCarga()
        {
            // A request that arrives while a load is running is dropped, not queued.
            if (workerCarga.IsBusy) return;
            // The layout stays disabled until the completed handler runs, so nothing can be edited
            // mid-load.
            layoutControl1.Enabled = false;
            UseWaitCursor = true;
            workerCarga.RunWorkerAsync();
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; a new connection is made only when there is no session or
            // it has dropped.
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            e.Result = new ImpuestoManagementXpo(_session).ToSelectAllXpo(_session);
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            layoutControl1.Enabled = true;
            UseWaitCursor = false;
            // The layout is re-enabled before the error check, so a failed load leaves the
            // previous list bound and the form usable.
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            // Assumes `ToSelectAllXpo` returns a `List<ImpuestoXpo>`; another type would throw
            // here.
            _listaImpuestos = (List<ImpuestoXpo>)e.Result;
            gcImpuestos.DataSource = _listaImpuestos;
            gcImpuestos.RefreshDataSource();
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            IniciarWorkerCarga();
        }

        /// <summary>
        /// Pasa el impuesto de la fila a los campos para editarlo.
        /// </summary>
        private void GvImpuestosDoubleClick(object sender, EventArgs e)
        {
            var impuesto = gvImpuestos.GetFocusedRow() as ImpuestoXpo;
            // Double-clicking with no focused data row does nothing.
            if (impuesto == null) return;
            // `Limpiar` resets `_impuestoSel`, so it has to run before the selection is assigned.
            Limpiar();
            _impuestoSel = impuesto;
            teNombre.Text = impuesto.Nombre;
            sePorcentaje.Value = impuesto.Porcentaje;
            sbGuardar.Text = "F1 Modificar";
            sbEliminar.Enabled = true;
            teNombre.Focus();
        }

        #endregion

        private void SbNuevoClick(object sender, EventArgs e)
        {
            Limpiar();
            teNombre.Focus();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void SbSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the form to new mode: no selection, empty fields, a Guardar caption and deletion
        /// disabled.
        /// </summary>
        private void Limpiar()
        {
            dxErrorProvider.ClearErrors();
            _impuestoSel = null;
            teNombre.Text = string.Empty;
            sePorcentaje.Value = 0;
            sbGuardar.Text = "F1 Guardar";
            sbEliminar.Enabled = false;
        }

        private bool ValidaFormulario()
        {
            dxErrorProvider.ClearErrors();
            var ok = true;
            var management = new ImpuestoManagementXpo(_session);
            // A blank name fails first. Otherwise the trimmed name is checked with
            // `ExisteImpuestoXpo`, which receives 0 when creating and the edited tax's
            // `IdImpuesto` when editing.
            if (teNombre.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(teNombre, "* Campo requerido.");
                ok = false;
            }
            else if (management.ExisteImpuestoXpo(teNombre.Text.Trim(), _impuestoSel == null ? 0 : _impuestoSel.IdImpuesto, _session))
            {
                dxErrorProvider.SetError(teNombre, "* Ya existe un impuesto con este nombre.");
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Guarda el impuesto nuevo o el que se está editando; un impuesto del sistema no se modifica.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            try
            {
                var management = new ImpuestoManagementXpo(_session);
                // The system-tax check uses the stored name of the selected tax, not the text
                // typed in the field.
                if (_impuestoSel != null && management.EsImpuestoDefault(_impuestoSel.Nombre))
                {
                    XtraMessageBox.Show("El impuesto " + _impuestoSel.Nombre + " es del sistema, no se puede modificar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Validation happens before any field is written, so a rejected edit leaves the
                // tax object untouched.
                if (!ValidaFormulario()) return;
                // A new tax is created in the shared session as neither deductible nor eliminated.
                var impuesto = _impuestoSel ?? new ImpuestoXpo(_session) { IsDeducible = false, IsEliminado = false };
                impuesto.Nombre = teNombre.Text.Trim();
                impuesto.Porcentaje = sePorcentaje.Value;
                // On a failed save the typed values and the selection stay in place so the user
                // can retry.
                if (!management.ToSaveXpo(impuesto, _session))
                {
                    XtraMessageBox.Show("No se pudo guardar el impuesto, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("El impuesto se guardó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
                IniciarWorkerCarga();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Elimina (marca como eliminado) el impuesto que se está editando, si no es del sistema ni lo tiene un producto.
        /// </summary>
        private void SbEliminarClick(object sender, EventArgs e)
        {
            // Delete does nothing unless a tax was picked by double-click.
            if (_impuestoSel == null) return;
            try
            {
                var management = new ImpuestoManagementXpo(_session);
                if (management.EsImpuestoDefault(_impuestoSel.Nombre))
                {
                    XtraMessageBox.Show("El impuesto " + _impuestoSel.Nombre + " es del sistema, no se puede eliminar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A tax assigned to any product or service is kept, even after confirmation.
                if (management.EstaEnAlmacen(_impuestoSel.IdImpuesto, _session))
                {
                    XtraMessageBox.Show("El impuesto está asignado a productos o servicios, no se puede eliminar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (XtraMessageBox.Show("¿Está seguro de eliminar el impuesto " + _impuestoSel.Nombre + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Soft delete: the tax is flagged and saved, not removed from the database.
                _impuestoSel.IsEliminado = true;
                if (!management.ToSaveXpo(_impuestoSel, _session))
                {
                    XtraMessageBox.Show("No se pudo eliminar el impuesto, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("El impuesto se eliminó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
                IniciarWorkerCarga();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void CatalogoIvaKeyDown(object sender, KeyEventArgs e)
        {
            // F1 goes through the same save path as the button, including every check.
            if (e.KeyCode == Keys.F1) SbGuardarClick(sender, e);
            if (e.KeyCode == Keys.F5) IniciarWorkerCarga();
        }

        private void CatalogoIvaFormClosing(object sender, FormClosingEventArgs e)
        {
            // While a load is running, closing only requests cancellation; otherwise it
            // disconnects the session.
            if (workerCarga.IsBusy) workerCarga.CancelAsync();
            else if (_session != null && _session.IsConnected) _session.Disconnect();
        }
    }
}
