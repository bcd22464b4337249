/*
 * Loads the company's non-deleted departments and positions on a background worker, binds them to
 * two grids and enables their groups only if loading succeeded. The add handlers check the text
 * box against the loaded list, save a new entity through its Bc and append it to the bound list.
 * The delete handlers share Elimina, which flags the focused row as eliminated and updates it.
 * Both Bc instances live from the worker run until OnClosing disposes them, and every button
 * returns early while they are null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using pymeClient.Bc;
using pymeClient.Bc.Nomina;
using pymeClient.entities.orm.empresarial.Nomina;
using pymeClientPerformance.utilsStandalone;

namespace NominaKernel.formas.Configuracion
{
    /// <summary>
    /// Configuración de la nómina en la ventana de configuración: los departamentos y puestos de la empresa
    /// (DepartamentoBc, PuestoBc), que la ventana de empleados ofrece al capturar uno. Se agregan y se eliminan aquí.
    /// </summary>
    public partial class NomConfiguracion : XtraUserControl
    {
        /// <summary>
        /// Created on the worker thread and then used by button handlers on the UI thread; null
        /// before loading and after OnClosing, which the handlers check.
        /// </summary>
        private DepartamentoBc _departamentoBc;
        private PuestoBc _puestoBc;
        private List<NomDepartamento> _departamentos;
        private List<NomPuesto> _puestos;
        /// <summary>
        /// Set by the worker when loading throws, so completion leaves the grids unbound and the
        /// groups disabled.
        /// </summary>
        private bool _errorworker;

        public NomConfiguracion()
        {
            InitializeComponent();
        }

        private void NomConfiguracionLoad(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // Both groups stay disabled until the catalogs are bound, and stay disabled if loading
            // fails.
            lcgDepartamentos.Enabled = lcgPuestos.Enabled = false;
            _errorworker = false;
            workerCatalogos.RunWorkerAsync();
        }

        private void WorkerCatalogosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _departamentoBc = new DepartamentoBc();
                _puestoBc = new PuestoBc();
                // Only rows not flagged IsEliminado are read, so items deleted here do not come
                // back on the next load.
                _departamentos = _departamentoBc.ToSelectAllList(x => x.IdDepartamento, x => !x.IsEliminado);
                _puestos = _puestoBc.ToSelectAllList(x => x.IdPuesto, x => !x.IsEliminado);
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void WorkerCatalogosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker) return;
            gcDepartamentos.DataSource = _departamentos;
            gcPuestos.DataSource = _puestos;
            lcgDepartamentos.Enabled = lcgPuestos.Enabled = true;
        }

        /// <summary>
        /// Guarda el elemento nuevo con su Bc; si lo rechaza lo dice y regresa false.
        /// </summary>
        private static bool Guarda(CodeBussinessResponse respuesta, string que)
        {
            // Success is judged only by IsDone; otherwise the Bc's Message is shown after what was
            // being saved, e.g. "No se pudo guardar el puesto:".
            if (respuesta.IsDone) return true;
            XtraMessageBox.Show("No se pudo guardar " + que + ":" + Environment.NewLine + respuesta.Message, "Advertencia",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// True si el texto falta o ya está en la lista; lo marca en el control.
        /// </summary>
        private bool FaltaORepetido(TextEdit control, IEnumerable<string> existentes)
        {
            // The error provider is shared by all fields, so this also drops a mark left on
            // another field by an earlier attempt.
            epNomConfiguracion.Clear();
            var texto = control.Text.Trim();
            // The text is trimmed and compared case-insensitively, so " ventas " counts as
            // existing when "VENTAS" is listed; a valid text returns false without moving focus.
            if (texto.Length == 0) epNomConfiguracion.SetError(control, "* Campo Requerido");
            else if (existentes.Any(x => string.Equals(x, texto, StringComparison.OrdinalIgnoreCase))) epNomConfiguracion.SetError(control, "Ya existe");
            else return false;
            control.Focus();
            return true;
        }

        private void SbAgregarDepartamentoClick(object sender, EventArgs e)
        {
            // Duplicates are checked against the names loaded or added in this session, not
            // against the database.
            if (_departamentoBc == null || FaltaORepetido(teDepartamento, _departamentos.Select(x => x.Nombre))) return;
            // Stored trimmed and uppercased, with both timestamps set to the current time.
            var departamento = new NomDepartamento { Nombre = teDepartamento.Text.Trim().ToUpper(), FechaRegistro = DateTime.Now, FechaModifico = DateTime.Now };
            if (!Guarda(_departamentoBc.ToSave(departamento), "el departamento")) return;
            // Appended only after the Bc reports success; the grid is refreshed by hand because a
            // List<T> raises no change notifications.
            _departamentos.Add(departamento);
            gvDepartamentos.RefreshData();
            teDepartamento.Text = string.Empty;
        }

        private void SbAgregarPuestoClick(object sender, EventArgs e)
        {
            if (_puestoBc == null || FaltaORepetido(tePuesto, _puestos.Select(x => x.Descripcion))) return;
            // The category is checked only after the description passes, so at most one error mark
            // shows at a time.
            if (teCategoria.Text.Trim().Length == 0)
            {
                epNomConfiguracion.SetError(teCategoria, "* Campo Requerido");
                teCategoria.Focus();
                return;
            }
            var puesto = new NomPuesto
            {
                Descripcion = tePuesto.Text.Trim().ToUpper(), Categoria = teCategoria.Text.Trim().ToUpper(),
                FechaRegistro = DateTime.Now, FechaModifico = DateTime.Now
            };
            if (!Guarda(_puestoBc.ToSave(puesto), "el puesto")) return;
            _puestos.Add(puesto);
            gvPuestos.RefreshData();
            tePuesto.Text = teCategoria.Text = string.Empty;
        }

        /// <summary>
        /// Marca como eliminado lo elegido en la rejilla, tras confirmarlo, y lo quita de la lista.
        /// </summary>
        private void Elimina<T>(DevExpress.XtraGrid.Views.Grid.GridView vista, List<T> lista, Func<T, string> nombre,
            Func<T, CodeBussinessResponse> actualiza, Action<T> marca) where T : class
        {
            var elegido = vista.GetFocusedRow() as T;
            if (elegido == null) return;
            if (XtraMessageBox.Show("¿DESEA ELIMINAR " + nombre(elegido) + "?", "Confirmación", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No) return;
            // The flags are set before the update so ToUpdate receives the object already marked;
            // the row leaves the list only when the response reports IsDone.
            marca(elegido);
            if (!Guarda(actualiza(elegido), nombre(elegido))) return;
            lista.Remove(elegido);
            vista.RefreshData();
        }

        private void SbEliminarDepartamentoClick(object sender, EventArgs e)
        {
            if (_departamentoBc == null) return;
            Elimina(gvDepartamentos, _departamentos, x => "EL DEPARTAMENTO " + x.Nombre, _departamentoBc.ToUpdate,
                x => { x.IsEliminado = true; x.FechaModifico = DateTime.Now; });
        }

        private void SbEliminarPuestoClick(object sender, EventArgs e)
        {
            if (_puestoBc == null) return;
            Elimina(gvPuestos, _puestos, x => "EL PUESTO " + x.Descripcion, _puestoBc.ToUpdate,
                x => { x.IsEliminado = true; x.FechaModifico = DateTime.Now; });
        }

        /// <summary>
        /// La ventana que la contiene se está cerrando: libera sus contextos de datos (una carga en curso termina
        /// antes).
        /// </summary>
        public void OnClosing()
        {
            // The worker's completion is posted to the UI thread, so messages are pumped while
            // waiting; a blocking wait would never see IsBusy clear.
            while (workerCatalogos.IsBusy)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Disposed only after the worker has ended, so loading never uses a disposed Bc;
            // nulling them makes later clicks return early.
            if (_departamentoBc != null) _departamentoBc.Dispose();
            if (_puestoBc != null) _puestoBc.Dispose();
            _departamentoBc = null;
            _puestoBc = null;
        }
    }
}
