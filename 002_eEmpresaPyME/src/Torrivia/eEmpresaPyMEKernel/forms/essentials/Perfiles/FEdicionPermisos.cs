/*
 * Edits which permissions a profile holds. A background worker loads every permission and the
 * profile, marks the profile's permissions as active and binds them to a tree whose check column
 * adds or removes a permission. A check change is confirmed by the user. The change is never
 * applied directly: the permission with its whole subtree (plus its ancestors when adding) and the
 * add/remove flag go to a second worker, which saves them. Fields shared between the UI thread and
 * the workers carry the session, the profile, the lists and the flag. On a successful save, each
 * saved item's IsActivo is set to the flag so the tree shows it.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;

namespace Torrivia.eEmpresaPyMEKernel.forms.essentials.Perfiles
{
    public class FEdicionPermisos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full permission list bound to the tree; the IsActivo of these objects is the check state
        /// the tree shows.
        /// </summary>
        private List<PermisoXpo> _listaPermisos = new List<PermisoXpo>();
        private long _idPerfil;
        /// <summary>
        /// Either worker replaces this with a new connection when it is null or disconnected.
        /// </summary>
        private UnitOfWork _sesion;
        private PerfilXpo _perfilEditar = null;
        /// <summary>
        /// Built on the UI thread just before a save starts, then read by the save worker and its
        /// completion handler.
        /// </summary>
        private List<PermisoXpo> _listaPermisosEditar = new List<PermisoXpo>();
        /// <summary>
        /// True means add and false means remove; it comes from the check box's new value.
        /// </summary>
        private bool _accion;
        private bool _guardo;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.TreeList treeListPermisos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.BackgroundWorker workerCargaPermisos;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPermisosClaveString;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPermisosNombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnIsActivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeIsActivo;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.LabelControl lbDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public FEdicionPermisos(long idPerfil, UnitOfWork sesion)
        {
            _idPerfil = idPerfil;
            _sesion = sesion;
            InitializeComponent();
        }

        private void FEdicionPermisos_Load(object sender, EventArgs e)
        {
            IniciaWorkerCargaPermisos();
        }

        /// <summary>
        /// Passing false shows the progress bar and wait cursor and disables the tree while a
        /// worker runs; true reverses this.
        /// </summary>
        public void Habilitar(bool centinela = true)
        {
            this.UseWaitCursor = !centinela;
            this.KeyPreview = centinela;
            layoutCarga.Visibility = centinela ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            treeListPermisos.Enabled = centinela;
        }

        public void IniciaWorkerCargaPermisos()
        {
            // Calling RunWorkerAsync on a busy BackgroundWorker throws, so a second start is
            // ignored.
            if (workerCargaPermisos.IsBusy) return;
            Habilitar(false);
            workerCargaPermisos.RunWorkerAsync();
        }

        private void workerCargaPermisos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerCargaPermisos.CancellationPending) return;

                // DoWork runs off the UI thread, so the label change is marshalled through Invoke.
                pbCarga.Invoke((Action)delegate
                {
                    pbCarga.Text = "Conectando ...";
                });

                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                PermisoManagementXpo _permisos = new PermisoManagementXpo(_sesion);
                _perfilEditar = new global::entities.dao.essentials.PerfilManagementXpo(_sesion).ToSelect(_idPerfil);
                _listaPermisos = _permisos.ToSelectAll();
            }
            catch (Exception ex)
            {
                // The exception is handled here, so RunWorkerCompleted sees no Error. The tree is
                // not bound only when _perfilEditar is still null.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los permisos. Detalles:" + Environment.NewLine + ex.Message, "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void workerCargaPermisos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Cancelled || e.Error != null || _perfilEditar == null) return;

            this.lbTitulo.Text = "EDITANDO PERMISOS DEL PERFIL [" + _perfilEditar.Nombre + "]";
            // Permissions are matched to the profile by IdPermiso. Ids that are not in the full
            // list are skipped.
            _perfilEditar.Permisos.ToList().ForEach(permisoUsuario =>
            {
                PermisoXpo _permiso = _listaPermisos.FirstOrDefault(x => x.IdPermiso == permisoUsuario.IdPermiso);
                if (_permiso != null) _permiso.IsActivo = true;
            });
            // The tree builds its hierarchy from IdPermiso and PermisoPadre.IdPermiso, as set in
            // InitializeComponent.
            treeListPermisos.DataSource = _listaPermisos;

            treeListPermisos.Refresh();
            treeListPermisos.ExpandToLevel(0);
            return;
        }

        /// <summary>
        /// Runs before the check value changes. Every path cancels the change, so a box only
        /// changes after a save succeeds and updates IsActivo.
        /// </summary>
        private void ribeIsActivo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListPermisos.FocusedNode;
            if (node == null)
            {
                e.Cancel = true;
                return;
            }

            // The node's IdPermiso value must be a boxed long, or the cast throws.
            PermisoXpo row = _listaPermisos.FirstOrDefault(x => x.IdPermiso == (long)node.GetValue("IdPermiso"));
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            _accion = (bool)e.NewValue;

            // Only direct children appear in the message, while the save covers all descendants.
            // Example: A→B→C lists A and B, but A, B and C are saved.
            List<PermisoXpo> _hijos = _listaPermisos.FindAll(x => x.PermisoPadre != null && x.PermisoPadre.IdPermiso == row.IdPermiso);

            string mensaje = "Se " + (_accion ? "agregaran" : "quitaran") + " los siguientes permisos a este perfil:" + Environment.NewLine +
            "- " + row.Nombre;
            foreach (PermisoXpo subPermiso in _hijos) mensaje += Environment.NewLine + "  - " + subPermiso.Nombre;

            if (XtraMessageBox.Show(
                    mensaje + Environment.NewLine +
                    "¿Desea continuar?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            // se obtiene los hijos
            _listaPermisosEditar = GetPermisosFromPermiso(row, _listaPermisos);
            // The list order is descendants, then the row itself, then (when adding) its ancestors
            // up to the root.
            _listaPermisosEditar.Add(row);
            PermisoXpo _permisoPadre = row.PermisoPadre;
            // Ancestors are added only when granting, so a granted child never sits under an
            // inactive parent. Removing leaves parents untouched.
            if (_accion) while (_permisoPadre != null)
            {
                _listaPermisosEditar.Add(_permisoPadre);
                _permisoPadre = _permisoPadre.PermisoPadre;
            }
            // Cancelled even after the user confirms; the check state is refreshed from IsActivo
            // once the save finishes.
            e.Cancel = true;
            IniciaWorkerGuardar();
        }

        /// <summary>
        /// Returns direct children first, then each child's descendants, found by searching
        /// _listaPermisos. Example: if A has children B and D, and B has child C, the result is [B,
        /// D, C]. A leaf returns an empty list. A cycle in PermisoPadre links would recurse without
        /// end.
        /// </summary>
        private List<PermisoXpo> GetPermisosFromPermiso(PermisoXpo permiso, List<PermisoXpo> PermisosGlobales)
        {
            List<PermisoXpo> _subPermisos = new List<PermisoXpo>();
            List<PermisoXpo> _permisos = _listaPermisos.FindAll(x => x.PermisoPadre != null && x.PermisoPadre.IdPermiso == permiso.IdPermiso);
            if (_permisos.Any())
            {
                foreach (PermisoXpo _permiso in _permisos)
                {
                    _subPermisos.AddRange(GetPermisosFromPermiso(_permiso, PermisosGlobales));
                }
            }
            _permisos.AddRange(_subPermisos);
            return _permisos;
        }

        private void IniciaWorkerGuardar()
        {
            if (workerGuardar.IsBusy) return;
            Habilitar(false);
            // Reset so that a failed or thrown save leaves the flag false.
            _guardo = false;
            workerGuardar.RunWorkerAsync();
        }

        private void workerGuardar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerGuardar.CancellationPending) return;
                pbCarga.Invoke((Action)delegate
                {
                    pbCarga.Text = "Conectando...";
                });

                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerGuardar.CancellationPending) return;
                pbCarga.Invoke((Action)delegate { pbCarga.Text = "Guardando cambios..."; });

                // Relies on _perfilEditar being loaded. Edits are only reachable after the load
                // has bound the tree.
                _guardo = new global::entities.dao.essentials.PerfilManagementXpo(_sesion).ToSavePermisos(_perfilEditar.IdPerfil, _listaPermisosEditar, _accion);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al editar el perfil, cierre el modulo y vuelva a intentarlo", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void workerGuardar_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            // Because exceptions are caught in DoWork, this early return fires only when Error or
            // Cancelled is set some other way.
            if (e.Cancelled || e.Error != null) return;

            if (_guardo)
            {
                XtraMessageBox.Show("Perfil se actualizo correctamente", "Notificación",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the in-memory objects change here. RefreshDataSource then redraws the rows,
                // and the red format rule follows IsActivo.
                _listaPermisosEditar.ForEach(x => x.IsActivo = _accion);
            }
            else XtraMessageBox.Show("Ocurrio un problema al actualizar el perfil.", "Notificación",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);

            treeListPermisos.RefreshDataSource();
            // Gives focus back to the tree's always-visible find panel.
            foreach (Control _control in treeListPermisos.Controls) if (_control is DevExpress.Utils.FindPanel) (_control as DevExpress.Utils.FindPanel).Focus();
            return;
        }

        /// <summary>
        /// Shows the key and description of the focused permission in the label under the tree.
        /// </summary>
        private void treeListPermisos_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode _node = treeListPermisos.FocusedNode;
            if (_node == null) return;
            PermisoXpo _permiso = _listaPermisos.FirstOrDefault(x => x.IdPermiso == (long)_node.GetValue("IdPermiso"));
            if (_permiso == null) return;

            lbDescripcion.Text = "[" + _permiso.Clave + "] " + _permiso.Descripcion;
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title label, the tree with its find panel always visible, a rule
        /// that colours rows red when IsActivo is false, the description label and a progress bar
        /// hidden by default. It also wires up both cancellable workers and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule formatIsActivo = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression reglaIsActivo = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.treeListPermisos = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPermisosClaveString = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPermisosNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnIsActivo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ribeIsActivo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerCargaPermisos = new System.ComponentModel.BackgroundWorker();
            this.workerGuardar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeIsActivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbDescripcion);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.treeListPermisos);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescripcion.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lbDescripcion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbDescripcion.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lbDescripcion.Location = new System.Drawing.Point(12, 607);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Size = new System.Drawing.Size(960, 18);
            this.lbDescripcion.StyleController = this.layoutControl1;
            this.lbDescripcion.TabIndex = 6;
            this.lbDescripcion.Text = " ";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(12, 629);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(960, 20);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 16;
            // 
            // treeListPermisos
            // 
            this.treeListPermisos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListPermisos.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeListPermisos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.treeListPermisos.Appearance.Row.Options.UseFont = true;
            this.treeListPermisos.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPermisosClaveString,
            this.treeListColumnPermisosNombre,
            this.treeListColumn2,
            this.treeListColumnIsActivo});
            this.treeListPermisos.Cursor = System.Windows.Forms.Cursors.Hand;
            formatIsActivo.ApplyToRow = true;
            formatIsActivo.Name = "FormatIsActivo";
            reglaIsActivo.Appearance.ForeColor = System.Drawing.Color.Red;
            reglaIsActivo.Appearance.Options.UseForeColor = true;
            reglaIsActivo.Expression = "[IsActivo] = False";
            formatIsActivo.Rule = reglaIsActivo;
            this.treeListPermisos.FormatRules.Add(formatIsActivo);
            this.treeListPermisos.KeyFieldName = "IdPermiso";
            this.treeListPermisos.Location = new System.Drawing.Point(12, 62);
            this.treeListPermisos.Name = "treeListPermisos";
            this.treeListPermisos.OptionsFind.AllowFindPanel = true;
            this.treeListPermisos.OptionsFind.AlwaysVisible = true;
            this.treeListPermisos.OptionsFind.FindNullPrompt = "Introduzca el texto a buscar...";
            this.treeListPermisos.ParentFieldName = "PermisoPadre.IdPermiso";
            this.treeListPermisos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeIsActivo});
            this.treeListPermisos.Size = new System.Drawing.Size(960, 541);
            this.treeListPermisos.TabIndex = 8;
            this.treeListPermisos.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListPermisos_FocusedNodeChanged);
            // 
            // treeListColumnPermisosClaveString
            // 
            this.treeListColumnPermisosClaveString.Caption = "MÓDULO";
            this.treeListColumnPermisosClaveString.FieldName = "ClaveString";
            this.treeListColumnPermisosClaveString.Name = "treeListColumnPermisosClaveString";
            this.treeListColumnPermisosClaveString.OptionsColumn.AllowEdit = false;
            this.treeListColumnPermisosClaveString.Width = 200;
            // 
            // treeListColumnPermisosNombre
            // 
            this.treeListColumnPermisosNombre.Caption = "MODULO";
            this.treeListColumnPermisosNombre.FieldName = "Nombre";
            this.treeListColumnPermisosNombre.Name = "treeListColumnPermisosNombre";
            this.treeListColumnPermisosNombre.OptionsColumn.AllowEdit = false;
            this.treeListColumnPermisosNombre.Visible = true;
            this.treeListColumnPermisosNombre.VisibleIndex = 1;
            this.treeListColumnPermisosNombre.Width = 909;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "CLAVE";
            this.treeListColumn2.FieldName = "CLAVE";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumnIsActivo
            // 
            this.treeListColumnIsActivo.Caption = " ";
            this.treeListColumnIsActivo.ColumnEdit = this.ribeIsActivo;
            this.treeListColumnIsActivo.FieldName = "IsActivo";
            this.treeListColumnIsActivo.Name = "treeListColumnIsActivo";
            this.treeListColumnIsActivo.Visible = true;
            this.treeListColumnIsActivo.VisibleIndex = 0;
            this.treeListColumnIsActivo.Width = 33;
            // 
            // ribeIsActivo
            // 
            this.ribeIsActivo.AutoHeight = false;
            this.ribeIsActivo.Name = "ribeIsActivo";
            this.ribeIsActivo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ribeIsActivo_EditValueChanging);
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(12, 12);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(960, 46);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 5;
            this.lbTitulo.Text = "Perfil";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutCarga,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbTitulo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(70, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 50);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.Control = this.treeListPermisos;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(964, 545);
            this.layoutControlItem3.Text = "TODO LOS PERMISOS";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutCarga
            // 
            this.layoutCarga.Control = this.pbCarga;
            this.layoutCarga.Location = new System.Drawing.Point(0, 617);
            this.layoutCarga.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutCarga.MinSize = new System.Drawing.Size(54, 24);
            this.layoutCarga.Name = "layoutCarga";
            this.layoutCarga.Size = new System.Drawing.Size(964, 24);
            this.layoutCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCarga.TextVisible = false;
            this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbDescripcion;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 595);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(964, 22);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // workerCargaPermisos
            // 
            this.workerCargaPermisos.WorkerSupportsCancellation = true;
            this.workerCargaPermisos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCargaPermisos_DoWork);
            this.workerCargaPermisos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerCargaPermisos_RunWorkerCompleted);
            // 
            // workerGuardar
            // 
            this.workerGuardar.WorkerSupportsCancellation = true;
            this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGuardar_DoWork);
            this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGuardar_RunWorkerCompleted);
            // 
            // FEdicionPermisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Name = "FEdicionPermisos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición Permisos";
            this.Load += new System.EventHandler(this.FEdicionPermisos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeIsActivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
