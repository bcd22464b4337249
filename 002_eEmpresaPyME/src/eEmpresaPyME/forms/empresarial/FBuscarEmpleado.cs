/*
 * Shows a search dialog for picking an employee from the data store reached through a
 * caller-supplied XPO UnitOfWork. The chosen employee comes back through EmpleadoSel. A search
 * runs on a BackgroundWorker: starting it disables the form, DoWork runs the query and fills the
 * list on the UI thread through Invoke, and RunWorkerCompleted enables the form again and moves
 * focus. Accepting a list item with the button, a double-click or Enter checks that something is
 * selected, reloads the object and closes. The designer builds a second path by RFC, but it hides
 * and disables that tab page.
 */
#region Using


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NominaKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.Properties;
using entities.dao.empresarial;
using eEmpresaPyME.entities.XpoDB;

using eEmpresaPyME.utils;

#endregion

namespace eEmpresaPyME.forms.empresarial
{
    public class FBuscarEmpleado : DevExpress.XtraEditors.XtraForm
    {
        #region Miembros

        /// <summary>
        /// Supplied by the caller and used for the query and for the later Reload calls, so the
        /// employee handed back is loaded through the caller's session.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// Both workers share this flag. It is reset before each run, set in DoWork's catch block
        /// and read in RunWorkerCompleted to choose how focus is restored.
        /// </summary>
        private bool _errorworker;

        /// <summary>
        /// Null until a list item is accepted, and set back to null each time a new search starts.
        /// </summary>
        public Empleado EmpleadoSel { get; set; }

        #endregion

        #region Controles

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private XtraTabControl xtcGeneral;
        private XtraTabPage xtpPorNombre;
        private LayoutControl layoutControl2;
        private ListBoxControl lbcEmpleados;
        private TextEdit teDesc;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private XtraTabPage xtpPorRfc;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton sbBuscarNombre;
        private LayoutControlItem layoutControlItem4;
        private LayoutControl layoutControl3;
        private SimpleButton sbBuscarRfc;
        private TextEdit teRfc;
        private ListBoxControl lbcClienteRfc;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private SimpleButton sbAceptar;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private BackgroundWorker workerBuscaClienteByNombre;
        private BackgroundWorker workerBuscaClienteByRfc;

        #endregion

        #region Constructores

        public FBuscarEmpleado(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        #endregion

        #region EventosButtons

        #region SbBuscar

        /// <summary>
        /// Whitespace-only input such as "   " trims to empty, so no search starts and the text is
        /// selected so the user can retype it; the list is cleared first in either case.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcEmpleados.Items.Clear();
            EmpleadoSel = null;
            if (teDesc.Text.Trim().Equals(String.Empty))
            {
                teDesc.Focus();
                teDesc.SelectAll();
            }
            else IniciarWorkerBuscaClienteByNombre();
        }

        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the description box runs the same path as the Buscar button.
            if (e.KeyCode == Keys.Return) SbBuscarClick(null, null);
        }

        #endregion

        #region LbcClientes

        private void LbcClientesDoubleClick(object sender, EventArgs e)
        {
            SbAceptarClick(null,null);
        }

        #endregion

        #region BuscarCliente

        private void BuscarClienteKeyDown(object sender, KeyEventArgs e)
        {
            // When the tab control itself has focus, a key press replaces the description text
            // with the key's name and moves focus to that box.
            if (xtcGeneral.Focused)
            {
                teDesc.Text = e.KeyData.ToString();
                teDesc.Focus();
                teDesc.DeselectAll();
            }
            // Escape closes the form. Because KeyPreview is on, the form sees keys before its
            // child controls; Deshabilitar turns that off, so Escape does nothing while a search
            // runs.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Index 0 is the "Por nombre" page.
            if (xtcGeneral.SelectedTabPageIndex == 0)
            {
                var cli = lbcEmpleados.SelectedItem as Empleado;
                if (cli == null)
                {
                    XtraMessageBox.Show("No ha seleccionado ningun empleado.", "Advertencia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                }
                else
                {
                    EmpleadoSel = cli;
                    // Reloads the employee, its address and each non-null address part, so the
                    // caller gets current values; the null checks skip parts the address lacks.
                    EmpleadoSel.Reload();
                    if (EmpleadoSel.Direccion != null)
                    {
                        EmpleadoSel.Direccion.Reload();

                        if (EmpleadoSel.Direccion.Pais != null) EmpleadoSel.Direccion.Pais.Reload();
                        if (EmpleadoSel.Direccion.Estado != null) EmpleadoSel.Direccion.Estado.Reload();
                        if (EmpleadoSel.Direccion.Ciudad != null) EmpleadoSel.Direccion.Ciudad.Reload();
                        if (EmpleadoSel.Direccion.Localidad != null) EmpleadoSel.Direccion.Localidad.Reload();
                    }
                    Close();
                }
            }
            else
            {
                var cli = lbcClienteRfc.SelectedItem as Empleado;
                if (cli == null)
                {
                    XtraMessageBox.Show("No ha seleccionado ningun cliente.", "Advertencia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                }
                else
                {
                    EmpleadoSel = cli;
                    cli.Reload();
                    Close();
                }        
            }
        }

        private void SbBuscarRfcClick(object sender, EventArgs e)
        {
            lbcClienteRfc.Items.Clear();
            EmpleadoSel = null;
            if (teRfc.Text.Trim().Equals(String.Empty))
            {
                teRfc.Focus();
                teRfc.SelectAll();
            }
            else IniciarWorkerBuscaClienteByRfc();
        }

        private void TeRfcKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbBuscarRfcClick(null, null);
        }

        private void LbcClientesRfcDoubleClick(object sender, EventArgs e)
        {
            Empleado cli = lbcClienteRfc.SelectedItem as Empleado;
            if (cli == null) return;
            EmpleadoSel = cli;
            Close();
        }

        private void BuscarClienteLoad(object sender, EventArgs e)
        {
            // Focus is then set on teDesc again by the Shown handler, which also fills in a prompt
            // text.
            xtcGeneral.Focus();
            xtpPorNombre.Focus();
            teDesc.Focus();
        }

        #endregion

        #endregion

        #region Metodos

        #region Metodos WorkerBuscaCliente

        #region Habilitar, Deshabilitar

        private void Habilitar()
        {
            xtcGeneral.Enabled = true;
            sbAceptar.Enabled = true;
            // Exact inverse of Deshabilitar, and both completion handlers call it on success and
            // on failure.
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            xtcGeneral.Enabled = false;
            sbAceptar.Enabled = false;
        }

        #endregion

        #region WorkerBuscaClienteByNombre

        private void IniciarWorkerBuscaClienteByNombre()
        {
            if (workerBuscaClienteByNombre == null)
                workerBuscaClienteByNombre = new BackgroundWorker();
            // Returning when busy avoids a second RunWorkerAsync call, which BackgroundWorker
            // rejects while a run is in progress.
            if (workerBuscaClienteByNombre.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerBuscaClienteByNombre.RunWorkerAsync();
        }

        private void WorkerBuscaClienteByNombreDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var em = new EmpleadoManagement(_session);
                // The query uses the trimmed description text.
                List<Empleado> hbs = em.ToSelectAllXpoByString(_session, teDesc.Text.Trim());
                // Invoke moves the list additions to the UI thread and waits for them, so the
                // items are present before RunWorkerCompleted runs.
                lbcEmpleados.Invoke(new System.Action(() =>
                                                       {
                                                           foreach (var emp in hbs)
                                                           {
                                                               lbcEmpleados.Items.Add(emp);
                                                           }
                                                       }));
            }
            catch (Exception ex)
            {
                _errorworker = true;
                // The exception is passed on with false as the second argument; the list keeps
                // whatever was added before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void WorkerBuscaClienteByNombreRunWorkerCompleted(object sender,
                                                                 RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
            }
            else
            {
                Habilitar();
                // With results, focus goes to the list so Enter or a double-click can accept one;
                // with none, the text is selected so a new search can be typed.
                if (lbcEmpleados.Items.Count > 0) lbcEmpleados.Focus();
                else
                {
                    teDesc.Focus();
                    teDesc.SelectAll();
                }
            }
        }

        #endregion

        #region WorkerBuscaClienteByRfc

        private void IniciarWorkerBuscaClienteByRfc()
        {
            if (workerBuscaClienteByRfc == null)
                workerBuscaClienteByRfc = new BackgroundWorker();
            if (workerBuscaClienteByRfc.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerBuscaClienteByRfc.RunWorkerAsync();
        }

        private void WorkerBuscaClienteByRfcDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs the same pattern as the name search, but with the trimmed RFC text and a
                // ClienteXpo query.
                List<ClienteXpo> cli = new ClienteManagementXpo(_session).ToSelectAllByRfcXpo(teRfc.Text.Trim(), _session);
                lbcClienteRfc.Invoke(new System.Action(() =>
                {
                    foreach (var cl in cli)
                    {
                        lbcClienteRfc.Items.Add(cl);
                    }
                }));
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Mirrors the name-search completion handler, but uses the RFC list and box.
        /// </summary>
        private void WorkerBuscaClienteByRfcRunWorkerCompleted(object sender,
                                                                 RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
            }
            else
            {
                Habilitar();
                if (lbcClienteRfc.Items.Count > 0) lbcClienteRfc.Focus();
                else
                {
                    teRfc.Focus();
                    teRfc.SelectAll();
                }
            }
        }

        /// <summary>
        /// Escape returns focus to the search box with its text selected; Enter accepts the current
        /// list item.
        /// </summary>
        private void LbcClientesKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                teDesc.Focus();
                teDesc.SelectAll();
            }
            if (e.KeyCode == Keys.Return) SbAceptarClick(null, null);
        }

        private void LbcClienteRfcKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                teDesc.Focus();
                teDesc.SelectAll();
            }
            if (e.KeyCode == Keys.Return) SbAceptarClick(null, null);
        }
        #endregion

        #endregion

        #endregion

        private void FBuscarCliente_Shown(object sender, EventArgs e)
        {
            // The prompt is selected as a whole, so the first typed character replaces it.
            teDesc.Text = "Escriba el nombre de cliente.";
            teDesc.Focus();
            teDesc.SelectAll();
        }

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires both workers' DoWork and RunWorkerCompleted handlers,
        /// sets KeyPreview, and hooks the form's Load, Shown and KeyDown events.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FBuscarEmpleado));
            this.layoutControl1 = new LayoutControl();
            this.sbAceptar = new SimpleButton();
            this.xtcGeneral = new XtraTabControl();
            this.xtpPorNombre = new XtraTabPage();
            this.layoutControl2 = new LayoutControl();
            this.sbBuscarNombre = new SimpleButton();
            this.lbcEmpleados = new ListBoxControl();
            this.teDesc = new TextEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.xtpPorRfc = new XtraTabPage();
            this.layoutControl3 = new LayoutControl();
            this.sbBuscarRfc = new SimpleButton();
            this.teRfc = new TextEdit();
            this.lbcClienteRfc = new ListBoxControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.workerBuscaClienteByNombre = new BackgroundWorker();
            this.workerBuscaClienteByRfc = new BackgroundWorker();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtpPorNombre.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.lbcEmpleados)).BeginInit();
            ((ISupportInitialize)(this.teDesc.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtpPorRfc.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)(this.teRfc.Properties)).BeginInit();
            ((ISupportInitialize)(this.lbcClienteRfc)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(584, 301);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = Resources.check;
            this.sbAceptar.Location = new Point(455, 258);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new Size(124, 38);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 5;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new EventHandler(this.SbAceptarClick);
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.AppearancePage.Header.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
            this.xtcGeneral.Location = new Point(5, 5);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtpPorNombre;
            this.xtcGeneral.Size = new Size(574, 249);
            this.xtcGeneral.TabIndex = 4;
            this.xtcGeneral.TabPages.AddRange(new XtraTabPage[] {
            this.xtpPorNombre,
            this.xtpPorRfc});
            this.xtcGeneral.TabStop = false;
            // 
            // xtpPorNombre
            // 
            this.xtpPorNombre.Controls.Add(this.layoutControl2);
            this.xtpPorNombre.Name = "xtpPorNombre";
            this.xtpPorNombre.Size = new Size(568, 216);
            this.xtpPorNombre.Text = "Por nombre";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbBuscarNombre);
            this.layoutControl2.Controls.Add(this.lbcEmpleados);
            this.layoutControl2.Controls.Add(this.teDesc);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(568, 216);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbBuscarNombre
            // 
            this.sbBuscarNombre.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscarNombre.Appearance.Options.UseFont = true;
            this.sbBuscarNombre.Image = Resources.search;
            this.sbBuscarNombre.Location = new Point(442, 12);
            this.sbBuscarNombre.Name = "sbBuscarNombre";
            this.sbBuscarNombre.Size = new Size(114, 38);
            this.sbBuscarNombre.StyleController = this.layoutControl2;
            this.sbBuscarNombre.TabIndex = 6;
            this.sbBuscarNombre.Text = "Buscar";
            this.sbBuscarNombre.Click += new EventHandler(this.SbBuscarClick);
            // 
            // lbcEmpleados
            // 
            this.lbcEmpleados.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbcEmpleados.Appearance.Options.UseFont = true;
            this.lbcEmpleados.Location = new Point(12, 54);
            this.lbcEmpleados.Name = "lbcEmpleados";
            this.lbcEmpleados.Size = new Size(544, 150);
            this.lbcEmpleados.StyleController = this.layoutControl2;
            this.lbcEmpleados.TabIndex = 5;
            this.lbcEmpleados.DoubleClick += new EventHandler(this.LbcClientesDoubleClick);
            this.lbcEmpleados.KeyDown += new KeyEventHandler(this.LbcClientesKeyDown);
            // 
            // teDesc
            // 
            this.teDesc.Location = new Point(118, 12);
            this.teDesc.Name = "teDesc";
            this.teDesc.Properties.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.teDesc.Properties.Appearance.Options.UseFont = true;
            this.teDesc.Size = new Size(320, 30);
            this.teDesc.StyleController = this.layoutControl2;
            this.teDesc.TabIndex = 4;
            this.teDesc.KeyDown += new KeyEventHandler(this.TeNombreKeyDown);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(568, 216);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.teDesc;
            this.layoutControlItem2.CustomizationFormText = "Nombre:";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(430, 42);
            this.layoutControlItem2.Text = "Descripción:";
            this.layoutControlItem2.TextSize = new Size(103, 24);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbcEmpleados;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(548, 154);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbBuscarNombre;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(430, 0);
            this.layoutControlItem4.MaxSize = new Size(118, 0);
            this.layoutControlItem4.MinSize = new Size(118, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(118, 42);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtpPorRfc
            // 
            this.xtpPorRfc.Controls.Add(this.layoutControl3);
            this.xtpPorRfc.Name = "xtpPorRfc";
            this.xtpPorRfc.PageEnabled = false;
            this.xtpPorRfc.PageVisible = false;
            this.xtpPorRfc.Size = new Size(568, 216);
            this.xtpPorRfc.Text = "Por rfc";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.sbBuscarRfc);
            this.layoutControl3.Controls.Add(this.teRfc);
            this.layoutControl3.Controls.Add(this.lbcClienteRfc);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new Size(568, 216);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // sbBuscarRfc
            // 
            this.sbBuscarRfc.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscarRfc.Appearance.Options.UseFont = true;
            this.sbBuscarRfc.Image = ((Image)(resources.GetObject("sbBuscarRfc.Image")));
            this.sbBuscarRfc.Location = new Point(452, 12);
            this.sbBuscarRfc.Name = "sbBuscarRfc";
            this.sbBuscarRfc.Size = new Size(104, 30);
            this.sbBuscarRfc.StyleController = this.layoutControl3;
            this.sbBuscarRfc.TabIndex = 7;
            this.sbBuscarRfc.Text = "Buscar";
            this.sbBuscarRfc.Click += new EventHandler(this.SbBuscarRfcClick);
            // 
            // teRfc
            // 
            this.teRfc.Location = new Point(54, 12);
            this.teRfc.Name = "teRfc";
            this.teRfc.Properties.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.teRfc.Properties.Appearance.Options.UseFont = true;
            this.teRfc.Size = new Size(394, 30);
            this.teRfc.StyleController = this.layoutControl3;
            this.teRfc.TabIndex = 6;
            this.teRfc.KeyDown += new KeyEventHandler(this.TeRfcKeyDown);
            // 
            // lbcClienteRfc
            // 
            this.lbcClienteRfc.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbcClienteRfc.Appearance.Options.UseFont = true;
            this.lbcClienteRfc.Location = new Point(12, 46);
            this.lbcClienteRfc.Name = "lbcClienteRfc";
            this.lbcClienteRfc.Size = new Size(544, 158);
            this.lbcClienteRfc.StyleController = this.layoutControl3;
            this.lbcClienteRfc.TabIndex = 5;
            this.lbcClienteRfc.DoubleClick += new EventHandler(this.LbcClientesRfcDoubleClick);
            this.lbcClienteRfc.KeyDown += new KeyEventHandler(this.LbcClienteRfcKeyDown);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(568, 216);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbcClienteRfc;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(548, 162);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.teRfc;
            this.layoutControlItem5.CustomizationFormText = "RFC:";
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(440, 34);
            this.layoutControlItem5.Text = "RFC:";
            this.layoutControlItem5.TextSize = new Size(39, 24);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbBuscarRfc;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(440, 0);
            this.layoutControlItem7.MaxSize = new Size(108, 0);
            this.layoutControlItem7.MinSize = new Size(108, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(108, 34);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new Size(584, 301);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(578, 253);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbAceptar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new Point(450, 253);
            this.layoutControlItem8.MaxSize = new Size(128, 42);
            this.layoutControlItem8.MinSize = new Size(128, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(128, 42);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 253);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(450, 42);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // workerBuscaClienteByNombre
            // 
            this.workerBuscaClienteByNombre.WorkerSupportsCancellation = true;
            this.workerBuscaClienteByNombre.DoWork += new DoWorkEventHandler(this.WorkerBuscaClienteByNombreDoWork);
            this.workerBuscaClienteByNombre.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkerBuscaClienteByNombreRunWorkerCompleted);
            // 
            // workerBuscaClienteByRfc
            // 
            this.workerBuscaClienteByRfc.WorkerSupportsCancellation = true;
            this.workerBuscaClienteByRfc.DoWork += new DoWorkEventHandler(this.WorkerBuscaClienteByRfcDoWork);
            this.workerBuscaClienteByRfc.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkerBuscaClienteByRfcRunWorkerCompleted);
            // 
            // FBuscarEmpleado
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 301);
            this.Controls.Add(this.layoutControl1);
            this.Icon = Resources.E;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FBuscarEmpleado";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Buscar cliente";
            this.Load += new EventHandler(this.BuscarClienteLoad);
            this.Shown += new EventHandler(this.FBuscarCliente_Shown);
            this.KeyDown += new KeyEventHandler(this.BuscarClienteKeyDown);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtpPorNombre.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.lbcEmpleados)).EndInit();
            ((ISupportInitialize)(this.teDesc.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtpPorRfc.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.teRfc.Properties)).EndInit();
            ((ISupportInitialize)(this.lbcClienteRfc)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
