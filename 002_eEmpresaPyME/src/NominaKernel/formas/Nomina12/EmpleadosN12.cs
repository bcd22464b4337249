/*
 * Maintains the payroll employees (NominaReceptor) in one window. A background worker loads the
 * non-deleted employees and the department and position suggestions into fields, and the
 * completion handler binds them to the grid and combos. The form then edits one employee at a
 * time. Saving copies the controls into a new entity or into the selected one and passes it to
 * NominaReceptorBc; if it is rejected, the change is undone in the shared entity context so it
 * cannot leak into a later save. Deleting sets a flag through the same update path. The context is
 * replaced on every load and freed on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using pymeClient.Bc.Nomina;
using pymeClient.Bc.Nomina12;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using Schemas.CFDI.Version12;

namespace NominaKernel.formas.Nomina12
{
    /// <summary>
    /// Empleados de la nómina 1.2 (NominaReceptor): la lista de los que no están eliminados, su alta, su modificación
    /// (doble clic) y su baja; NominaReceptorBc guarda solo lo que su validación del SAT acepta, y lo que rechaza se
    /// le dice al usuario. Su nombre completo es el de la funcionalidad de la licencia que lo habilita.
    /// </summary>
    public partial class EmpleadosN12 : XtraForm
    {
        /// <summary>
        /// Its EntityContext tracks every employee in _empleados. It is replaced by each load,
        /// disposed on closing, and null until the first load creates it.
        /// </summary>
        private NominaReceptorBc _bc;
        /// <summary>
        /// Set by the worker when loading fails, so the completion handler leaves the grid and
        /// combos as they were.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Grid data source, ordered by employee number. Saves append to it and deletes remove from
        /// it directly, instead of reloading.
        /// </summary>
        private List<NominaReceptor> _empleados;
        /// <summary>
        /// Sorted and without duplicates after each load; values typed in later are appended at the
        /// end by AgregaCatalogo.
        /// </summary>
        private List<string> _departamentos;
        private List<string> _puestos;

        /// <summary>
        /// El empleado que se modifica; null cuando se captura uno nuevo.
        /// </summary>
        private NominaReceptor _empleadoSel;

        public EmpleadosN12()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The SAT combos are filled before Limpiar because Limpiar selects defaults that must
        /// already be items; a value that is not an item leaves SelectedItem null, which
        /// ValidarForm rejects.
        /// </summary>
        private void EmpleadosN12Load(object sender, EventArgs e)
        {
            Catalogo<c_TipoContrato>(icbTipoContrato);
            Catalogo<c_TipoRegimen>(icbTipoRegimen);
            Catalogo<c_TipoJornada>(icbTipoJornada);
            Catalogo<c_RiesgoPuesto>(icbRiesgoPuesto);
            Catalogo<c_PeriodicidadPago>(icbPeriodicidadPago);
            Catalogo<c_Estado>(icbEstado);
            Catalogo<c_Banco>(icbBanco);
            Limpiar();
            IniciarWorkerEmpleados();
        }

        /// <summary>
        /// Los valores de un catálogo del SAT con su descripción (sin el valor nulo de los opcionales).
        /// </summary>
        private static void Catalogo<T>(ImageComboBoxEdit combo) where T : struct
        {
            combo.Properties.Items.Clear();
            // Convert.ToInt32 reads the enum's number. Each item keeps the enum value itself, so
            // LlenarEmpleado can cast EditValue straight back.
            foreach (T valor in Enum.GetValues(typeof(T)))
                if (Convert.ToInt32(valor) >= 0)
                    combo.Properties.Items.Add(new ImageComboBoxItem(EnumUtils<T>.GetDescription(valor), valor, -1));
        }

        /// <summary>
        /// Regresa la ventana a la captura de un empleado nuevo, con los valores más comunes ya elegidos.
        /// </summary>
        private void Limpiar()
        {
            // A null selection makes the next save create a record instead of updating one.
            _empleadoSel = null;
            lcgEmpleado.Text = @"NUEVO EMPLEADO";
            sbGuardar.Text = @"F1 Guardar";
            // Removes any error mark left by ValidarForm.
            epEmpleados.Clear();
            foreach (var texto in new TextEdit[] { teNumEmpleado, teNombre, teRfc, teCurp, teNss, teCuentaBancaria, teCorreos, teTelefonos })
                texto.Text = string.Empty;
            cbDepartamento.Text = cbPuesto.Text = string.Empty;
            deFechaInicio.DateTime = DateTime.Today;
            icbTipoContrato.EditValue = c_TipoContrato.Item01;
            icbTipoRegimen.EditValue = c_TipoRegimen.Item02;
            icbTipoJornada.EditValue = c_TipoJornada.Item01;
            icbRiesgoPuesto.EditValue = c_RiesgoPuesto.Item1;
            icbPeriodicidadPago.EditValue = c_PeriodicidadPago.Item04;
            // State and bank start with nothing chosen. ValidarForm requires a state, so the user
            // must pick one, while the bank can stay empty.
            icbEstado.SelectedIndex = icbBanco.SelectedIndex = -1;
            seSalarioBase.Value = seSalarioDiarioIntegrado.Value = 0;
            teNumEmpleado.Focus();
        }

        /// <summary>
        /// Limpiar runs first so that a field this employee leaves empty keeps a blank default
        /// instead of the previous employee's value. The selection is set after it because Limpiar
        /// resets it to null.
        /// </summary>
        private void LlenarControles(NominaReceptor empleado)
        {
            Limpiar();
            _empleadoSel = empleado;
            lcgEmpleado.Text = @"MODIFICAR EMPLEADO";
            sbGuardar.Text = @"F1 Modificar";
            teNumEmpleado.Text = empleado.NumEmpleado;
            teNombre.Text = empleado.NombreRazonSocial;
            teRfc.Text = empleado.Rfc;
            teCurp.Text = empleado.Curp;
            teNss.Text = empleado.NumSeguridadSocial;
            // A default date means no start was recorded, so the today's date set by Limpiar
            // stays.
            if (empleado.FechaInicioRelLaboral != default(DateTime)) deFechaInicio.DateTime = empleado.FechaInicioRelLaboral;
            icbTipoContrato.EditValue = empleado.TipoContrato;
            icbTipoRegimen.EditValue = empleado.TipoRegimen;
            icbTipoJornada.EditValue = empleado.TipoJornada;
            icbRiesgoPuesto.EditValue = empleado.RiesgoPuesto;
            icbPeriodicidadPago.EditValue = empleado.PeriodicidadPago;
            icbEstado.EditValue = empleado.ClaveEntFed;
            // Without the Specified flag the bank combo stays unselected, and saving keeps the
            // bank unspecified.
            if (empleado.BancoSpecified) icbBanco.EditValue = empleado.Banco;
            cbDepartamento.Text = empleado.Departamento;
            cbPuesto.Text = empleado.Puesto;
            seSalarioBase.Value = empleado.SalarioBaseCotApor;
            seSalarioDiarioIntegrado.Value = empleado.SalarioDiarioIntegrado;
            teCuentaBancaria.Text = empleado.CuentaBancaria;
            teCorreos.Text = empleado.CorreosElectronicos;
            teTelefonos.Text = empleado.Telefonos;
        }

        /// <summary>
        /// Lo que la ventana pide antes de entregar el empleado a NominaReceptorBc, que revisa el resto.
        /// </summary>
        private bool ValidarForm()
        {
            // Stops at the first failure, so only one control is marked per attempt.
            epEmpleados.Clear();
            // Whitespace-only text counts as empty, matching the Trim applied when saving.
            var vacio = new TextEdit[] { teNumEmpleado, teNombre, teRfc }.FirstOrDefault(x => x.Text.Trim().Length == 0);
            if (vacio != null)
            {
                epEmpleados.SetError(vacio, "* Campo Requerido");
                vacio.Focus();
                return false;
            }
            // Journey type and job risk are not required here; LlenarEmpleado marks them
            // unspecified when nothing is chosen.
            var sinElegir = new ImageComboBoxEdit[] { icbTipoContrato, icbTipoRegimen, icbPeriodicidadPago, icbEstado }.FirstOrDefault(x => x.SelectedItem == null);
            if (sinElegir != null)
            {
                epEmpleados.SetError(sinElegir, "* Campo Requerido");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Names, RFC and CURP are stored in upper case, and all texts are trimmed. Optional SAT
        /// fields take their Specified flag from whether an item was chosen or, for the salaries,
        /// whether the value is above zero, so a salary of 0 goes as unspecified.
        /// </summary>
        private void LlenarEmpleado(NominaReceptor empleado)
        {
            empleado.NumEmpleado = teNumEmpleado.Text.Trim();
            empleado.NombreRazonSocial = teNombre.Text.Trim().ToUpper();
            empleado.Rfc = teRfc.Text.Trim().ToUpper();
            empleado.Curp = teCurp.Text.Trim().ToUpper();
            empleado.NumSeguridadSocial = teNss.Text.Trim();
            empleado.FechaInicioRelLaboral = deFechaInicio.DateTime.Date;
            // For the seniority below: a start date 10 days ago gives 10/7 = 1.43, truncated to 1,
            // so "P1W". A future start gives negative days, which are clamped to "P0W".
            empleado.FechaInicioRelLaboralSpecified = true;
            // Seniority is not stored: it is the whole weeks since the start of the labour relation.
            empleado.Antigüedad = "P" + Math.Max(0, (int)((DateTime.Today - empleado.FechaInicioRelLaboral).TotalDays / 7)) + "W";
            empleado.TipoContrato = (c_TipoContrato)icbTipoContrato.EditValue;
            empleado.TipoRegimen = (c_TipoRegimen)icbTipoRegimen.EditValue;
            empleado.TipoJornada = icbTipoJornada.SelectedItem != null ? (c_TipoJornada)icbTipoJornada.EditValue : c_TipoJornada._NULL_;
            empleado.TipoJornadaSpecified = icbTipoJornada.SelectedItem != null;
            empleado.RiesgoPuesto = icbRiesgoPuesto.SelectedItem != null ? (c_RiesgoPuesto)icbRiesgoPuesto.EditValue : c_RiesgoPuesto._NULL_;
            empleado.RiesgoPuestoSpecified = icbRiesgoPuesto.SelectedItem != null;
            empleado.PeriodicidadPago = (c_PeriodicidadPago)icbPeriodicidadPago.EditValue;
            empleado.ClaveEntFed = (c_Estado)icbEstado.EditValue;
            empleado.BancoSpecified = icbBanco.SelectedItem != null;
            // With no bank chosen, Banco keeps its old value, but the flag marks it unspecified.
            if (empleado.BancoSpecified) empleado.Banco = (c_Banco)icbBanco.EditValue;
            empleado.Departamento = cbDepartamento.Text.Trim();
            empleado.Puesto = cbPuesto.Text.Trim();
            empleado.SalarioBaseCotApor = seSalarioBase.Value;
            empleado.SalarioBaseCotAporSpecified = seSalarioBase.Value > 0;
            empleado.SalarioDiarioIntegrado = seSalarioDiarioIntegrado.Value;
            empleado.SalarioDiarioIntegradoSpecified = seSalarioDiarioIntegrado.Value > 0;
            empleado.CuentaBancaria = teCuentaBancaria.Text.Trim().Length > 0 ? teCuentaBancaria.Text.Trim() : null;
            empleado.CorreosElectronicos = teCorreos.Text.Trim();
            empleado.Telefonos = teTelefonos.Text.Trim();
            empleado.FechaModifico = DateTime.Now;
            // An Id of 0 means the entity was never saved, so only the first save sets the
            // registration date.
            if (empleado.IdNominaReceptor == 0) empleado.FechaRegistro = DateTime.Now;
        }

        /// <summary>
        /// Deja sin efecto en el contexto lo que no se guardó: el nuevo no queda pendiente de agregarse y el
        /// modificado vuelve a lo que tiene la base.
        /// </summary>
        private void Descartar(NominaReceptor empleado)
        {
            // An entity in any other state, such as Detached or Unchanged, is left as it is.
            var entrada = _bc.EntityContext.Entry(empleado);
            // Detaching keeps a rejected new employee from being inserted by a later SaveChanges
            // on this context. Reload overwrites a modified one with the database values, so its
            // grid row shows the stored data again.
            if (entrada.State == EntityState.Added) entrada.State = EntityState.Detached;
            else if (entrada.State == EntityState.Modified) entrada.Reload();
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Returns while a load runs, because the worker is replacing _bc and _empleados.
            if (_bc == null || workerEmpleados.IsBusy || !ValidarForm()) return;
            var nuevo = _empleadoSel == null;
            var empleado = nuevo ? new NominaReceptor() : _empleadoSel;
            LlenarEmpleado(empleado);
            var respuesta = nuevo ? _bc.ToSave(empleado) : _bc.ToUpdate(empleado);
            if (!respuesta.IsDone)
            {
                Descartar(empleado);
                XtraMessageBox.Show("No se pudo guardar el empleado:" + Environment.NewLine + respuesta.Message, "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An edited employee is already the object in the list, so only a new one needs adding
            // before the refresh.
            if (nuevo) _empleados.Add(empleado);
            gvEmpleados.RefreshData();
            // Newly typed departments and positions are offered in the combos without waiting for
            // a reload.
            AgregaCatalogo(_departamentos, empleado.Departamento, cbDepartamento);
            AgregaCatalogo(_puestos, empleado.Puesto, cbPuesto);
            XtraMessageBox.Show(nuevo ? "Empleado guardado correctamente" : "Empleado modificado correctamente", "Confirmación",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            Limpiar();
        }

        private void SbNuevoClick(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void GvEmpleadosDoubleClick(object sender, EventArgs e)
        {
            var empleado = gvEmpleados.GetFocusedRow() as NominaReceptor;
            // The row's own tracked entity becomes the selection, so the next save updates it in
            // place.
            if (empleado != null) LlenarControles(empleado);
        }

        private void SbEliminarClick(object sender, EventArgs e)
        {
            var empleado = gvEmpleados.GetFocusedRow() as NominaReceptor;
            if (empleado == null || _bc == null) return;
            if (XtraMessageBox.Show("¿DESEA ELIMINAR AL EMPLEADO: " + empleado.NumEmpleado + " " + empleado.NombreRazonSocial + "?", "Confirmación",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The employee is only flagged: his stamped receipts keep pointing to him.
            empleado.IsEliminado = true;
            empleado.FechaModifico = DateTime.Now;
            // Goes through ToUpdate, so the row stays in the database with the flag set.
            var respuesta = _bc.ToUpdate(empleado);
            if (!respuesta.IsDone)
            {
                // Reload clears the flag again, so the employee remains listed.
                Descartar(empleado);
                XtraMessageBox.Show("No se pudo eliminar el empleado:" + Environment.NewLine + respuesta.Message, "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _empleados.Remove(empleado);
            gvEmpleados.RefreshData();
            // If the deleted employee was open for editing, the form is cleared so that the next
            // save does not modify it.
            if (_empleadoSel == empleado) Limpiar();
            XtraMessageBox.Show("Empleado eliminado correctamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            IniciarWorkerEmpleados();
        }

        /// <summary>
        /// La terminal de nómina (TPVTelvovia), que crea el adaptador de la integración de nómina: en ella se registran y
        /// buscan los empleados y se hacen y timbran sus recibos.
        /// </summary>
        private void SbTerminalClick(object sender, EventArgs e)
        {
            // Each click creates a new adapter and shows its terminal as a child of this window's
            // MDI parent.
            var terminal = new eEmpresaPyME.utils.EempresaIntegrationNominaAdapter(true, false).TpnCfdi;
            terminal.MdiParent = MdiParent;
            terminal.Show();
        }

        /// <summary>
        /// Acts only while KeyPreview is on; Deshabilitar turns it off during a load. The handlers
        /// receive null arguments, which they never read.
        /// </summary>
        private void EmpleadosN12KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) SbGuardarClick(null, null);
            if (e.KeyCode == Keys.F5) SbRecargarClick(null, null);
        }

        /// <summary>
        /// Empty and repeated values are ignored. The comparison is case-sensitive, so "Ventas" and
        /// "VENTAS" become two entries.
        /// </summary>
        private static void AgregaCatalogo(List<string> catalogo, string valor, ComboBoxEdit combo)
        {
            if (string.IsNullOrEmpty(valor) || catalogo.Contains(valor)) return;
            catalogo.Add(valor);
            combo.Properties.Items.Add(valor);
        }

        #region Metodos del Worker de Empleados

        /// <summary>
        /// Undoes Deshabilitar. It is called on completion whether the load failed or not.
        /// </summary>
        private void Habilitar()
        {
            lcgEmpleado.Enabled = true;
            sbEliminar.Enabled = sbRecargar.Enabled = gcEmpleados.Enabled = true;
            lciMpbCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Locks editing, the grid, delete, reload and the shortcuts while the context and lists
        /// are being replaced, and shows the progress item.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            lciMpbCarga.Visibility = LayoutVisibility.Always;
            sbEliminar.Enabled = sbRecargar.Enabled = gcEmpleados.Enabled = false;
            lcgEmpleado.Enabled = false;
        }

        /// <summary>
        /// A request made during a load is ignored rather than queued. The error flag is reset
        /// before each run.
        /// </summary>
        private void IniciarWorkerEmpleados()
        {
            if (workerEmpleados.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerEmpleados.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread, so the progress text goes through Invoke. Results are built in
        /// locals and assigned to the list fields only at the end, so a failure part way through
        /// leaves the old lists in place.
        /// </summary>
        private void WorkerEmpleadosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                mpbCarga.Invoke(new Action(() => mpbCarga.Text = @"Cargando empleados..."));
                // A new context each load, so the list shows what the database holds now.
                if (_bc != null) _bc.Dispose();
                _bc = new NominaReceptorBc();
                var empleados = new List<NominaReceptor>();
                // Every batch passed to the callback is appended, and the break and total
                // arguments are left untouched, so all rows are read. The filter keeps the rows
                // not flagged as deleted.
                _bc.ToSelectAll(delegate(float porcentaje, IEnumerable<NominaReceptor> fuente, ref bool romper, ref int total)
                {
                    empleados.AddRange(fuente);
                }, x => !x.IsEliminado);
                // Departments and positions: those of the payroll settings and those the employees already have.
                var departamentos = new DepartamentoBc(_bc.EntityContext).ToSelectAllList(x => x.IdDepartamento, x => !x.IsEliminado).Select(x => x.Nombre)
                    .Concat(_bc.GetDepartamentos() ?? new List<string>());
                var puestos = new PuestoBc(_bc.EntityContext).ToSelectAllList(x => x.IdPuesto, x => !x.IsEliminado).Select(x => x.Descripcion)
                    .Concat(_bc.GetPuestos() ?? new List<string>());
                _empleados = empleados.OrderBy(x => x.NumEmpleado).ToList();
                // Example: "Ventas" from settings plus "Ventas", "" and "Almacén" from employees
                // give "Almacén", "Ventas".
                _departamentos = departamentos.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();
                _puestos = puestos.Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();
            }
            catch (Exception ex)
            {
                // Tells the completion handler to skip binding.
                _errorworker = true;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void WorkerEmpleadosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (_errorworker) return;
            // The list object itself is bound, so this form's later Add and Remove calls change
            // the grid's source and show after RefreshData.
            gcEmpleados.DataSource = _empleados;
            gvEmpleados.RefreshData();
            cbDepartamento.Properties.Items.Clear();
            cbDepartamento.Properties.Items.AddRange(_departamentos);
            cbPuesto.Properties.Items.Clear();
            cbPuesto.Properties.Items.AddRange(_puestos);
            // An employee open for editing belonged to the old context, so the form returns to a
            // new capture.
            Limpiar();
        }

        private void EmpleadosN12FormClosing(object sender, FormClosingEventArgs e)
        {
            // A load still running keeps the window open until it ends, as it uses the context that closing frees.
            if (workerEmpleados.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            // With _bc set to null, save and delete return early if an event still arrives.
            if (_bc != null) _bc.Dispose();
            _bc = null;
        }

        #endregion
    }
}
