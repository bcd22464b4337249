/*
 * Keeps the CFDI folio stock of one branch: three background workers in turn load the branches,
 * load the chosen branch's folios, and add a new consecutive range of a series. All of them share
 * one UnitOfWork and the in-memory folio list that feeds the grid. The list also sets where the
 * next range of a series must begin. Selecting a branch, whether done by the user or in code,
 * always reloads the list. Deleting free folios runs on the UI thread and marks them as deleted in
 * the same session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.Folios
{
    /// <summary>
    /// Folios de CFDI de cada sucursal: los rangos de una serie que se agregan y de los que el punto de venta y la
    /// facturación toman el siguiente folio libre, y la baja de los folios libres de una serie a partir de un número.
    /// </summary>
    public partial class FRegFolioCfdi : XtraForm
    {
        /// <summary>
        /// Created on the first branch load and reused by the folio load, the range save and the
        /// delete. The form disconnects it on close, but only when no worker is still running.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Folios of the selected branch as the grid shows them. A branch load replaces the list, a
        /// committed range is appended to it and a committed delete removes entries from it.
        /// Comprobar reads it to find the next free number.
        /// </summary>
        private List<FolioCfdiXpo> _listaFolios = new List<FolioCfdiXpo>();

        public FRegFolioCfdi()
        {
            InitializeComponent();
        }

        private void FRegFolioCfdiLoad(object sender, EventArgs e)
        {
            // Limpia runs while the list is still empty, so the range starts at 1 until the
            // branch's folios arrive.
            Limpia();
            IniciarWorkerSucursales();
        }

        private void Habilitar()
        {
            layoutControl1.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            // Without KeyPreview, F1 does not start a save while a load runs.
            KeyPreview = false;
            UseWaitCursor = true;
            layoutControl1.Enabled = false;
        }

        private void Limpia()
        {
            dxErrorProvider.ClearErrors();
            teSerie.Text = string.Empty;
            Comprobar();
            // The end defaults to the start, so the smallest range is one folio: if the last folio
            // of the series is 150, both boxes show 151.
            seRangoFin.Value = seRangoInicial.Value;
            seDesdeEliminar.Value = 1;
        }

        /// <summary>
        /// The range of a series starts after the last folio the branch already has in it (at 1 for a new series), so
        /// that no folio is registered twice.
        /// </summary>
        private void Comprobar()
        {
            var serie = teSerie.Text.Trim();
            // A null series counts as the empty string, so folios without a series match an empty
            // series box. DefaultIfEmpty(0) keeps Max from throwing when no folio matches. For
            // example, series "A" with folios 1–100 in the list gives 101, and an unknown series
            // gives 1.
            var ultimo = _listaFolios.Where(x => (x.Serie ?? string.Empty).Equals(serie)).Select(x => x.NFolio).DefaultIfEmpty(0).Max();
            seRangoInicial.Value = ultimo + 1;
        }

        private void TeSerieLeave(object sender, EventArgs e)
        {
            Comprobar();
        }

        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            IniciaWorkerFolios();
        }

        private bool ValidaGuardar()
        {
            dxErrorProvider.ClearErrors();
            var ok = true;
            // A missing selection yields null through the 'as' cast and fails validation.
            if (cbeSucursal.SelectedItem as SucursalXpo == null)
            {
                dxErrorProvider.SetError(cbeSucursal, "* Debe seleccionar una sucursal.");
                ok = false;
            }
            // Equal values are allowed and add a single folio.
            if (seRangoFin.Value < seRangoInicial.Value)
            {
                dxErrorProvider.SetError(seRangoFin, "* El rango final no puede ser menor al rango inicial.");
                ok = false;
            }
            return ok;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Running this first makes the start match the series text even when the focus never
            // left the series box, as on the F1 path. It also overwrites any start typed by hand.
            Comprobar();
            if (!ValidaGuardar()) return;
            var sucursal = (SucursalXpo)cbeSucursal.SelectedItem;
            var mensaje = "Esta seguro de que desea agregar los folios con la siguiente información:\n" +
                          "Rango: " + seRangoInicial.Value + " - " + seRangoFin.Value + "\n" +
                          "Serie: " + teSerie.Text.Trim() + "\n" +
                          "Sucursal: " + sucursal.Nombre + "\n";
            if (XtraMessageBox.Show(mensaje, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            IniciarWorkerAgregarFolios();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Limpia();
        }

        /// <summary>
        /// Da de baja los folios libres de la serie a partir del número indicado; los folios ya utilizados se quedan.
        /// </summary>
        private void SbEliminarClick(object sender, EventArgs e)
        {
            var sucursal = cbeSucursal.SelectedItem as SucursalXpo;
            if (sucursal == null) return;
            var serie = teSerie.Text.Trim();
            // Only entries with IsActive set count as free. With folios 1–100 where 1–40 are used,
            // deleting from 60 selects 60–100, 41 folios.
            var libres = _listaFolios.FindAll(x => x.IsActive && (x.Serie ?? string.Empty).Equals(serie) && x.NFolio >= seDesdeEliminar.Value);
            if (libres.Count == 0)
            {
                XtraMessageBox.Show("No hay folios disponibles de la serie '" + serie + "' a partir del folio " + seDesdeEliminar.Value + ".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("Esta seguro de borrar " + libres.Count + " folio(s) disponibles de la serie '" + serie + "' a partir del folio " + seDesdeEliminar.Value + ".",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            try
            {
                foreach (var folio in libres)
                    folio.IsEliminado = true;
                _session.CommitChanges();
                // The list loses the entries only after the commit succeeds. On failure they
                // remain and are still shown.
                _listaFolios.RemoveAll(libres.Contains);
                XtraMessageBox.Show("Los folios fueron eliminados correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                _session.RollbackTransaction();
                XtraMessageBox.Show("No se han podido eliminar los folios, inténtelo más tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtil.HandleException(ex, false);
            }
            // Both outcomes refresh the grid and reset the inputs.
            MuestraFolios();
            Limpia();
        }

        private void MuestraFolios()
        {
            gcFolios.DataSource = _listaFolios;
            gcFolios.RefreshDataSource();
            // The count covers only free folios; used ones stay in the grid but are not counted.
            lblTitulo.Text = "Quedan " + _listaFolios.Count(x => x.IsActive) + " folios disponibles en esta sucursal.";
        }

        #region workerSucursales

        private void IniciarWorkerSucursales()
        {
            // A second request while branches are loading is ignored.
            if (workerSucursales.IsBusy) return;
            Deshabilitar();
            workerSucursales.RunWorkerAsync();
        }

        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            // The connection is opened here, off the UI thread, and kept for every later
            // operation.
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            e.Result = EmpresaSingleton.GetSucursales(_session);
        }

        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtil.HandleException(e.Error, false);
                return;
            }
            var sucursales = (List<SucursalXpo>)e.Result;
            // With no branches the combo stays empty, so no folio load starts and saving fails
            // validation.
            if (sucursales.Count == 0)
            {
                lblTitulo.Text = "No hay sucursales registradas en el sistema.";
                return;
            }
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.AddRange(sucursales);
            // Selecting the branch the user works in loads its folios (CbeSucursalSelectedIndexChanged).
            var activa = EmpresaSingleton.SucursalActiva == null ? null : sucursales.FirstOrDefault(s => s.IdSucursal == EmpresaSingleton.SucursalActiva.IdSucursal);
            cbeSucursal.SelectedIndex = activa == null ? 0 : sucursales.IndexOf(activa);
        }

        #endregion

        #region workerFolios

        private void IniciaWorkerFolios()
        {
            if (workerFolios.IsBusy) return;
            Deshabilitar();
            // The branch is read here on the UI thread and handed to the worker as its argument. A
            // change made while a load is running is ignored by the IsBusy check.
            workerFolios.RunWorkerAsync(cbeSucursal.SelectedItem as SucursalXpo);
        }

        private void WorkerFoliosDoWork(object sender, DoWorkEventArgs e)
        {
            var sucursal = e.Argument as SucursalXpo;
            // A null branch gives an empty list instead of a query.
            e.Result = sucursal == null ? new List<FolioCfdiXpo>() : new FolioCfdiManagementXpo(_session).GetFoliosFromSucursal(sucursal.IdSucursal, _session);
        }

        private void WorkerFoliosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtil.HandleException(e.Error, false);
                return;
            }
            // The new list replaces the old one, and Limpia then recomputes the range start for
            // this branch.
            _listaFolios = (List<FolioCfdiXpo>)e.Result;
            MuestraFolios();
            Limpia();
        }

        #endregion

        #region workerAgregarFolios

        private void IniciarWorkerAgregarFolios()
        {
            // A second save request is ignored while one is still adding folios.
            if (workerAgregarFolios.IsBusy) return;
            Deshabilitar();
            // The argument order is branch, series, start, end. The range values are cast to long
            // so the worker can unbox them with (long).
            workerAgregarFolios.RunWorkerAsync(new object[] { cbeSucursal.SelectedItem, teSerie.Text.Trim(), (long)seRangoInicial.Value, (long)seRangoFin.Value });
        }

        private void WorkerAgregarFoliosDoWork(object sender, DoWorkEventArgs e)
        {
            var datos = (object[])e.Argument;
            var nuevos = new List<FolioCfdiXpo>();
            try
            {
                // The loop includes both bounds: 101 to 150 creates 50 folios.
                for (var numero = (long)datos[2]; numero <= (long)datos[3]; numero++)
                {
                    var folio = new FolioCfdiXpo(_session)
                    {
                        Serie = (string)datos[1], NFolio = numero, Sucursal = (SucursalXpo)datos[0], FechaIngreso = DateTime.Now, IsActive = true, IsEliminado = false
                    };
                    folio.Save();
                    nuevos.Add(folio);
                }
                // Every folio of the range is committed together; on an error none is.
                _session.CommitChanges();
                // The folios reach the list only after the commit, so a failed save leaves the
                // list unchanged.
                _listaFolios.AddRange(nuevos);
            }
            catch (Exception)
            {
                _session.RollbackTransaction();
                // Rethrowing puts the exception in e.Error for the completion handler.
                throw;
            }
        }

        private void WorkerAgregarFoliosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // The grid refreshes on either outcome. Limpia runs only on success, so the typed
            // range survives an error for a retry.
            MuestraFolios();
            if (e.Error != null)
            {
                XtraMessageBox.Show("No se ha podido guardar los folios intentelo mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtil.HandleException(e.Error, false);
                return;
            }
            XtraMessageBox.Show("Todos los folios fueron agregados correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Limpia();
        }

        #endregion

        private void FRegFolioCfdiKeyDown(object sender, KeyEventArgs e)
        {
            // The handler ignores its arguments, so nulls are enough. While a worker runs,
            // KeyPreview is off and this key never arrives.
            if (e.KeyCode == Keys.F1) SbGuardarClick(null, null);
        }

        private void FRegFolioCfdiFormClosing(object sender, FormClosingEventArgs e)
        {
            // With a worker still using the session it is left connected.
            if (!workerSucursales.IsBusy && !workerFolios.IsBusy && !workerAgregarFolios.IsBusy && _session != null && _session.IsConnected)
                _session.Disconnect();
        }
    }
}
