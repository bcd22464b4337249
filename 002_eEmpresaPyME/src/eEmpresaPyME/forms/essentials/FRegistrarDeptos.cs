/*
 * Lists, creates, edits and deletes department/category records through a grid and a code/name
 * entry panel above it. On load, a background worker fetches every category, reconnecting the
 * session if needed, and binds the list to the grid. Saving runs a second worker that inserts when
 * no row was picked for editing and updates when one was picked by double-click or the Editar
 * button. Both workers put the form in a waiting state while they run, and a successful save
 * clears the panel and reloads the list. Deletion runs on the UI thread and may ask another user
 * to authorize it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials {
    public partial class FRegistrarDeptos : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Unit of work shared by the load worker, the save worker and deletion; the load worker
        /// replaces it with a new connection when it is null or no longer connected.
        /// </summary>
        private UnitOfWork _session;
        private UsuarioXpo _usuario;
        /// <summary>
        /// Passed as the authorizing user to updates, while _usuario is recorded on inserts,
        /// updates and deletions.
        /// </summary>
        private UsuarioXpo _usuarioAutorizo;
        /// <summary>
        /// Row currently being edited; null means the next save inserts a new record.
        /// SeleccionarCategoria sets it and Limpiar clears it.
        /// </summary>
        private CategoriaXpo _categoriaSeleccionada;
        /// <summary>
        /// Lista de los departamentos registradas en el sistema
        /// </summary>
        public List<CategoriaXpo> ListaCategorias { get; set; }
        /// <summary>
        /// Only stores its arguments; nothing is loaded until the form's Load event starts the list
        /// worker.
        /// </summary>
        public FRegistrarDeptos(UnitOfWork session, UsuarioXpo usuario, UsuarioXpo usuarioAutoriza)
        {
            InitializeComponent();
            _session = session;
            _usuario = usuario;
            _usuarioAutorizo = usuarioAutoriza;
        }

        /// <summary>
        /// Valida los datos Obligatorios antes de hacer el guardado
        /// </summary>
        /// <returns></returns>
        private bool Valida() {
            // The name is checked before the code, so when both are empty only the name message
            // appears and focus goes to the name box.
            if (teNombre.Text.Trim().Equals(String.Empty)) {
                XtraMessageBox.Show("Debe escribir un nombre para el Departamento/Categoria.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teNombre.Focus();
                return false;
            }
            if (teCodigo.Text.Trim().Equals(String.Empty)) {
                XtraMessageBox.Show("Debe escribir un código para el Departamento/Categoria.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCodigo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also reached through F1 from FRegistrarDeptosKeyDown, which passes null for both
        /// arguments.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e) {
            if (!Valida())
                return;
            IniciaWorkerGuardar();
        }

        /// <summary>
        /// Limpia el formulario (o deja en blanco para nuevo registro
        /// </summary>
        private void Limpiar() {
            teCodigo.Text = String.Empty;
            teNombre.Text = String.Empty;
            lcgCategoria.Text = "Nueva Categoría/Departamento";
            // Clearing the selected row switches the next save back to inserting.
            _categoriaSeleccionada = null;
            teCodigo.Focus();
        }

        /// <summary>
        /// Habilita el formulario
        /// </summary>
        private void Habilitar()
        {
            gridDeptos.Enabled = true;
            sbGuardar.Enabled = true;
            UseWaitCursor = false;
            // Restoring KeyPreview lets F1 reach the form's KeyDown handler again.
            KeyPreview = true;
        }

        /// <summary>
        /// Deshabilita el formulario poniéndolo en modo de espera
        /// </summary>
        private void Deshabilitar()
        {
            // With KeyPreview off, F1 can no longer start another save while a worker runs; the
            // text boxes and Cancelar stay enabled.
            KeyPreview = false;
            gridDeptos.Enabled = false;
            sbGuardar.Enabled = false;
            UseWaitCursor = true;
        }
        /// <summary>
        /// Inicia la carga de los departamentos registrados en el sistema
        /// </summary>
        private void IniciaWorkerCategorias()
        {
            // RunWorkerAsync throws when the worker is already busy, so a second request during a
            // load is ignored instead.
            if (workerCategorias.IsBusy)
                return;
            Deshabilitar();
            workerCategorias.RunWorkerAsync();
        }

        /// <summary>
        /// Carga los departamentos registrados en el sistema
        /// </summary>
        private void WorkerCategoriasDoWork(object sender,
            DoWorkEventArgs e)
        {
            try
            {
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
                // Replaces the whole list; the completion handler binds it to the grid on the UI
                // thread.
                ListaCategorias = new CategoriaManagementXpo(_session).ToSelectAllXpo();
                _usuario.ReloadF();
                _usuarioAutorizo.ReloadF();
            }
            catch (Exception ex)
            {
                // The exception is handled here, so the completion handler sees no error in
                // e.Error and still binds whatever ListaCategorias holds.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurio un problema al carga los registros. Detalles:" + Environment.NewLine + ex.Message, "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalizaWorkers();
            }
        }
        /// <summary>
        /// Muestra la lista de los departamentos registrados en el sistema
        /// </summary>
        private void WorkerCategoriasRunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            // Re-enables the form before checking the result, so it never stays in the waiting
            // state after a cancelled or failed load.
            Habilitar();
            if (e.Cancelled || (e.Error != null))
                return;
            gridDeptos.DataSource = ListaCategorias;
            gvDeptos.RefreshData();
            teCodigo.Focus();
        }

        /// <summary>
        /// Hace post la cancelación de los workers activos que se encuentren como WorkerSupportsCancellation = true
        /// </summary>
        private void FinalizaWorkers()
        {
            // Called on form closing and from both DoWork catch blocks; CancelAsync only sets
            // CancellationPending on a worker that is running.
            if (workerCategorias != null && workerCategorias.IsBusy)
                workerCategorias.CancelAsync();
            if (workerGuardar != null && workerGuardar.IsBusy)
                workerGuardar.CancelAsync();
        }

        private void RibeNombreEditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acciones sobre el control que contiene los botones
        /// </summary>
        private void RibeEliminarButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both grid buttons act on the focused row; they are told apart by caption,
            // upper-cased so that "Editar" and "Eliminar" match the case labels.
            var categoria = gvDeptos.GetFocusedRow() as CategoriaXpo;
            if (categoria == null)
                return;
            // Reloads the row so the IsEliminada check sees the stored state rather than the copy
            // held by the grid.
            categoria.Reload();
            CategoriaManagementXpo dao = new CategoriaManagementXpo(_session);
            switch (e.Button.Caption.ToUpper())
            {
                case "ELIMINAR":
                    if (categoria.IsEliminada)
                    {
                        XtraMessageBox.Show(
                            "Esta Departamento/Categoria ya fue eliminada.",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (XtraMessageBox.Show("Desea eliminar el Departamento/Categoria: \"" + categoria + "'",
                                            "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                                                    DialogResult.Yes)
                        return;
                    // Checked after the user confirms; a category still used by a product, service
                    // or composite product is never deleted.
                    if (dao.CategoriaEnUso(categoria.IdCategoria))
                    {
                        XtraMessageBox.Show(
                            "Esta categoría no puede ser eliminada ya que se encuentra en uso por algun Producto/Servicio/Producto compuesto.",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The authorizing user defaults to the current user and is replaced by the
                    // user returned from FAutoriza when the profile lacks the permission key.
                    UsuarioXpo usuario = _usuario;

                    //Si no tiene el permiso de eliminar el departamento/categoría , pide autorizacion
                    if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-10")))
                    {
                        FAutoriza fAutoriza = new FAutoriza(_session, "CATALOGOS-02-06-10") { TituloVentana = "Autoriza eliminar" };
                        fAutoriza.ShowDialog();
                        if (!fAutoriza.Autorizo)
                            return;
                        usuario = fAutoriza.UsuAutorizo;
                    }
                    // Both the acting user and the authorizer are passed; they are the same object
                    // when no authorization was requested.
                    bool guardo = dao.EliminarCategoria(categoria, _usuario, usuario);
                    if (guardo)
                    {
                        XtraMessageBox.Show(
                            "Departamento/Categoría modificada correctamente.", "Notificación", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // se remueve de la lista
                        if (ListaCategorias == null)
                            ListaCategorias = new List<CategoriaXpo>();
                        // Removes the row from the in-memory list instead of reloading all
                        // categories, then rebinds and refreshes so the grid drops it.
                        ListaCategorias.Remove(categoria);
                        gridDeptos.DataSource = ListaCategorias;
                        gvDeptos.RefreshData();
                    }
                    else
                    {
                        XtraMessageBox.Show("No se pudo guardar intente más tarde.", "Notificación",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                    }
                    break;
                case "EDITAR":
                    SeleccionarCategoria();
                    break;
            }

        }

        /// <summary>
        /// Starts the list load; the grid and the save button stay disabled until the worker
        /// completes.
        /// </summary>
        private void FRegistrarDeptosLoad(object sender, EventArgs e)
        {
            IniciaWorkerCategorias();
        }

        /// <summary>
        /// Asks any running worker to cancel before the form closes.
        /// </summary>
        private void FRegistrarDeptosFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        private void FRegistrarDeptosKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                SbGuardarClick(null, null);
        }

        /// <summary>
        /// Enter moves from code to name, and from name to the save button, giving a keyboard-only
        /// entry path.
        /// </summary>
        private void teCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            teNombre.Focus();
            teNombre.SelectAll();
        }

        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            sbGuardar.Focus();
        }

        private void gridDeptos_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarCategoria();
        }

        /// <summary>
        /// Asigna la categoria al campo para poder editar la categoría
        /// </summary>
        private void SeleccionarCategoria()
        {
            // Shared by the grid double-click and the Editar button; with no focused row nothing
            // changes.
            var categoria = gvDeptos.GetFocusedRow() as CategoriaXpo;
            if (categoria == null)
                return;
            // Limpiar runs first, clearing the previous selection and title, before the panel is
            // filled with the reloaded row.
            Limpiar();
            categoria.Reload();
            _categoriaSeleccionada = categoria;
            lcgCategoria.Text = "Editar Categoría/Departamento";
            teCodigo.Text = _categoriaSeleccionada.Codigo;
            teNombre.Text = _categoriaSeleccionada.Nombre;
            teCodigo.Focus();
            teCodigo.SelectAll();
        }
        /// <summary>
        /// Verifica si el worker de guardado esta en ejecución para terminar primero el anterior antes de hacer uno nuevo
        /// </summary>
        private void IniciaWorkerGuardar() {
            // Same guard as the list worker: a save requested while one is running is ignored.
            if (workerGuardar.IsBusy)
                return;
            Deshabilitar();
            workerGuardar.RunWorkerAsync();
        }

        /// <summary>
        /// Hace el guardado de la Departamento/Categoría
        /// </summary>
        private void workerGuardar_DoWork(object sender,
            DoWorkEventArgs e) {
            try {
                CategoriaManagementXpo dao = new CategoriaManagementXpo(_session);
                // Reset before every attempt, so an early return on a duplicate code or an
                // exception leaves it false and the completion handler neither clears the panel
                // nor reloads the list.
                _guardo = false;
                if (_categoriaSeleccionada == null) {
                    // The second argument is 0L when inserting; a non-null result is treated as
                    // the code already being used by another record.
                    if (dao.ToSelectByCodigo(teCodigo.Text.Trim(), 0L) != null) {
                        XtraMessageBox.Show(
                            "Este código ya ha sido utilizado para otro Departemento/Categoría.",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // DoWork runs on a pool thread, so moving focus back to the code box is
                        // marshalled to the UI thread through Invoke.
                        teCodigo.Invoke(new Action(() => {
                            teCodigo.Focus();
                            teCodigo.SelectAll();
                        }));
                        return;
                    }
                    _guardo = dao.ToSaveXpo(teCodigo.Text.Trim(), teNombre.Text.Trim(), _usuario);
                    if (_guardo) {
                        XtraMessageBox.Show("Departamento/Categoría almacenada correctamente.", "Notificación", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                        XtraMessageBox.Show("No se pudo guardar intente más tarde.", "Notificación", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                else {
                    // When updating, the edited row's IdCategoria is passed, so a non-null result
                    // is treated as the code belonging to a different record.
                    if (dao.ToSelectByCodigo(teCodigo.Text.Trim(), _categoriaSeleccionada.IdCategoria) != null) {
                        XtraMessageBox.Show(
                            "Este código ya ha sido utilizado para otro Departemento/Categoría.",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        teCodigo.Invoke(new Action(() => {
                            teCodigo.Focus();
                            teCodigo.SelectAll();
                        }));
                        return;
                    }
                    // Updates pass both the acting user and the authorizing user given to the
                    // constructor.
                    _guardo = dao.ToUpdateXpo(_categoriaSeleccionada.IdCategoria, teCodigo.Text.Trim(), teNombre.Text.Trim(), _usuario, _usuarioAutorizo);
                    if (_guardo)
                        XtraMessageBox.Show("Departamento/Categoría modificada correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("No se pudo guardar intente más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex) {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Written by the save worker and read by its completion handler; holds the outcome of the
        /// last save attempt.
        /// </summary>
        private bool _guardo;
        /// <summary>
        /// Checa si el worker de guardado termino y lo inicializa de nuevo en caso de que el guardado fue exitoso para que podamos guardar más de un registro
        /// en la misma ventana de manera cuasi simultanea
        /// </summary>
        private void workerGuardar_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e) {
            // A successful save clears the panel, leaving edit mode, and reloads the list so the
            // new or changed row appears.
            Habilitar();
            if (!_guardo)
                return;
            Limpiar();
            IniciaWorkerCategorias();
        }

        /// <summary>
        /// Only clears the entry panel and leaves edit mode; it does not close the form or stop a
        /// running worker.
        /// </summary>
        private void sbCancelar_Click(object sender, EventArgs e) {
            Limpiar();
        }
    }
}
