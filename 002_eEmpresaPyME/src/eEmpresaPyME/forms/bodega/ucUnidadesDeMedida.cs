/*
 * Shows the catalog of units of measure in a grid where the abbreviation and description can be
 * edited in place. A unit can be flagged as deleted through the grid navigator, and new units are
 * added, or matching ones revived, from the text boxes below the grid together with a SAT unit key
 * picked in a search lookup. Loading runs on a BackgroundWorker, which opens or reuses the XPO
 * unit of work in _session, binds every unit to the grid through Invoke and gathers SAT keys into
 * _listaClavesUnidadesSat. The completed handler re-enables the controls and binds those keys to
 * the lookup. Every handler saves through the same _session, and FinalizarWorkers cancels the
 * worker and disconnects it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClient.Bc;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using UtilCODE;
using entities.dao.empresarial.Bodega;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Clase pricipal del catálogo de Unidades de Medida.
    /// </summary>
    public class ucUnidadesDeMedida : XtraUserControl
    {
        /// <summary>
        /// Reset to false before each load and set to true when the load worker catches an
        /// exception.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Single XPO unit of work shared by every handler; created or reconnected on the worker
        /// thread in WorkerUdmDoWork and disconnected in FinalizarWorkers.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// SAT unit keys filled batch by batch during a load; it stays null until the first load
        /// starts, and AsignaClaveSat copes with that through its null-conditional Find.
        /// </summary>
        private List<ClaveUnidadSat> _listaClavesUnidadesSat; 
        /// <summary>
        /// Contructor de Unidad de Medida
        /// </summary>
        public ucUnidadesDeMedida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first background fetch of units and SAT keys starts when the control loads.
        /// </summary>
        private void UcUnidadesDeMedidaLoad(object sender, EventArgs e)
        {
            IniciarWorkerUdm();
        }

        private void GvUnidadesDeMedidaValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only editors hosted in a column view are validated; any other sender leaves the
            // value untouched.
            var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null) return;
            
            // The edit is applied to the focused row's unit object and saved at once, so a cell
            // change is persisted while it is validated.
            var udM = gvUnidadesDeMedida.GetFocusedRow() as UnidaddemedidaXpo;
            if(udM == null) return;

            try
            {
                // An empty value is rejected with the required-field message; a null e.Value makes
                // ToString throw, and the catch below handles it.
                if (!e.Value.ToString().Equals(String.Empty))
                {
                    if (view.FocusedColumn.Name.Equals("gvcSigno"))
                    {
                        /*
                         * *************** Campo Signo *******************
                         * 
                         */
                        string dato = e.Value.ToString().Trim();

                        // The abbreviation must not already belong to a unit, so the trimmed text
                        // is looked up before anything is assigned.
                        var unidaddemedidademanagement = new UnidadDeMedidaManagementXpo(_session);

                        // ¿Esta la Signo? //
                        UnidaddemedidaXpo um = unidaddemedidademanagement.ToSelectByAbreviaturaXpo(dato, _session);
                        if (um == null)
                        {
                            // The abbreviation is capped: a 20-character entry keeps its first 13
                            // characters, while one of exactly 14 is kept whole; pipe characters
                            // are then stripped, so "KG|S" becomes "KGS".
                            udM.Signo = (dato.Length > 14) ? dato.Substring(0, 13) : dato;
                            udM.Signo = udM.Signo.Replace("|","");
                            // A failed save shows an error and keeps the editor invalid, so the
                            // user stays in the cell.
                            if (!unidaddemedidademanagement.ToSaveXpo(udM, _session))
                            {
                                XtraMessageBox.Show("Ocurrió un error inténtelo mas tarde", "Error...", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Valid = false;
                            }
                        }
                        else
                        {
                            // An abbreviation the lookup already finds is refused with this
                            // message and the cell stays in edit mode.
                            e.ErrorText = "Esa abreviatura ya existe";
                            e.Valid = false;
                        }

                    }
                    if (view.FocusedColumn.Name.Equals("gvcDescripcion"))
                    {
                        /*
                         * *************** Campo Descripción *******************
                         * 
                         */

                        var unidaddemedidademanagement = new UnidadDeMedidaManagementXpo(_session);

                        // Obtiene el Objeto que se modificará //
                        
                        var unidaddemedida = gvUnidadesDeMedida.GetFocusedRow() as UnidaddemedidaXpo;
                        if (unidaddemedida != null)
                        {
                            string str = e.Value.ToString();
                            // The description is capped too: a 300-character entry is cut to 253
                            // characters, and one of 254 is kept whole.
                            unidaddemedida.Descripcion = (str.Length > 254) ? str.Substring(0, 253) : str;
                            if (!unidaddemedidademanagement.ToSaveXpo(unidaddemedida, _session))
                            {
                                XtraMessageBox.Show("Ocurrió un error inténtelo mas tarde", "Error...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Valid = false;
                            }
                        }
                    }

                }
                else
                {
                    e.ErrorText = "* Campo requerido";
                    e.Valid = false;
                }
                
            }
            catch (Exception ex)
            {
                // Any exception is passed to ExceptionUtil, and e.Valid keeps whatever value it
                // had at that point.
                ExceptionUtil.HandleException(ex);
            }
        }

        private void GcUnidadesDeMedidaEmbeddedNavigatorButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                // Only the navigator's Remove button is handled; every other button keeps the
                // grid's default behavior.
                if (e.Button.ButtonType != DevExpress.XtraEditors.NavigatorButtonType.Remove) return;
                var udM = gvUnidadesDeMedida.GetFocusedRow() as UnidaddemedidaXpo;
                if(udM == null) return;
                /*
                 * ¿Esta unidad de medida tiene un artículo asignado,si es así no se puede eliminar?
                 */
                var articulomanagement = new ArticuloManagementXpo(_session);
                // A unit referenced by any article cannot be deleted; the lookup is by the unit's
                // id.
                ArticuloXpo art = articulomanagement.ToSelectByUdmXpo(udM.IdUnidadDeMedida,_session);
                if (art != null)
                {
                    // Setting Handled stops the grid from removing the row itself.
                    e.Handled = true;
                    XtraMessageBox.Show(
                        "Esta unidad de medida ya se encuentra asignada a un articulo por lo tanto no se puede borrar, modifique los articulos con esta unidad de medida para poder borrarla", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (XtraMessageBox.Show("Esta seguro que desea eliminar la unidad de medida: " + udM.Descripcion, "Advertencia", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var unidaddemedidademanagement = new UnidadDeMedidaManagementXpo(_session);
                    // The unit is re-read by id and only flagged with IsEliminado, so the record
                    // stays in the database; on success Handled stays false and the grid removes
                    // the row.
                    UnidaddemedidaXpo mUdm = unidaddemedidademanagement.ToSelectXpo(udM.IdUnidadDeMedida, _session);
                    mUdm.IsEliminado = true;
                    if (!unidaddemedidademanagement.ToSaveXpo(mUdm, _session))
                    {
                        e.Handled = true;
                        XtraMessageBox.Show("Ocurrió un error inténtelo mas tarde", "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else 
                    {
                        XtraMessageBox.Show("Datos eliminadados correctamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Declining the prompt cancels the grid's own removal of the row.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex);
            }
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            epValidation.Clear();
            try
            {
                if (tbAbreviatura.Text.Equals(string.Empty) || tbDescripcion.Text.Equals(string.Empty))
                {
                    // The error icon is attached to the add button rather than to the empty field.
                    epValidation.SetError(sbAgregar, "Debe llenar todos los campos");
                }
                else
                {
                    var unidaddemedidademanagement = new UnidadDeMedidaManagementXpo(_session);
                    // The lookup uses the trimmed abbreviation; a found unit is updated in the
                    // else branch instead of a second unit being created with the same
                    // abbreviation.
                    var mudm = unidaddemedidademanagement.ToSelectByAbreviaturaXpo(tbAbreviatura.Text.Trim(),_session);
                    if (mudm == null)
                    {
                        var udM = new UnidaddemedidaXpo(_session)
                        {
                            Signo = tbAbreviatura.Text.Trim(),
                            Descripcion = tbDescripcion.Text.Trim(),
                            IsEliminado = false
                        };
                        // The SAT key is copied only when one is chosen in the lookup.
                        AsignaClaveSat(udM);

                        if (unidaddemedidademanagement.ToSaveXpo(udM, _session))
                        {
                            XtraMessageBox.Show("Datos guardados correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tbAbreviatura.Text = string.Empty;
                            tbDescripcion.Text = string.Empty;
                            searchClaveUnidadSat.EditValue = null;
                            // After a save the inputs are cleared and the grid is rebound to a
                            // fresh query of all units, so the new row appears.
                            gcUnidadesDeMedida.DataSource = unidaddemedidademanagement.ToSelectAllXpo(_session);
                            gvUnidadesDeMedida.RefreshData();
                        }
                    }
                    else
                    {
                        // A matching unit is revived: its deleted flag is cleared and its
                        // description replaced, while its abbreviation stays as stored.
                        mudm.IsEliminado = false;
                        mudm.Descripcion = tbDescripcion.Text.Trim();
                        AsignaClaveSat(mudm);
                        if (unidaddemedidademanagement.ToSaveXpo(mudm, _session))
                        {
                            XtraMessageBox.Show("Datos guardados correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tbAbreviatura.Text = string.Empty;
                            tbDescripcion.Text = string.Empty;
                            searchClaveUnidadSat.EditValue = null;
                            gcUnidadesDeMedida.DataSource = unidaddemedidademanagement.ToSelectAllXpo(_session);
                            gvUnidadesDeMedida.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex);
            }
        }

        /// <summary>
        /// The SAT key chosen in the list of keys goes with the unit (none chosen leaves the unit's key as it is).
        /// </summary>
        private void AsignaClaveSat(UnidaddemedidaXpo udm)
        {
            // The lookup's ValueMember is IdClaveUnidadSat, so EditValue holds the chosen key's
            // id; static Equals compares the boxed values rather than references.
            var claveSat = _listaClavesUnidadesSat?.Find(c => Equals(c.IdClaveUnidadSat, searchClaveUnidadSat.EditValue));
            if (claveSat == null) return;
            udm.IdClaveUnidadSat = claveSat.IdClaveUnidadSat;
            // The key code and its description are copied onto the unit as well as the id; the
            // grid's Clave SAT column shows the ClaveUnidadSat field.
            udm.ClaveUnidadSat = claveSat.Clave;
            udm.DescripcionUnidadSat = claveSat.Descripcion;
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            // A reload reruns the same worker and is ignored while a load is still running.
            IniciarWorkerUdm();
        }

        private void LayoutControl1KeyDown(object sender, KeyEventArgs e)
        {
            // F1 anywhere in the layout acts as Add; F5 rebinds only the grid, synchronously on
            // the UI thread and with the current _session, without reloading SAT keys.
            if (e.KeyCode == Keys.F1) SbAgregarClick(null, null);
            if (e.KeyCode != Keys.F5) return;
            gcUnidadesDeMedida.DataSource = new UnidadDeMedidaManagementXpo(_session).ToSelectAllXpo(_session);
            tbAbreviatura.Focus();
        }

        private void UcUnidadesDeMedidaControlRemoved(object sender, ControlEventArgs e)
        {
            // ControlRemoved fires when a child control is removed from this control, and that
            // stops the worker and drops the connection.
            FinalizarWorkers();
        }

        /// <summary>
        /// Habilita los controles del usercontrol.
        /// </summary>
        private void Habilitar()
        {
            // Reverses Deshabilitar; the SAT key lookup is not among the controls either method
            // toggles.
            gcUnidadesDeMedida.Enabled = true;
            sbRecargar.Enabled = true;
            sbAgregar.Enabled = true;
            tbAbreviatura.Enabled = true;
            tbDescripcion.Enabled = true;
            UseWaitCursor = false;
        }

        /// <summary>
        /// Deshabilita los controles del usercontrol.
        /// </summary>
        private void Deshabilitar()
        {
            // Disabling the grid and the inputs during a load keeps edits and saves away from
            // _session while the worker may be replacing it.
            UseWaitCursor = true;
            gcUnidadesDeMedida.Enabled = false;
            sbRecargar.Enabled = false;
            sbAgregar.Enabled = false;
            tbAbreviatura.Enabled = false;
            tbDescripcion.Enabled = false;
        }

        #region Worker U de M
        private void IniciarWorkerUdm()
        {
            if (workerUdm == null) workerUdm = new BackgroundWorker();
            // Repeated reload requests made while a load is running are dropped.
            if (workerUdm.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerUdm.RunWorkerAsync();
        }

        private void WorkerUdmDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A session that is missing or was disconnected, for example by FinalizarWorkers,
                // is replaced with a new connection.
                if (_session == null || !_session.IsConnected) 
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                var listaUnidadM = new UnidadDeMedidaManagementXpo(_session).ToSelectAllXpo(_session);
                // The grid belongs to the UI thread, so binding is marshalled with Invoke, which
                // waits until the grid is bound before the key fetch starts.
                gcUnidadesDeMedida.Invoke(new Action(() =>
                {
                    gcUnidadesDeMedida.DataSource = listaUnidadM;
                    gvUnidadesDeMedida.RefreshData();
                }));

                // The key list is recreated on each load, so a reload does not append duplicates
                // to the previous keys.
                _listaClavesUnidadesSat = new List<ClaveUnidadSat>();
                // BindProgressClavesUnidadeSat is passed as the callback that appends the keys it
                // receives to _listaClavesUnidadesSat.
                new ClaveUnidadSatBc().ToSelectAll(c => c.IdClaveUnidadSat, BindProgressClavesUnidadeSat,
                    null, false, 200, false);

            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException is not reported, while any other exception goes to
                // ExceptionUtil; both flag the error and stop the worker and session.
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex);
                FinalizarWorkers();
            }
        }

        private void BindProgressClavesUnidadeSat(float porcent, IEnumerable<ClaveUnidadSat> dataSource, ref bool breakBind, ref int totalRows)
        {
            // Batches that arrive after cancellation is requested are ignored; breakBind and
            // totalRows are never changed here.
            if (workerUdm.CancellationPending)
                return;

            // This runs off the UI thread; the list is bound to the lookup only in the completed
            // handler, after the fetch ends.
            _listaClavesUnidadesSat.AddRange(dataSource);
        }

        private void WorkerUdmRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and re-enables the controls first, whatever the outcome.
            Habilitar();
            if (e.Cancelled || e.Error != null) return;

            // The lookup is bound to the gathered keys; the grid was already bound during DoWork.
            searchClaveUnidadSat.Properties.DataSource = _listaClavesUnidadesSat;
            searchViewClaveUnidadSat.RefreshData();

            tbAbreviatura.Focus();
        }

        #endregion

        private void FinalizarWorkers()
        {
            // Each step checks state before acting, so the method can run more than once; called
            // from DoWork, CancelAsync sets CancellationPending, which the batch callback checks.
            if (workerUdm != null && workerUdm.IsBusy) workerUdm.CancelAsync();
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }

        private void SbAgregarKeyDown(object sender, KeyEventArgs e)
        {
            // With the add button focused the same shortcuts work, but F5 runs the full background
            // reload, unlike LayoutControl1KeyDown.
            if (e.KeyCode == Keys.F1) SbAgregarClick(null, null);
            if (e.KeyCode == Keys.F5) SbRecargarClick(null, null);
        }

        #region Diseñador

        /// <summary>
        /// Container that owns epValidation so it is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcUnidadesDeMedida;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidadesDeMedida;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSigno;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDescripcion;
        private System.Windows.Forms.TextBox tbAbreviatura;
        private System.Windows.Forms.TextBox tbDescripcion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ErrorProvider epValidation;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgNvaUDM;
        private System.ComponentModel.BackgroundWorker workerUdm;
        private DevExpress.XtraEditors.SearchLookUpEdit searchClaveUnidadSat;
        private DevExpress.XtraGrid.Views.Grid.GridView searchViewClaveUnidadSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClaveSat;

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for Load, ControlRemoved, the grid's
        /// ValidatingEditor, the navigator's ButtonClick and the worker's DoWork and
        /// RunWorkerCompleted with cancellation enabled; MaxLength caps new abbreviations at 14 and
        /// descriptions at 254 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.gcUnidadesDeMedida = new DevExpress.XtraGrid.GridControl();
            this.gvUnidadesDeMedida = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcSigno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbAbreviatura = new System.Windows.Forms.TextBox();
            this.tbDescripcion = new System.Windows.Forms.TextBox();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgNvaUDM = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.epValidation = new System.Windows.Forms.ErrorProvider(this.components);
            this.workerUdm = new System.ComponentModel.BackgroundWorker();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchClaveUnidadSat = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchViewClaveUnidadSat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClaveSat = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidadesDeMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadesDeMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNvaUDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchClaveUnidadSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchViewClaveUnidadSat)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.gcUnidadesDeMedida);
            this.layoutControl1.Controls.Add(this.tbAbreviatura);
            this.layoutControl1.Controls.Add(this.tbDescripcion);
            this.layoutControl1.Controls.Add(this.sbAgregar);
            this.layoutControl1.Controls.Add(this.searchClaveUnidadSat);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 350);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LayoutControl1KeyDown);
            // 
            // sbRecargar
            // 
            this.sbRecargar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbRecargar.Appearance.Options.UseFont = true;
            this.sbRecargar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbRecargar.Location = new System.Drawing.Point(442, 12);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(146, 39);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 9;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.ToolTip = "Actualiza la lista de Unidades de Medida.";
            this.sbRecargar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // gcUnidadesDeMedida
            // 
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.CancelEdit.Hint = "Cancelar Edición";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Edit.Hint = "Editar";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.EndEdit.Hint = "Finalizar Edición";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.First.Hint = "Primero";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Last.Hint = "Último";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Next.Hint = "Siguiente";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.NextPage.Hint = "Página Siguiente";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Prev.Hint = "Anterior";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.PrevPage.Hint = "Página Anterior";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Remove.Hint = "Borrar Registro";
            this.gcUnidadesDeMedida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcUnidadesDeMedida.EmbeddedNavigator.TextStringFormat = "Unidad de medida {0} de {1}";
            this.gcUnidadesDeMedida.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GcUnidadesDeMedidaEmbeddedNavigatorButtonClick);
            this.gcUnidadesDeMedida.Location = new System.Drawing.Point(12, 55);
            this.gcUnidadesDeMedida.LookAndFeel.SkinName = "Black";
            this.gcUnidadesDeMedida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcUnidadesDeMedida.MainView = this.gvUnidadesDeMedida;
            this.gcUnidadesDeMedida.Name = "gcUnidadesDeMedida";
            this.gcUnidadesDeMedida.Size = new System.Drawing.Size(576, 211);
            this.gcUnidadesDeMedida.TabIndex = 6;
            this.gcUnidadesDeMedida.UseEmbeddedNavigator = true;
            this.gcUnidadesDeMedida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidadesDeMedida});
            // 
            // gvUnidadesDeMedida
            // 
            this.gvUnidadesDeMedida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcSigno,
            this.gvcDescripcion,
            this.gridColumnClaveSat});
            this.gvUnidadesDeMedida.GridControl = this.gcUnidadesDeMedida;
            this.gvUnidadesDeMedida.Name = "gvUnidadesDeMedida";
            this.gvUnidadesDeMedida.OptionsCustomization.AllowColumnMoving = false;
            this.gvUnidadesDeMedida.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvUnidadesDeMedida.OptionsView.ShowGroupPanel = false;
            this.gvUnidadesDeMedida.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GvUnidadesDeMedidaValidatingEditor);
            // 
            // gvcSigno
            // 
            this.gvcSigno.Caption = "Abreviatura";
            this.gvcSigno.FieldName = "Signo";
            this.gvcSigno.Name = "gvcSigno";
            this.gvcSigno.Visible = true;
            this.gvcSigno.VisibleIndex = 0;
            this.gvcSigno.Width = 108;
            // 
            // gvcDescripcion
            // 
            this.gvcDescripcion.Caption = "Descripción";
            this.gvcDescripcion.FieldName = "Descripcion";
            this.gvcDescripcion.Name = "gvcDescripcion";
            this.gvcDescripcion.Visible = true;
            this.gvcDescripcion.VisibleIndex = 1;
            this.gvcDescripcion.Width = 247;
            // 
            // tbAbreviatura
            // 
            this.tbAbreviatura.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAbreviatura.Location = new System.Drawing.Point(15, 311);
            this.tbAbreviatura.MaxLength = 14;
            this.tbAbreviatura.Name = "tbAbreviatura";
            this.tbAbreviatura.Size = new System.Drawing.Size(105, 20);
            this.tbAbreviatura.TabIndex = 4;
            // 
            // tbDescripcion
            // 
            this.tbDescripcion.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDescripcion.Location = new System.Drawing.Point(124, 311);
            this.tbDescripcion.MaxLength = 254;
            this.tbDescripcion.Name = "tbDescripcion";
            this.tbDescripcion.Size = new System.Drawing.Size(160, 20);
            this.tbDescripcion.TabIndex = 5;
            // 
            // sbAgregar
            // 
            this.sbAgregar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAgregar.Appearance.Options.UseFont = true;
            this.sbAgregar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAgregar.Location = new System.Drawing.Point(439, 294);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Size = new System.Drawing.Size(146, 39);
            this.sbAgregar.StyleController = this.layoutControl1;
            this.sbAgregar.TabIndex = 8;
            this.sbAgregar.Text = "F1 Agregar";
            this.sbAgregar.Click += new System.EventHandler(this.SbAgregarClick);
            this.sbAgregar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SbAgregarKeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.lcgNvaUDM,
            this.layoutControlItem4,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 350);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcUnidadesDeMedida;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(580, 215);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcgNvaUDM
            // 
            this.lcgNvaUDM.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgNvaUDM.AppearanceGroup.Options.UseFont = true;
            this.lcgNvaUDM.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgNvaUDM.AppearanceItemCaption.Options.UseFont = true;
            this.lcgNvaUDM.CustomizationFormText = "Nueva unidad de medida";
            this.lcgNvaUDM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem6});
            this.lcgNvaUDM.Location = new System.Drawing.Point(0, 258);
            this.lcgNvaUDM.Name = "lcgNvaUDM";
            this.lcgNvaUDM.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lcgNvaUDM.Size = new System.Drawing.Size(580, 72);
            this.lcgNvaUDM.Text = "Nueva unidad de medida";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbAgregar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(424, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tbDescripcion;
            this.layoutControlItem2.CustomizationFormText = "Descripción:";
            this.layoutControlItem2.Location = new System.Drawing.Point(109, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsToolTip.ToolTip = "Describa la nueva unidad de medida.";
            this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem2.Size = new System.Drawing.Size(164, 43);
            this.layoutControlItem2.Text = "Descripción:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tbAbreviatura;
            this.layoutControlItem1.CustomizationFormText = "Abreviatura:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsToolTip.ToolTip = "Abreviatura de la nueva unidad de medida.";
            this.layoutControlItem1.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem1.Size = new System.Drawing.Size(109, 43);
            this.layoutControlItem1.Text = "Abreviatura:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbRecargar;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(430, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(430, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // epValidation
            // 
            this.epValidation.ContainerControl = this;
            // 
            // workerUdm
            // 
            this.workerUdm.WorkerSupportsCancellation = true;
            this.workerUdm.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerUdmDoWork);
            this.workerUdm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerUdmRunWorkerCompleted);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.searchClaveUnidadSat;
            this.layoutControlItem6.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(151, 43);
            this.layoutControlItem6.Text = "Clave SAT:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(66, 14);
            // 
            // searchClaveUnidadSat
            // 
            this.searchClaveUnidadSat.Location = new System.Drawing.Point(288, 311);
            this.searchClaveUnidadSat.Name = "searchClaveUnidadSat";
            this.searchClaveUnidadSat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchClaveUnidadSat.Properties.NullText = "[Seleccione una clave]";
            this.searchClaveUnidadSat.Properties.PopupSizeable = false;
            this.searchClaveUnidadSat.Properties.ValueMember = "IdClaveUnidadSat";
            this.searchClaveUnidadSat.Properties.View = this.searchViewClaveUnidadSat;
            this.searchClaveUnidadSat.Size = new System.Drawing.Size(147, 20);
            this.searchClaveUnidadSat.StyleController = this.layoutControl1;
            this.searchClaveUnidadSat.TabIndex = 10;
            // 
            // searchViewClaveUnidadSat
            // 
            this.searchViewClaveUnidadSat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnClave,
            this.gridColumnDescripcion});
            this.searchViewClaveUnidadSat.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchViewClaveUnidadSat.Name = "searchViewClaveUnidadSat";
            this.searchViewClaveUnidadSat.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchViewClaveUnidadSat.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnClave
            // 
            this.gridColumnClave.Caption = "Clave";
            this.gridColumnClave.FieldName = "Clave";
            this.gridColumnClave.Name = "gridColumnClave";
            this.gridColumnClave.OptionsColumn.AllowEdit = false;
            this.gridColumnClave.Visible = true;
            this.gridColumnClave.VisibleIndex = 0;
            this.gridColumnClave.Width = 245;
            // 
            // gridColumnDescripcion
            // 
            this.gridColumnDescripcion.Caption = "Descripción";
            this.gridColumnDescripcion.FieldName = "Descripcion";
            this.gridColumnDescripcion.Name = "gridColumnDescripcion";
            this.gridColumnDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColumnDescripcion.Visible = true;
            this.gridColumnDescripcion.VisibleIndex = 1;
            this.gridColumnDescripcion.Width = 750;
            // 
            // gridColumnClaveSat
            // 
            this.gridColumnClaveSat.Caption = "Clave SAT";
            this.gridColumnClaveSat.FieldName = "ClaveUnidadSat";
            this.gridColumnClaveSat.Name = "gridColumnClaveSat";
            this.gridColumnClaveSat.OptionsColumn.AllowEdit = false;
            this.gridColumnClaveSat.Visible = true;
            this.gridColumnClaveSat.VisibleIndex = 2;
            this.gridColumnClaveSat.Width = 203;
            // 
            // ucUnidadesDeMedida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucUnidadesDeMedida";
            this.Size = new System.Drawing.Size(600, 350);
            this.Load += new System.EventHandler(this.UcUnidadesDeMedidaLoad);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.UcUnidadesDeMedidaControlRemoved);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidadesDeMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadesDeMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgNvaUDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchClaveUnidadSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchViewClaveUnidadSat)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
