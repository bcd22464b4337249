/*
 * Handles the client list and client editing for the RegistrarClientes form, using
 * BackgroundWorkers so database calls do not block the window. Load opens a session if none was
 * given, loads the logged-in user in it and starts the list worker. Search, reload and a finished
 * save all go through InicarWorkerCargaCliente. Double-clicking a row copies that client into the
 * data fields and remembers it in _clienteXpoSeleccionado, which decides whether saving updates
 * that client or creates a new one. All workers share the form's _session, so objects built on the
 * window thread are saved by a worker through that same session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using global::entities.dao.empresarial;
using NominaKernel.entities.orm;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Carga de la lista de clientes, edición del cliente elegido en la lista y guardado del cliente capturado.
    /// </summary>
    public partial class RegistrarClientes
    {
        private void RegistrarClientesLoad(object sender, EventArgs e)
        {
            try
            {
                // A session passed in by the caller is reused. Otherwise a new one is opened with
                // the current configuration.
                if (_session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // The user is reloaded so it belongs to this form's session.
                _usulogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                _defaultImg = peFotoCliente.Image;
                // The form starts in list mode. The data group stays hidden until a client is
                // double-clicked.
                lcgDatos.Visibility = LayoutVisibility.Never;
                layoutControlBtnNuevo.Visibility = LayoutVisibility.Always;
                InicarWorkerCargaCliente(null);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                // After a failed load, any running worker is asked to stop and the buttons are
                // reset.
                FinalizaWorkers();
            }
        }

        #region Lista de clientes

        /// <summary>
        /// Carga los clientes cuyo nombre, RFC o clave contienen el texto (todos si es null).
        /// </summary>
        private void InicarWorkerCargaCliente(string buscar)
        {
            // A request made while a load is running is dropped, not queued, so a quick second
            // search is lost.
            if (workerCargaCliente.IsBusy) return;
            layoutPBGrid.Visibility = LayoutVisibility.Always;
            workerCargaCliente.RunWorkerAsync(buscar);
        }

        private void WorkerCargaClienteDoWork(object sender, DoWorkEventArgs e)
        {
            var clienteManagementXpo = new ClienteManagementXpo(_session);
            // A null or empty argument loads every client. Any other text goes to the name-and-RFC
            // search.
            var buscar = e.Argument as string;
            e.Result = string.IsNullOrEmpty(buscar)
                ? clienteManagementXpo.ToSelectAllXpo(_session)
                : clienteManagementXpo.ToSelectAllByNameAndRfcXpo(buscar, _session);
        }

        private void WorkerCargaClienteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            layoutPBGrid.Visibility = LayoutVisibility.Never;
            // On error the previous list stays bound. The progress bar is hidden before this
            // check, so it is hidden either way.
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            // The list is kept in _listaClientesGlobal and bound to the grid. RefreshDataSource
            // makes the grid redraw the new rows.
            _listaClientesGlobal = (List<ClienteXpo>)e.Result;
            gcClientes.DataSource = _listaClientesGlobal;
            gcClientes.RefreshDataSource();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            // txtRFC doubles as the search box. Blank or whitespace-only text reloads all clients.
            InicarWorkerCargaCliente(txtRFC.Text.Trim().Length > 0 ? txtRFC.Text.Trim() : null);
        }

        private void BtnRecargarClick(object sender, EventArgs e)
        {
            InicarWorkerCargaCliente(null);
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Pasa el cliente de la fila a los campos para editarlo; su RFC ya no se cambia.
        /// </summary>
        private void GvClientesDoubleClick(object sender, EventArgs e)
        {
            // If no client row has focus, nothing happens.
            var cliente = gvClientes.GetFocusedRow() as ClienteXpo;
            if (cliente == null) return;
            try
            {
                LimpiarControlesFormulario();
                _clienteXpoSeleccionado = cliente;
                txtRFC.Text = cliente.RFC;
                // The RFC is locked while editing. InicarWorkerGuardaCliente still checks it
                // against other clients when saving.
                txtRFC.Enabled = false;
                txtClave.Text = cliente.Clave;
                txtNombre.Text = cliente.NombreCompleto;
                txtCURP.Text = cliente.CURP;
                txtCorreo.Text = cliente.CorreoElectronico;
                txtCcp.Text = cliente.CorreoCcp;
                seLimiteCre.Value = cliente.LimiteCredito;
                lbDeudaAct.Text = cliente.DeudaAct.ToString("c2");
                // Any Sexo other than 'F' is shown as masculino, and saving then writes 'M' back.
                radioFemenino.Checked = cliente.Sexo == 'F';
                radioMasculino.Checked = cliente.Sexo != 'F';
                // A date equal to DateTime.MinValue is treated as unset, and the date field is
                // left as it was after clearing.
                if (cliente.FechaNacimiento > DateTime.MinValue) txtFechaNacimiento.DateTime = cliente.FechaNacimiento;
                // Combo items are matched by id, not by reference. If no item matches,
                // FirstOrDefault returns null and the combo ends with no selection.
                if (cliente.EstadoCivil != null)
                    comboEstadoCivil.SelectedItem = comboEstadoCivil.Properties.Items.Cast<object>().FirstOrDefault(x => ((EstadocivilXpo)x).IdEstadoCivil == cliente.EstadoCivil.IdEstadoCivil);
                var dir = cliente.Direccion;
                if (dir != null)
                {
                    txtCalle.Text = dir.Calle;
                    txtNumExt.Text = dir.NumeroExterior;
                    txtNumInt.Text = dir.NumeroInterior;
                    txtColonia.Text = dir.Colonia;
                    txtCodigoPostal.Text = dir.CodigoPostal;
                    // Each address combo is matched by id in the same way and is only touched when
                    // the address has that part.
                    if (dir.Pais != null) comboPais.SelectedItem = comboPais.Properties.Items.Cast<object>().FirstOrDefault(x => ((Pais)x).IdPais == dir.Pais.IdPais);
                    if (dir.Estado != null) comboEstado.SelectedItem = comboEstado.Properties.Items.Cast<object>().FirstOrDefault(x => ((Estado)x).IdEstado == dir.Estado.IdEstado);
                    if (dir.Ciudad != null) comboCiudad.SelectedItem = comboCiudad.Properties.Items.Cast<object>().FirstOrDefault(x => ((Ciudad)x).IdCiudad == dir.Ciudad.IdCiudad);
                    if (dir.Localidad != null) comboLocalidad.SelectedItem = comboLocalidad.Properties.Items.Cast<object>().FirstOrDefault(x => ((Localidad)x).IdLocalidad == dir.Localidad.IdLocalidad);
                }
                // Deleted phones are left out. ToList builds a separate list, so adding or
                // removing rows here does not change cliente.Telefonos itself.
                _listaTelefonos = cliente.Telefonos.Where(t => !t.IsEliminado).ToList();
                gridTelefonos.DataSource = _listaTelefonos;
                btnGuardar.Text = "F1 Actualizar";
                // The initial debt field is hidden when editing, because it is only applied to new
                // clients.
                layoutDeudaInicial.Visibility = LayoutVisibility.Never;
                lcgDatos.Visibility = LayoutVisibility.Always;
                lcgDatos.Expanded = true;
                layoutControlBtnNuevo.Visibility = LayoutVisibility.Never;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        #endregion

        #region Guardar

        /// <summary>
        /// Pasa los campos al cliente (nuevo o el elegido) y lo guarda en segundo plano con sus teléfonos y su dirección.
        /// </summary>
        private void InicarWorkerGuardaCliente()
        {
            // A second save while one is running is ignored.
            if (workerGuardaCliente.IsBusy) return;
            var rfc = txtRFC.Text.Trim().ToUpper();
            // An id of 0 marks a new client, so no existing record is excluded from the duplicate
            // check. When editing, the client's own record is excluded.
            var idActual = _clienteXpoSeleccionado != null ? _clienteXpoSeleccionado.IdPersona : 0;
            // The RFC is uppercased before the lookup. Typing an RFC in lower case that another
            // client holds in upper case is therefore caught here, and the form stops with the
            // error shown on the field.
            if (new ClienteManagementXpo(_session).ToSelectByRfcXpoExcluyente(rfc, idActual, _session) != null)
            {
                dxErrorProvider.SetError(txtRFC, "* Ya existe un cliente con este RFC.");
                return;
            }
            var cliente = _clienteXpoSeleccionado;
            if (cliente == null)
            {
                // A new client starts owing its initial debt: DeudaInicial, DeudaInicialOriginal
                // and DeudaAct all take the spin value, for example 1500 each. An existing client
                // keeps its debt fields untouched.
                cliente = new ClienteXpo(_session)
                {
                    FechaReg = DateTime.Now,
                    DeudaInicial = spinDeudaInicial.Value,
                    DeudaInicialOriginal = spinDeudaInicial.Value,
                    DeudaAct = spinDeudaInicial.Value
                };
            }
            cliente.RFC = rfc;
            cliente.Clave = txtClave.Text.Trim();
            cliente.Nombre = txtNombre.Text.Trim();
            // Nombre and NombreCompleto receive the same text.
            cliente.NombreCompleto = txtNombre.Text.Trim();
            cliente.CURP = txtCURP.Text.Trim();
            cliente.CorreoElectronico = txtCorreo.Text.Trim();
            cliente.CorreoCcp = txtCcp.Text.Trim();
            cliente.Sexo = radioFemenino.Checked ? 'F' : 'M';
            // An empty date field keeps the previous birth date instead of clearing it.
            if (!string.IsNullOrEmpty(txtFechaNacimiento.Text)) cliente.FechaNacimiento = txtFechaNacimiento.DateTime;
            cliente.EstadoCivil = comboEstadoCivil.SelectedItem as EstadocivilXpo;
            cliente.LimiteCredito = seLimiteCre.Value;
            // An existing address object is updated in place. Only a client without one gets a new
            // DireccionXpo.
            var dir = cliente.Direccion ?? new DireccionXpo(_session);
            dir.Calle = txtCalle.Text.Trim();
            dir.NumeroExterior = txtNumExt.Text.Trim();
            dir.NumeroInterior = txtNumInt.Text.Trim();
            dir.Colonia = txtColonia.Text.Trim();
            dir.CodigoPostal = txtCodigoPostal.Text.Trim();
            dir.Pais = comboPais.SelectedItem as Pais;
            dir.Estado = comboEstado.SelectedItem as Estado;
            dir.Ciudad = comboCiudad.SelectedItem as Ciudad;
            dir.Localidad = comboLocalidad.SelectedItem as Localidad;
            cliente.Direccion = dir;
            // Phones still in the list are linked to the client. Removed phones are only flagged
            // IsEliminado, and both sets are saved by the worker.
            foreach (var tel in _listaTelefonos) tel.Persona = cliente;
            foreach (var tel in _listaTelefonosEliminados) tel.IsEliminado = true;
            // Re-enabled in WorkerGuardaClienteRunWorkerCompleted whatever the outcome.
            btnGuardar.Enabled = false;
            _errorworker = false;
            workerGuardaCliente.RunWorkerAsync(cliente);
        }

        private void WorkerGuardaClienteDoWork(object sender, DoWorkEventArgs e)
        {
            var cliente = (ClienteXpo)e.Argument;
            // The address and phones are saved before the client itself. The bool returned by
            // ToSaveXpo becomes the worker's result.
            cliente.Direccion.Save();
            foreach (var tel in _listaTelefonos.Concat(_listaTelefonosEliminados)) tel.Save();
            e.Result = new ClienteManagementXpo(_session).ToSaveXpo(cliente, _session);
        }

        private void WorkerGuardaClienteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnGuardar.Enabled = true;
            // The error is checked first, because reading Result after a worker exception throws.
            // On failure the fields stay filled for another try. A false result without an
            // exception shows no message here.
            if (e.Error != null || !(bool)e.Result)
            {
                _errorworker = true;
                if (e.Error != null) ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            // Returns to list mode. The selection is cleared so the next save creates a new
            // client, and the list reloads to show the change.
            _clienteXpoSeleccionado = null;
            lcgDatos.Visibility = LayoutVisibility.Never;
            layoutControlBtnNuevo.Visibility = LayoutVisibility.Always;
            btnGuardar.Text = "F1 Guardar";
            InicarWorkerCargaCliente(null);
        }

        #endregion

        /// <summary>
        /// Detiene los procesos en segundo plano y deja los botones listos.
        /// </summary>
        private void FinalizaWorkers()
        {
            // Null workers are skipped. CancelAsync only requests cancellation by setting
            // CancellationPending; it does not stop a worker by itself.
            foreach (var worker in new[] { workerCargaCliente, workerGuardaCliente, workerDeudaCliente, workerRegisClien })
                if (worker != null && worker.IsBusy) worker.CancelAsync();
            btnGuardar.Enabled = true;
            layoutPBGrid.Visibility = LayoutVisibility.Never;
        }

        private void RegistrarClientesKeyDown(object sender, KeyEventArgs e)
        {
            // F1 saves only while the data group is visible, through the same handler as the save
            // button.
            if (e.KeyCode == Keys.F1 && lcgDatos.Visibility == LayoutVisibility.Always) BtnGuardarClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container before the base form's own disposal.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
