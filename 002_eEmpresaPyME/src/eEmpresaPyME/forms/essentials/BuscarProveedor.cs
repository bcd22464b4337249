/*
 * Implements a supplier search dialog. The user enters a name and presses Enter or the search
 * button; a non-blank name starts a BackgroundWorker that queries suppliers by that name through
 * the UnitOfWork given to the constructor and adds the results to the list box on the UI thread.
 * While the query runs, Deshabilitar locks the inputs, and the completion handler re-enables them
 * through Habilitar. Choosing a list item with Aceptar, a double click or Enter reloads it, stores
 * it in ProSel and closes the form; Escape closes with ProSel set to null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.essentials
{
    public class BuscarProveedor : XtraForm
    {
        private readonly UnitOfWork _session;
        /// <summary>
        /// Set to true by the worker when the query throws, and reset to false before each run, so
        /// the completion handler knows whether to skip its focus logic.
        /// </summary>
        private bool _errorworker;

        private LayoutControl layoutControl1;
        private ListBoxControl lbcProveedores;
        private SimpleButton sbBuscar;
        private TextEdit teNombre;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private DXErrorProvider epValidacion;
        private SimpleButton sbAceptar;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private BackgroundWorker workerBuscaCliente;
        private IContainer components = null;

        /// <summary>
        /// Stays null unless a supplier was chosen; it is assigned just before Close.
        /// </summary>
        public ProveedorXpo ProSel { get; set; }

        public BuscarProveedor(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }
        private void BuscarProveedorLoad(object sender, EventArgs e) { teNombre.Focus(); }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            // The list is cleared before validation, so a blank search also removes earlier
            // results.
            lbcProveedores.Items.Clear();

            // A name that is empty or only whitespace shows the validation error and starts no
            // query.
            if (teNombre.Text.Trim().Equals(string.Empty))
            {
                epValidacion.SetError(teNombre, "* Campo requerido");
                return;
            }
            IniciaWorkerBuscaCliente();
        }
        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search; other keys pass through to the editor untouched.
            if (e.KeyCode != Keys.Return) return;

            lbcProveedores.Items.Clear();
            if (teNombre.Text.Trim().Equals(string.Empty))
            {
                epValidacion.SetError(teNombre, "* Campo requerido");
                return;
            }
            IniciaWorkerBuscaCliente();
        }
        private void SeleccionarProveedor()
        {
            var pro = lbcProveedores.SelectedItem as ProveedorXpo;
            if (pro == null)
            {
                XtraMessageBox.Show("No ha selecionado ningun proveedor.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                teNombre.SelectAll();
                return;
            }
            // Refreshes the object's state from the data store before it is handed back to the
            // caller.
            pro.Reload();
            ProSel = pro;
            Close();
        }
        private void SbAceptarClick(object sender, EventArgs e) { SeleccionarProveedor(); }

        private void LbcProveedoresDoubleClick(object sender, EventArgs e) { SeleccionarProveedor(); }
        private void BuscarProveedorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            ProSel = null;
            Close();
        }

        private void Habilitar()
        {
            teNombre.Enabled = true;
            sbBuscar.Enabled = true;
            lbcProveedores.Enabled = true;
            sbAceptar.Enabled = true;
            UseWaitCursor = false;
            // KeyPreview is restored so Escape again reaches BuscarProveedorKeyDown; it is off
            // while searching so Escape cannot close the form mid-query.
            KeyPreview = true;
        }
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            teNombre.Enabled = false;
            sbBuscar.Enabled = false;
            lbcProveedores.Enabled = false;
            sbAceptar.Enabled = false;
        }

        private void IniciaWorkerBuscaCliente()
        {
            if(workerBuscaCliente == null) workerBuscaCliente = new BackgroundWorker();
            // A search requested while one is already running is ignored rather than queued.
            if (workerBuscaCliente.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerBuscaCliente.RunWorkerAsync();
        }
        private void WorkerBuscaClienteDoWork(object sender, DoWorkEventArgs e) 
        {
            try
            {
                // Runs on the worker thread, so the results are added through Invoke, which
                // marshals the loop onto the list box's UI thread.
                var listaProv = new ProvedoresManagementXpo(_session).ToSelectAllByName(teNombre.Text.Trim(),_session);
                lbcProveedores.Invoke(new Action(() => {
                    foreach (var prov in listaProv)
                    {
                        lbcProveedores.Items.Add(prov);
                    }
                }));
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
        private void WorkerBuscaClienteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) 
        {
            // After a failure the controls are unlocked, but focus is left where it was.
            if (_errorworker)
            {
                Habilitar();
                return;
            }

            Habilitar();
            // With results, focus moves to the list; with none, the name is selected so it can be
            // retyped.
            if (lbcProveedores.Items.Count > 0) lbcProveedores.Focus();
            else
            {
                teNombre.Focus(); teNombre.SelectAll();
            }
        }
        private void FinalizarWorkers()
        {
            // CancelAsync only raises CancellationPending and relies on
            // WorkerSupportsCancellation, which InitializeComponent sets to true.
            if (workerBuscaCliente != null && workerBuscaCliente.IsBusy) workerBuscaCliente.CancelAsync();
        }

        private void lbcProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            SeleccionarProveedor();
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
        /// Builds the layout and wires every event handler, including the worker's DoWork and
        /// RunWorkerCompleted and the form's KeyPreview, which starts as true.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            sbAceptar = new SimpleButton();
            lbcProveedores = new ListBoxControl();
            sbBuscar = new SimpleButton();
            teNombre = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            epValidacion = new DXErrorProvider(components);
            workerBuscaCliente = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)lbcProveedores).BeginInit();
            ((ISupportInitialize)teNombre.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)epValidacion).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Controls.Add(lbcProveedores);
            layoutControl1.Controls.Add(sbBuscar);
            layoutControl1.Controls.Add(teNombre);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(584, 311);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // sbAceptar
            // 
            sbAceptar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(433, 267);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(146, 39);
            sbAceptar.StyleController = layoutControl1;
            sbAceptar.TabIndex = 7;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // lbcProveedores
            // 
            lbcProveedores.Appearance.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbcProveedores.Appearance.Options.UseFont = true;
            lbcProveedores.Location = new Point(5, 48);
            lbcProveedores.Name = "lbcProveedores";
            lbcProveedores.Size = new Size(574, 215);
            lbcProveedores.StyleController = layoutControl1;
            lbcProveedores.TabIndex = 6;
            lbcProveedores.ToolTip = "Doble clic con el boton izquierdo del mouse para seleccionar al proveedor.";
            lbcProveedores.DoubleClick += LbcProveedoresDoubleClick;
            lbcProveedores.KeyDown += lbcProveedores_KeyDown;
            // 
            // sbBuscar
            // 
            sbBuscar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbBuscar.Appearance.Options.UseFont = true;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(433, 5);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(146, 39);
            sbBuscar.StyleController = layoutControl1;
            sbBuscar.TabIndex = 5;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            // 
            // teNombre
            // 
            teNombre.Location = new Point(81, 5);
            teNombre.Name = "teNombre";
            teNombre.Properties.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teNombre.Properties.Appearance.Options.UseFont = true;
            teNombre.Properties.AutoHeight = false;
            teNombre.Size = new Size(348, 39);
            teNombre.StyleController = layoutControl1;
            teNombre.TabIndex = 4;
            teNombre.KeyDown += TeNombreKeyDown;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                emptySpaceItem1});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new Size(584, 311);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = teNombre;
            layoutControlItem1.CustomizationFormText = "Nombre:";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(428, 43);
            layoutControlItem1.Text = "Nombre:";
            layoutControlItem1.TextSize = new Size(73, 24);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sbBuscar;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(428, 0);
            layoutControlItem2.MaxSize = new Size(150, 43);
            layoutControlItem2.MinSize = new Size(150, 43);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(150, 43);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lbcProveedores;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 43);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(578, 219);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbAceptar;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(428, 262);
            layoutControlItem4.MaxSize = new Size(150, 43);
            layoutControlItem4.MinSize = new Size(150, 43);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(150, 43);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 262);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(428, 43);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // epValidacion
            // 
            epValidacion.ContainerControl = this;
            // 
            // workerBuscaCliente
            // 
            workerBuscaCliente.WorkerSupportsCancellation = true;
            workerBuscaCliente.DoWork += WorkerBuscaClienteDoWork;
            workerBuscaCliente.RunWorkerCompleted += WorkerBuscaClienteRunWorkerCompleted;
            // 
            // BuscarProveedor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 311);
            Controls.Add(layoutControl1);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BuscarProveedor";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar proveedor";
            Load += BuscarProveedorLoad;
            KeyDown += BuscarProveedorKeyDown;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)lbcProveedores).EndInit();
            ((ISupportInitialize)teNombre.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)epValidacion).EndInit();
            ResumeLayout(false);
        }
    }
}
