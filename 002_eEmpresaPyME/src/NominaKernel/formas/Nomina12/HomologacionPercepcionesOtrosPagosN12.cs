/*
 * Converts the old payroll's "other" perceptions (type 16, not yet flagged as converted) into
 * records of the new SAT catalogs, then migrates the old employees. Two data paths work side by
 * side: an XPO UnitOfWork reads and flags the old PercepcionDeduccion rows, and an EntityContext
 * feeds the business classes that save the new records, count what is pending and run the
 * migration. The grid is bound to an in-memory list of pending rows that shrinks as each row is
 * saved and flagged. Migration is refused until that list is empty and runs on a background
 * worker. Closing waits for the worker before releasing both connections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eEmpresaPyME.entities.orm.empresarial;
using NominaKernel.entities.orm;
using pymeClient.Bc;
using pymeClient.Bc.Nomina12;
using pymeClient.entities.Context;
using pymeClient.utils;
using Schemas.CFDI.Version12;

namespace NominaKernel.formas.Nomina12
{
    /// <summary>
    /// Paso de la nómina 1.1 (la de la terminal) a la 1.2 antes de abrir sus empleados. Primero la homologación de las
    /// percepciones "Otros" (tipo 16), que el catálogo de la nómina 1.2 ya no tiene: cada una se guarda con su clave
    /// y concepto como la percepción o el otro pago del SAT que el usuario elige (PercepcionBc, OtroPagoBc) y queda
    /// marcada como homologada; después la migración de los empleados (NominaReceptorBc.MigrarEmpleadosDeNomina11).
    /// </summary>
    public partial class HomologacionPercepcionesOtrosPagosN12 : XtraForm
    {
        /// <summary>
        /// Item values of the target-catalog combo; TipoElegido returns one of these, or 0 when
        /// nothing is selected.
        /// </summary>
        private const int TipoPercepcion = 1;
        private const int TipoOtroPago = 2;

        /// <summary>
        /// Opened by Conecta, and reopened there whenever it is missing or disconnected;
        /// disconnected on close.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Created on load and disposed on close; shared by the save, count and migration calls,
        /// including the one on the worker thread.
        /// </summary>
        private EntityContext _context;
        /// <summary>
        /// Rows still shown in the grid. SbMigrarClick checks its count, so a row leaves it only
        /// after that row's flag has been committed.
        /// </summary>
        private List<PercepcionHomologar> _pendientes;
        /// <summary>
        /// Written on the worker thread and read in RunWorkerCompleted.
        /// </summary>
        private CodeBussinessResponse _migracion;

        public HomologacionPercepcionesOtrosPagosN12()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lleva las tablas de la nómina 1.1 a lo que la homologación y la migración leen (el empleado migrado y la
        /// percepción homologada). La ventana principal lo llama antes de mostrarla.
        /// </summary>
        public void ActualizaSchemaNomina11()
        {
            // The schema update needs an open session; if the load later finds this session still
            // connected, it reuses it.
            Conecta();
            _session.UpdateSchema(typeof(Persona), typeof(Empleado), typeof(Direccion), typeof(Departamento), typeof(Puesto),
                typeof(PeriodicidadPago), typeof(PercepcionDeduccion), typeof(EmpleadoPercepcionDeduccion));
        }

        private void Conecta()
        {
            // Reconnects only when needed, so the schema update and the load can share one
            // session.
            if (_session == null || !_session.IsConnected) _session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
        }

        private void HomologacionLoad(object sender, EventArgs e)
        {
            Conecta();
            _context = new EntityContext(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL());
            icbTipoHomologado.Properties.Items.Add(new ImageComboBoxItem("Percepción", TipoPercepcion, -1));
            icbTipoHomologado.Properties.Items.Add(new ImageComboBoxItem("Otro pago", TipoOtroPago, -1));
            // The first ToList runs the filter in the database; the projection into
            // PercepcionHomologar then runs in memory on the fetched rows.
            _pendientes = new XPQuery<PercepcionDeduccion>(_session)
                .Where(x => x.IsPercepcion && x.TipoPercepcionDeduccion == 16 && !x.EstaHomologadoNomina12).ToList()
                .Select(x => new PercepcionHomologar { OldIdNomina11 = x.IdPercepcionDeduccion, Clave = x.Clave, Concepto = x.Descripcion })
                .ToList();
            gcPercepciones.DataSource = _pendientes;
            // Preselects the other-payment catalog; this is set only after both items exist, so
            // the value matches an item.
            icbTipoHomologado.EditValue = TipoOtroPago;
            MuestraPendientes();
        }

        private void MuestraPendientes()
        {
            // The totals come from NominaReceptorBc over the shared context, so they reflect what
            // is saved, not the grid list.
            var bc = new NominaReceptorBc(_context);
            lblPendientes.Text = string.Format("Percepciones por homologar: {0}    Empleados de la nómina 1.1 por migrar: {1}",
                bc.TotalPercepcionesOtrosPagosHomologar(), bc.TotalEmpleadosHomologar());
        }

        /// <summary>
        /// El catálogo del SAT al que se homologa: percepciones u otros pagos.
        /// </summary>
        private void IcbTipoHomologadoSelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means switching catalogs never mixes values of both enums.
            icbTipoSat.Properties.Items.Clear();
            // When nothing is selected TipoElegido returns 0, neither branch runs and the SAT
            // combo stays empty.
            if (TipoElegido() == TipoPercepcion) Catalogo<c_TipoPercepcion>();
            else if (TipoElegido() == TipoOtroPago) Catalogo<c_TipoOtroPago>();
        }

        private int TipoElegido()
        {
            // With an item selected, EditValue holds one of the two boxed int constants added on
            // load.
            return icbTipoHomologado.SelectedItem == null ? 0 : (int)icbTipoHomologado.EditValue;
        }

        /// <summary>
        /// Adds one item per enum value, captioned with its description and carrying the enum value
        /// itself, so EditValue can be cast back to the enum when saving.
        /// </summary>
        private void Catalogo<T>() where T : struct
        {
            foreach (T valor in Enum.GetValues(typeof(T)))
                icbTipoSat.Properties.Items.Add(new ImageComboBoxItem(EnumUtils<T>.GetDescription(valor), valor, -1));
        }

        private static string Corta(string texto)
        {
            // Keeps only the first 100 characters; null and shorter text pass through unchanged.
            // For example, a 130-character concept keeps characters 0–99.
            return texto != null && texto.Length > 100 ? texto.Substring(0, 100) : texto;
        }

        private void SbHomologarClick(object sender, EventArgs e)
        {
            var fila = gvPercepciones.GetFocusedRow() as PercepcionHomologar;
            if (fila == null) return;
            if (icbTipoSat.SelectedItem == null)
            {
                XtraMessageBox.Show("Seleccione el tipo del SAT al que se homologa la percepción " + fila.Clave + ".", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CodeBussinessResponse respuesta;
            // The target catalog decides the record type: any choice other than percepción is
            // saved as an other payment.
            if (TipoElegido() == TipoPercepcion)
            {
                // Clave and concept come from the old row, and OldIdNomina11 links the new record
                // back to it.
                var percepcion = new Percepcion
                {
                    TipoPercepcion = (c_TipoPercepcion)icbTipoSat.EditValue, Clave = fila.Clave, Concepto = Corta(fila.Concepto),
                    OldIdNomina11 = fila.OldIdNomina11, FechaRegistro = DateTime.Now, FechaModifico = DateTime.Now
                };
                // Read only after the initializer has set the SAT type, then cut to 100 characters
                // like the concept.
                percepcion.ConceptoSat = Corta(percepcion.GetConceptoFromTipoPercepcion);
                respuesta = new PercepcionBc(_context).ToSave(percepcion);
            }
            else
            {
                var otroPago = new OtroPago
                {
                    TipoOtroPago = (c_TipoOtroPago)icbTipoSat.EditValue, Clave = fila.Clave, Concepto = Corta(fila.Concepto),
                    OldIdNomina11 = fila.OldIdNomina11, FechaRegistro = DateTime.Now, FechaModifico = DateTime.Now
                };
                otroPago.ConceptoSat = Corta(otroPago.GetConceptoFromTipoOtroPago);
                respuesta = new OtroPagoBc(_context).ToSave(otroPago);
            }
            // After a failed save the old row stays unflagged and in the list, so it can be
            // retried.
            if (!respuesta.IsDone)
            {
                XtraMessageBox.Show("No se pudo homologar la percepción " + fila.Clave + ":" + Environment.NewLine + respuesta.Message, "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The old row is flagged only after the new record has saved; the flag keeps the row
            // out of the load query next time.
            var concepto = _session.GetObjectByKey<PercepcionDeduccion>(fila.OldIdNomina11);
            concepto.EstaHomologadoNomina12 = true;
            _session.CommitChanges();
            // Removing the row from the bound list and refreshing the view updates the grid
            // without requerying.
            _pendientes.Remove(fila);
            gvPercepciones.RefreshData();
            // Clears the SAT choice, so the selection check above makes the next row need its own
            // choice.
            icbTipoSat.SelectedIndex = -1;
            MuestraPendientes();
            if (_pendientes.Count == 0)
                XtraMessageBox.Show("Las percepciones quedaron homologadas al catálogo de la nómina 1.2.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SbMigrarClick(object sender, EventArgs e)
        {
            if (workerMigracion.IsBusy) return;
            // The check uses this window's list, not the database count shown in the label.
            if (_pendientes.Count > 0)
            {
                XtraMessageBox.Show("Homologue primero las percepciones pendientes.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The buttons stay disabled until RunWorkerCompleted, so no conversion or close button
            // runs during the migration.
            sbMigrar.Enabled = sbHomologar.Enabled = sbCerrar.Enabled = false;
            UseWaitCursor = true;
            workerMigracion.RunWorkerAsync();
        }

        private void WorkerMigracionDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. Each progress text reaches the label through Invoke,
            // which runs the update on the UI thread and blocks the worker until it is done.
            _migracion = new NominaReceptorBc(_context).MigrarEmpleadosDeNomina11(avance => lblPendientes.Invoke(new Action(() => lblPendientes.Text = avance)));
        }

        private void WorkerMigracionRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; it re-enables the buttons and reloads both counts from the
            // database before reporting the result.
            sbMigrar.Enabled = sbHomologar.Enabled = sbCerrar.Enabled = true;
            UseWaitCursor = false;
            MuestraPendientes();
            if (_migracion.IsDone)
                XtraMessageBox.Show("Los empleados de la nómina 1.1 quedaron migrados a la nómina 1.2.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                XtraMessageBox.Show("No se pudo migrar los empleados:" + Environment.NewLine + _migracion.Message, "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void SbCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void HomologacionFormClosing(object sender, FormClosingEventArgs e)
        {
            // The migration uses the context that closing frees: the window waits for it.
            if (workerMigracion.IsBusy)
            {
                // Cancelling keeps the window open; the user must close it again once the
                // migration ends.
                e.Cancel = true;
                return;
            }
            // Set to null so that no later handler reuses the disposed context.
            if (_context != null) _context.Dispose();
            _context = null;
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }
    }
}
