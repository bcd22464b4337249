/*
 * A DevExpress WinForms screen for creating, renaming and describing user profiles (PerfilXpo)
 * held in an XPO UnitOfWork, and for opening a permissions dialog for a chosen profile. On load,
 * and on each reload, the form disables its controls and starts a BackgroundWorker. The worker
 * connects a session if needed, fills the grid with all profiles and fetches the logged-in user,
 * and its completion handler re-enables the form. The field _perfilSel holds the edit state: when
 * it is null, Save creates a new profile from the name and description boxes, and otherwise Save
 * overwrites that profile. Grid double-click and the search dialog set _perfilSel, while save,
 * cancel, new and reload clear it. Closing the form cancels the worker and disconnects the session
 * that every handler and dialog shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.forms.essentials.Perfiles;

namespace eEmpresaPyME.forms.essentials.Perfiles
{
    /// <summary>
    /// A single form that keeps the profile list, the edit boxes, the loaded user and the XPO
    /// session together; the designer section at the end builds the controls and wires every
    /// handler.
    /// </summary>
    public class FEdicionPerfiles : XtraForm
    {
        public FEdicionPerfiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the "EDITAR PERMISOS" button in the grid's OPC column, which is shown only on
        /// the focused row. It needs permission CATALOGOS-02-03-02 and then opens FEdicionPermisos
        /// modally for the focused profile's id, passing the same session.
        /// </summary>
        private void RibeModificarButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!_usuLogeado.TienePermiso("CATALOGOS-02-03-02"))
                return;

            var perfil = gridViewPerfiles.GetFocusedRow() as PerfilXpo;

            if (perfil == null)
                return;

            // The administrator profile is protected in two ways: the name match is exact and
            // case-sensitive, so "administrador(a)" passes that check, but a row whose IdPerfil is
            // 1 is still refused.
            if (perfil.Nombre.Equals("Administrador(a)") || perfil.IdPerfil == 1)
                XtraMessageBox.Show("Este Perfil no se puede modificar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                var fEdicionPermisos = new FEdicionPermisos(perfil.IdPerfil, _session);
                fEdicionPermisos.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the search dialog modally and reads its PerfilSel afterwards; a null selection, as
        /// when the dialog is closed without choosing, leaves the form unchanged. This path does
        /// not check the user's permission.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            var fBuscarPerfil = new FBuscarPerfil(_session);
            fBuscarPerfil.ShowDialog();

            if (fBuscarPerfil.PerfilSel == null)
                return;

            if (fBuscarPerfil.PerfilSel.Nombre.Equals("Administrador(a)"))
                XtraMessageBox.Show("Este Perfil no se puede modificar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                lbTitulo.Text = "» Edición Perfil «";
                // A non-null _perfilSel switches the next save from insert to update of this same
                // object.
                _perfilSel = fBuscarPerfil.PerfilSel;
                teNombrePerfil.Text = _perfilSel.Nombre;
                meDescripcion.Text = _perfilSel.Descripcion;
                teNombrePerfil.Focus();
            }
        }
        /// <summary>
        /// Runs before the user can interact, so the grid starts disabled until the first load
        /// finishes.
        /// </summary>
        private void FEdicionPerfilesLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            IniciaWorkerPerfiles();
        }

        /// <summary>
        /// Reverses Deshabilitar and hides the progress bar item. KeyPreview is turned back on so
        /// the F1, F10 and F5 shortcuts in FEdicionPerfilesKeyDown work again.
        /// </summary>
        void Habilitar()
        {
            gridControlPerfiles.Enabled = true;
            sbBuscar.Enabled = true;
            sbCancelar.Enabled = true;
            sbGuardar.Enabled = true;
            teNombrePerfil.Enabled = true;
            meDescripcion.Enabled = true;
            sbRecargar.Enabled = true;
            sbNuevo.Enabled = true;
            UseWaitCursor = false;
            btnSalir.Enabled = true;
            lciCarga.Visibility = LayoutVisibility.Never;
            KeyPreview = true;
        }

        /// <summary>
        /// Locks the form while the worker runs. Turning off KeyPreview stops the keyboard
        /// shortcuts from starting a save, a search or a second reload in the middle of a load.
        /// </summary>
        void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            gridControlPerfiles.Enabled = false;
            sbBuscar.Enabled = false;
            teNombrePerfil.Enabled = false;
            sbRecargar.Enabled = false;
            meDescripcion.Enabled = false;
            sbCancelar.Enabled = false;
            sbGuardar.Enabled = false;
            sbNuevo.Enabled = false;
            btnSalir.Enabled = false;
        }

        /// <summary>
        /// Validates the name, then inserts or updates depending on _perfilSel, and finally clears
        /// the edit state. Duplicate checks pass the trimmed, upper-cased name to ExistePerfil,
        /// while the saved name keeps the user's casing.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Is null when the grid's DataSource is not a List<PerfilXpo>.
            var perfiles = gridControlPerfiles.DataSource as List<PerfilXpo>;

            // A name made only of spaces trims to empty and is rejected, and the return keeps the
            // typed description.
            if (teNombrePerfil.Text.Trim().Equals(string.Empty))
            {
                XtraMessageBox.Show("Debe escribir un nombre de perfil para poder guardarlo.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teNombrePerfil.Focus();
                return;
            }

            var perfilManagementPersistencia = new PerfilManagementXpo(_session);

            if (_perfilSel == null)
            {
                if (perfilManagementPersistencia.ExistePerfil(_session, teNombrePerfil.Text.Trim().ToUpper()))
                {
                    XtraMessageBox.Show("Ese nombre de perfil ya existe.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    teNombrePerfil.Focus();
                    return;
                }

                // The new object is built on the form's session and is added to the grid list only
                // when ToSaveXpo reports success.
                var nuevoPerfil = new PerfilXpo(_session) { Nombre = teNombrePerfil.Text.Trim(), Descripcion = meDescripcion.Text.Trim() };
                if (perfilManagementPersistencia.ToSaveXpo(nuevoPerfil, _session))
                {
                    if (perfiles == null)
                        perfiles = new List<PerfilXpo>();
                    perfiles.Add(nuevoPerfil);
                    XtraMessageBox.Show("Perfil guardado correctamente.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("El perfil no pudo ser guardado, intente mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                string nombre = teNombrePerfil.Text.Trim();
                // The duplicate check runs only when the name changes other than in case. Renaming
                // "Ventas" to "VENTAS" skips it, so the profile does not collide with its own
                // stored name.
                if (!_perfilSel.Nombre.ToUpper().Equals(nombre.ToUpper()))
                {
                    if (perfilManagementPersistencia.ExistePerfil(_session, teNombrePerfil.Text.Trim().ToUpper()))
                    {
                        XtraMessageBox.Show("Ese nombre de perfil ya existe.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        teNombrePerfil.Focus();
                        return;
                    }
                }

                // The fields are assigned before saving, so after a failed save the in-memory
                // object still holds the edited values.
                _perfilSel.Nombre = nombre;
                _perfilSel.Descripcion = meDescripcion.Text.Trim();

                if (perfilManagementPersistencia.ToSaveXpo(_perfilSel, _session))
                {
                    XtraMessageBox.Show("Perfil guardado correctamente.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("El perfil no pudo ser guardado, intente mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Reached after both success and failure, but not after the validation returns above.
            // Either way it returns the form to new-profile mode.
            gridViewPerfiles.RefreshData();
            teNombrePerfil.Text = string.Empty;
            meDescripcion.Text = string.Empty;
            _perfilSel = null;
            teNombrePerfil.Focus();

        }

        /// <summary>
        /// Loads the focused grid row into the edit boxes under the same permission as the row
        /// button. Only the name check guards the administrator profile here.
        /// </summary>
        private void GridPerfilesDoubleClick(object sender, EventArgs e)
        {
            if (!_usuLogeado.TienePermiso("CATALOGOS-02-03-02"))
                return;

            var perfil = gridViewPerfiles.GetFocusedRow() as PerfilXpo;

            if (perfil == null)
                return;

            if (perfil.Nombre.Equals("Administrador(a)"))
                XtraMessageBox.Show("Este Perfil no se puede modificar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                lbTitulo.Text = "» Edición Perfil «";
                teNombrePerfil.Text = perfil.Nombre;
                meDescripcion.Text = perfil.Descripcion;
                _perfilSel = perfil;
                teNombrePerfil.Focus();
            }
        }

        /// <summary>
        /// Asks for confirmation only while an existing profile is being edited, and answering No
        /// keeps that edit. In new-profile mode the boxes are cleared without asking.
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (_perfilSel != null)
            {
                if (XtraMessageBox.Show(@"¿Desea cancelar la edición del perfil: """ + _perfilSel.Nombre + @"""?", "confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                _perfilSel = null;
            }


            lbTitulo.Text = "» Nuevo Perfil «";
            teNombrePerfil.Text = string.Empty;
            meDescripcion.Text = string.Empty;
            teNombrePerfil.Focus();
        }

        /// <summary>
        /// Puts the form into new-profile mode. A user without CATALOGOS-02-03-01 must pass the
        /// FAutoriza dialog first, and only on that path are the two boxes made editable.
        /// </summary>
        private void SbNuevoClick(object sender, EventArgs e)
        {
            UsuarioXpo usuAutorizo = _usuLogeado;
            if (!_usuLogeado.TienePermiso("CATALOGOS-02-03-01"))
            {
                var fAutoriza = new FAutoriza(_session, "CATALOGOS-02-03-01") { TituloVentana = "Autoriza al usuario para agregar nuevos perfiles y sus permisos" };
                fAutoriza.ShowDialog();

                if (!(fAutoriza.Autorizo))
                    return;

                usuAutorizo = fAutoriza.UsuAutorizo;
                teNombrePerfil.Properties.ReadOnly = false;
                meDescripcion.Properties.ReadOnly = false;
            }

            lbTitulo.Text = "» Nuevo Perfil «";
            teNombrePerfil.Text = string.Empty;
            meDescripcion.Text = string.Empty;
            _perfilSel = null;
            teNombrePerfil.Focus();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on. The handlers are
        /// called with null arguments, which they never read. Ctrl+Shift+L hands the session to
        /// CustomizeTool.LoadPermisosBase.
        /// </summary>
        private void FEdicionPerfilesKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                SbGuardarClick(null, null);
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F5)
                SbRecargarClick(null, null);

            if (e.Control && e.Shift && e.KeyCode == Keys.L)
            {
                CustomizeTool.LoadPermisosBase(_session);
            }
        }

        /// <summary>
        /// Clears the edit state first. If the worker is already busy, IniciaWorkerPerfiles returns
        /// without reloading, but the boxes stay cleared.
        /// </summary>
        private void SbRecargarClick(object sender, EventArgs e)
        {
            teNombrePerfil.Text = string.Empty;
            meDescripcion.Text = string.Empty;
            _perfilSel = null;
            teNombrePerfil.Focus();
            IniciaWorkerPerfiles();

        }

        /// <summary>
        /// Runs for every close, including the SALIR button, so the shared session is disconnected
        /// whenever the form goes away.
        /// </summary>
        private void FEdicionPerfilesFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizarWorkers();
        }

        #region Workers

        /// <summary>
        /// The profile being edited, or null for new-profile mode. It always refers to an object
        /// from the current grid source or from the search dialog.
        /// </summary>
        private PerfilXpo _perfilSel;
        /// <summary>
        /// Set by DoWork when an exception occurs, reset before each run, and read by the
        /// completion handler on the UI thread.
        /// </summary>
        private bool _errorworker;

        void IniciaWorkerPerfiles()
        {
            if (workerPerfiles == null)
                workerPerfiles = new BackgroundWorker();

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so this
            // guard turns a repeated reload request into a no-op.
            if (workerPerfiles.IsBusy)return;

            Deshabilitar();
            _errorworker = false;
            workerPerfiles.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every control access goes through Invoke onto the UI
        /// thread. The session is reconnected only when it is null or disconnected, so a reload
        /// after FinalizarWorkers reconnects.
        /// </summary>
        private void WorkerPerfilesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                marqueeProgressBarControl1.Invoke(new Action(
                                                () => marqueeProgressBarControl1.Text = "Conectando..."));

                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);


                marqueeProgressBarControl1.Invoke(new Action(
                                            () =>
                                            marqueeProgressBarControl1.Text = "Cargando perfiles..."));

                var perfilPersistencia = new PerfilManagementXpo(_session);
                gridControlPerfiles.Invoke(new Action(() =>
                {
                    // Both the query and the grid assignment run inside the UI-thread delegate, so
                    // they execute on the UI thread, not the worker thread.
                    gridControlPerfiles.DataSource = perfilPersistencia.ToSelectAllXpo(_session);
                    gridViewPerfiles.RefreshData();
                }));


                // Loaded last, so any earlier exception leaves _usuLogeado as it was. On a first
                // load it stays null, which the completion handler uses to lock the
                // permission-checked controls.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (InvalidOperationException)
            {
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        private void WorkerPerfilesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both outcomes re-enable the form, except the permission-checked controls while no
            // user is loaded; only a successful load moves focus to the name box.
            if (_errorworker)
            {
                Habilitar();
                // The grid handlers and the Nuevo button call _usuLogeado.TienePermiso, so they
                // stay disabled while no user is loaded.
                if (_usuLogeado == null)
                {
                    gridControlPerfiles.Enabled = false;
                    sbNuevo.Enabled = false;
                }
            }
            else
            {
                Habilitar();
                teNombrePerfil.Focus();
            }
        }

        /// <summary>
        /// Called from the UI thread on close and from the worker thread on error. CancelAsync only
        /// sets CancellationPending on a busy worker, and the session is disconnected only if it is
        /// currently connected.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerPerfiles != null && workerPerfiles.IsBusy) workerPerfiles.CancelAsync();
            
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }

        #endregion



        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets both edit boxes to read-only or editable according to permission CATALOGOS-02-02-01
        /// of the loaded user.
        /// </summary>
        private void PermisoNuevoPerfil()
        {
            if (!_usuLogeado.TienePermiso("CATALOGOS-02-02-01"))
            {
                teNombrePerfil.Properties.ReadOnly = true;
                meDescripcion.Properties.ReadOnly = true;
            }
            else
            {
                teNombrePerfil.Properties.ReadOnly = false;
                meDescripcion.Properties.ReadOnly = false;
            }
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribeModificar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.meDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.teNombrePerfil = new DevExpress.XtraEditors.TextEdit();
            this.gridControlPerfiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewPerfiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridNombrePerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOpcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerPerfiles = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ribeModificar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombrePerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPerfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribeModificar
            // 
            this.ribeModificar.AutoHeight = false;
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribeModificar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_editar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "EDITAR PERMISOS", null, null, true)});
            this.ribeModificar.Name = "ribeModificar";
            this.ribeModificar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeModificarButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.meDescripcion);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.sbNuevo);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Controls.Add(this.teNombrePerfil);
            this.layoutControl1.Controls.Add(this.gridControlPerfiles);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(934, 562);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(742, 129);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(136, 39);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 16;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(12, 12);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(910, 31);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 16;
            this.lbTitulo.Text = "» Nuevo Perfil «";
            // 
            // sbRecargar
            // 
            this.sbRecargar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbRecargar.Appearance.Options.UseFont = true;
            this.sbRecargar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbRecargar.Location = new System.Drawing.Point(602, 129);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(136, 39);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 15;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = "Cargando perfiles...";
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(12, 529);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marqueeProgressBarControl1.Properties.ShowTitle = true;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(910, 21);
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            this.marqueeProgressBarControl1.TabIndex = 14;
            // 
            // meDescripcion
            // 
            this.meDescripcion.Location = new System.Drawing.Point(141, 82);
            this.meDescripcion.Name = "meDescripcion";
            this.meDescripcion.Size = new System.Drawing.Size(781, 43);
            this.meDescripcion.StyleController = this.layoutControl1;
            this.meDescripcion.TabIndex = 13;
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(462, 129);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(136, 39);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 11;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // sbNuevo
            // 
            this.sbNuevo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbNuevo.Appearance.Options.UseFont = true;
            this.sbNuevo.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbNuevo.Location = new System.Drawing.Point(312, 129);
            this.sbNuevo.Name = "sbNuevo";
            this.sbNuevo.Size = new System.Drawing.Size(146, 39);
            this.sbNuevo.StyleController = this.layoutControl1;
            this.sbNuevo.TabIndex = 10;
            this.sbNuevo.Text = "Nuevo";
            this.sbNuevo.Click += new System.EventHandler(this.SbNuevoClick);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbCancelar.Location = new System.Drawing.Point(162, 129);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(146, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 9;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbGuardar.Location = new System.Drawing.Point(12, 129);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(146, 39);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 8;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // teNombrePerfil
            // 
            this.teNombrePerfil.Location = new System.Drawing.Point(141, 47);
            this.teNombrePerfil.MaximumSize = new System.Drawing.Size(0, 30);
            this.teNombrePerfil.MinimumSize = new System.Drawing.Size(0, 30);
            this.teNombrePerfil.Name = "teNombrePerfil";
            this.teNombrePerfil.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teNombrePerfil.Properties.Appearance.Options.UseFont = true;
            this.teNombrePerfil.Properties.MaxLength = 255;
            this.teNombrePerfil.Size = new System.Drawing.Size(781, 26);
            this.teNombrePerfil.StyleController = this.layoutControl1;
            this.teNombrePerfil.TabIndex = 5;
            // 
            // gridControlPerfiles
            // 
            this.gridControlPerfiles.Location = new System.Drawing.Point(12, 172);
            this.gridControlPerfiles.MainView = this.gridViewPerfiles;
            this.gridControlPerfiles.Name = "gridControlPerfiles";
            this.gridControlPerfiles.ShowOnlyPredefinedDetails = true;
            this.gridControlPerfiles.Size = new System.Drawing.Size(910, 353);
            this.gridControlPerfiles.TabIndex = 4;
            this.gridControlPerfiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPerfiles});
            this.gridControlPerfiles.DoubleClick += new System.EventHandler(this.GridPerfilesDoubleClick);
            // 
            // gridViewPerfiles
            // 
            this.gridViewPerfiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridNombrePerfil,
            this.gridDescripcion,
            this.gridOpcion});
            this.gridViewPerfiles.GridControl = this.gridControlPerfiles;
            this.gridViewPerfiles.Name = "gridViewPerfiles";
            this.gridViewPerfiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPerfiles.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPerfiles.OptionsView.ShowGroupPanel = false;
            this.gridViewPerfiles.RowHeight = 30;
            // 
            // gridNombrePerfil
            // 
            this.gridNombrePerfil.Caption = "NOMBRE";
            this.gridNombrePerfil.FieldName = "Nombre";
            this.gridNombrePerfil.Name = "gridNombrePerfil";
            this.gridNombrePerfil.OptionsColumn.AllowEdit = false;
            this.gridNombrePerfil.Visible = true;
            this.gridNombrePerfil.VisibleIndex = 0;
            this.gridNombrePerfil.Width = 228;
            // 
            // gridDescripcion
            // 
            this.gridDescripcion.Caption = "DESCRIPCIÓN";
            this.gridDescripcion.FieldName = "Descripcion";
            this.gridDescripcion.Name = "gridDescripcion";
            this.gridDescripcion.OptionsColumn.AllowEdit = false;
            this.gridDescripcion.Visible = true;
            this.gridDescripcion.VisibleIndex = 1;
            this.gridDescripcion.Width = 614;
            // 
            // gridOpcion
            // 
            this.gridOpcion.Caption = "OPC";
            this.gridOpcion.ColumnEdit = this.ribeModificar;
            this.gridOpcion.Name = "gridOpcion";
            this.gridOpcion.OptionsColumn.ReadOnly = true;
            this.gridOpcion.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridOpcion.Visible = true;
            this.gridOpcion.VisibleIndex = 2;
            this.gridOpcion.Width = 50;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lciCarga,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(934, 562);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPerfiles;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(914, 357);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.teNombrePerfil;
            this.layoutControlItem2.CustomizationFormText = "Nombre de perfil:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(184, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(914, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Nombre de perfil:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(126, 19);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbGuardar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbCancelar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(150, 117);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbNuevo;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(300, 117);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbBuscar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(450, 117);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(140, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.meDescripcion;
            this.layoutControlItem9.CustomizationFormText = "Descripcion:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(914, 47);
            this.layoutControlItem9.Text = "Descripcion:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(126, 19);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.marqueeProgressBarControl1;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 517);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 20);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(914, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lbTitulo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(67, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(914, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbRecargar;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(590, 117);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 43);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSalir;
            this.layoutControlItem10.Location = new System.Drawing.Point(730, 117);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(140, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(140, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(870, 117);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(44, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerPerfiles
            // 
            this.workerPerfiles.WorkerSupportsCancellation = true;
            this.workerPerfiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerPerfilesDoWork);
            this.workerPerfiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerPerfilesRunWorkerCompleted);
            // 
            // FEdicionPerfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 562);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FEdicionPerfiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edicion Perfiles";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdicionPerfilesFormClosing);
            this.Load += new System.EventHandler(this.FEdicionPerfilesLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEdicionPerfilesKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribeModificar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombrePerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPerfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPerfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TextEdit teNombrePerfil;
        private GridControl gridControlPerfiles;
        private GridView gridViewPerfiles;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton sbBuscar;
        private SimpleButton sbNuevo;
        private SimpleButton sbCancelar;
        private SimpleButton sbGuardar;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// The logged-in user as an object of the current session. It stays null until a load
        /// succeeds and is used for every permission check on this form.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        private DevExpress.XtraGrid.Columns.GridColumn gridNombrePerfil;
        private DevExpress.XtraGrid.Columns.GridColumn gridDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gridOpcion;
        private DevExpress.XtraEditors.MemoEdit meDescripcion;
        private LayoutControlItem layoutControlItem9;
        private RepositoryItemButtonEdit ribeModificar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private LayoutControlItem lciCarga;
        private SimpleButton sbRecargar;
        private LayoutControlItem layoutControlItem3;
        private BackgroundWorker workerPerfiles;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        /// <summary>
        /// The one UnitOfWork shared by the grid objects, the persistence helpers and the child
        /// dialogs. DoWork replaces it when it is null or disconnected.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;
    }
}
