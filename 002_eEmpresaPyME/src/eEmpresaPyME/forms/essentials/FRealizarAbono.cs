/*
 * A Windows Forms dialog that records a payment against the debt of the client in ClienteXpoSel,
 * which the caller must set before the form loads. Load fills the read-only fields and caps the
 * amount editor at the current debt. Accept checks that the amount is above zero, asks for
 * confirmation, then saves on a BackgroundWorker through AbonoManagementXpo using the shared
 * UnitOfWork. The completed handler reads the flags the worker left, can print a receipt, and
 * refreshes the debt shown so further payments can follow in the same dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.essentials
{
    public class FRealizarAbono : XtraForm
    {
        /// <summary>
        /// Read by Load, the worker and the completed handler; a null value fails at the first
        /// access in Load.
        /// </summary>
        public ClienteXpo ClienteXpoSel;

        /// <summary>
        /// Set only in the DoWork catch; tells the completed handler to skip every message and
        /// refresh.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// The same unit of work is passed to every AbonoManagementXpo call, from both the UI
        /// thread and the worker thread.
        /// </summary>
        private UnitOfWork _session;
        private readonly UsuarioXpo _usuarioXpoLogueado;
        private readonly SucursalXpo _suc;
        /// <summary>
        /// Hands the save outcome from DoWork to RunWorkerCompleted; reset together with _abonoXpo
        /// after a successful save.
        /// </summary>
        private bool _guardo;
        private AbonoXpo _abonoXpo;


        public FRealizarAbono(UnitOfWork session, UsuarioXpo usuarioXpoLogueado, SucursalXpo suc)
        {
            InitializeComponent();
            _session = session;
            _usuarioXpoLogueado = usuarioXpoLogueado;
            _suc = suc;
        }

        private void FRealizarAbonoLoad(object sender, EventArgs e)
        {
            lbcliente.Text = ClienteXpoSel.NombreCompleto;
            teRfc.Text = ClienteXpoSel.RFC;
            var abonoManagement = new AbonoManagementXpo(_session);
            var date = abonoManagement.GetFechaUltimoAbono(ClienteXpoSel.IdPersona, _session);
            // A default DateTime is treated as "no earlier payment" and shows an empty field.
            teUltAbono.Text = date == default(DateTime) ? string.Empty : date.ToLongDateString();
            teDeudaAct.Text = ClienteXpoSel.DeudaAct.ToString("c2");
            // Capping at the debt stops a payment larger than what is owed; a debt of zero or less
            // locks entry entirely.
            seMonto.Properties.MaxValue = ClienteXpoSel.DeudaAct;
            if (ClienteXpoSel.DeudaAct <= 0)
            {
                seMonto.Enabled = false;
                sbAceptar.Enabled = false;
            }
            seMonto.Focus();
            seMonto.SelectAll();
        }

        private void SeMontoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                sbAceptar.Focus();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Commits any typed text to Value before it is checked.
            seMonto.DoValidate();
            if (seMonto.Value <= 0)
            {
                XtraMessageBox.Show("No se pueden realizar abonos por $0.00 o menos.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                seMonto.Focus();
                seMonto.SelectAll();
                return;
            }

            if (XtraMessageBox.Show("¿Desea realizar el siguiente abono: " + seMonto.Value.ToString("c2") + " ?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                seMonto.Focus();
                seMonto.SelectAll();
                return;
            }

            InicarWorkerAbono();
        }

        private void FRealizarAbonoKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the dialog from any focused
            // control.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Undoes Deshabilitar; seMonto is not touched by either method.
        /// </summary>
        private void Habilitar()
        {
            sbAceptar.Enabled = true;
            cheImprimir.Enabled = true;
            UseWaitCursor = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void Deshabilitar()
        {
            UseWaitCursor = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            sbAceptar.Enabled = false;
            cheImprimir.Enabled = false;
        }

        private void InicarWorkerAbono()
        {
            // Prevents a second save while one is still running, such as after a double
            // confirmation.
            if (workerAbono.IsBusy) return;
            Deshabilitar();
            // Cleared before each run so a previous failure does not suppress this run's result.
            _errorworker = false;
            workerAbono.RunWorkerAsync();
        }

        private void WorkerAbonoDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerAbono.CancellationPending)
                    return;
                // DoWork runs off the UI thread, so the caption change is marshalled through
                // Invoke.
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Almacenando abono ..."));
                var abonoManagement = new AbonoManagementXpo(_session);
                _abonoXpo = abonoManagement.ToSave(seMonto.Value, ClienteXpoSel, _session, _usuarioXpoLogueado, _suc);
                // A null result from ToSave counts as not saved and leads to the warning in the
                // completed handler.
                _guardo = _abonoXpo != null;
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                // Requests cancellation of the worker; the completed handler still runs,
                // re-enables the UI and returns early.
                FinalizarWorkers();
            }
        }

        private void WorkerAbonoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs before the error check so the buttons come back even when the save threw.
            Habilitar();
            if (_errorworker) return;
            if (_guardo)
            {
                if (cheImprimir.Checked)
                {
                    // Printing is skipped silently when printer validation fails; the success
                    // message is shown regardless.
                    if (ReportesProc.ValidaImpresora())
                        new AbonoManagementXpo(_session).ImprimirAbono(_abonoXpo, EmpresaSingleton.Configuracion.NombreImpresoraTicket, ClienteXpoSel, _session);
                }
                XtraMessageBox.Show(@"Abono realizado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                seMonto.Value = 0;
                // Shows today's date rather than querying the last payment again.
                teUltAbono.Text = DateTime.Now.ToLongDateString();
                teDeudaAct.Text = ClienteXpoSel.DeudaAct.ToString("c2");
                // Re-reads DeudaAct; zero or less locks entry, otherwise the cap is reset to the
                // remaining amount before the next payment.
                if (ClienteXpoSel.DeudaAct <= 0)
                {
                    seMonto.Enabled = false;
                    sbAceptar.Enabled = false;
                }
                else
                {
                    seMonto.Properties.MaxValue = ClienteXpoSel.DeudaAct;
                    seMonto.Focus();
                    seMonto.SelectAll();
                }
                _guardo = false;
                _abonoXpo = null;
            }
            else
            {
                // Focus goes back to Accept so the same amount can be retried.
                XtraMessageBox.Show(@"No se realizo el abono intente mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                sbAceptar.Focus();
            }
        }

        private void FinalizarWorkers()
        {
            // The null and IsBusy checks keep CancelAsync from being called on an idle or missing
            // worker.
            if (workerAbono != null && workerAbono.IsBusy)
                workerAbono.CancelAsync();
        }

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
            // Only the designer container is disposed here; the session passed in is left to its
            // owner.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.cheImprimir = new DevExpress.XtraEditors.CheckEdit();
			this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.seMonto = new DevExpress.XtraEditors.SpinEdit();
			this.teDeudaAct = new DevExpress.XtraEditors.TextEdit();
			this.teUltAbono = new DevExpress.XtraEditors.TextEdit();
			this.teRfc = new DevExpress.XtraEditors.TextEdit();
			this.lbcliente = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
			this.workerAbono = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cheImprimir.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seMonto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teDeudaAct.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teUltAbono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.pbCarga);
			this.layoutControl1.Controls.Add(this.cheImprimir);
			this.layoutControl1.Controls.Add(this.sbAceptar);
			this.layoutControl1.Controls.Add(this.seMonto);
			this.layoutControl1.Controls.Add(this.teDeudaAct);
			this.layoutControl1.Controls.Add(this.teUltAbono);
			this.layoutControl1.Controls.Add(this.teRfc);
			this.layoutControl1.Controls.Add(this.lbcliente);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(484, 282);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// pbCarga
			// 
			this.pbCarga.EditValue = "Conectando ...";
			this.pbCarga.Location = new System.Drawing.Point(12, 263);
			this.pbCarga.Name = "pbCarga";
			this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
			this.pbCarga.Properties.ShowTitle = true;
			this.pbCarga.Size = new System.Drawing.Size(443, 21);
			this.pbCarga.StyleController = this.layoutControl1;
			this.pbCarga.TabIndex = 11;
			// 
			// cheImprimir
			// 
			this.cheImprimir.Location = new System.Drawing.Point(12, 194);
			this.cheImprimir.Name = "cheImprimir";
			this.cheImprimir.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.cheImprimir.Properties.Appearance.Options.UseFont = true;
			this.cheImprimir.Properties.Caption = "¿Imprimir comprobante?";
			this.cheImprimir.Size = new System.Drawing.Size(443, 22);
			this.cheImprimir.StyleController = this.layoutControl1;
			this.cheImprimir.TabIndex = 10;
			// 
			// sbAceptar
			// 
			this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
			this.sbAceptar.Appearance.Options.UseFont = true;
			this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
			this.sbAceptar.Location = new System.Drawing.Point(309, 220);
			this.sbAceptar.Name = "sbAceptar";
			this.sbAceptar.Size = new System.Drawing.Size(146, 39);
			this.sbAceptar.StyleController = this.layoutControl1;
			this.sbAceptar.TabIndex = 9;
			this.sbAceptar.Text = "Aceptar";
			this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
			// 
			// seMonto
			// 
			this.seMonto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seMonto.Location = new System.Drawing.Point(116, 162);
			this.seMonto.Name = "seMonto";
			this.seMonto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.seMonto.Properties.Appearance.Options.UseFont = true;
			this.seMonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seMonto.Properties.DisplayFormat.FormatString = "c2";
			this.seMonto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.seMonto.Properties.EditFormat.FormatString = "c2";
			this.seMonto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.seMonto.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.seMonto.Properties.Mask.EditMask = "c2";
			this.seMonto.Properties.MaxLength = 19;
			this.seMonto.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
			this.seMonto.Size = new System.Drawing.Size(339, 28);
			this.seMonto.StyleController = this.layoutControl1;
			this.seMonto.TabIndex = 8;
			this.seMonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeMontoKeyDown);
			// 
			// teDeudaAct
			// 
			this.teDeudaAct.Location = new System.Drawing.Point(116, 132);
			this.teDeudaAct.Name = "teDeudaAct";
			this.teDeudaAct.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.teDeudaAct.Properties.Appearance.Options.UseFont = true;
			this.teDeudaAct.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.teDeudaAct.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
			this.teDeudaAct.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.teDeudaAct.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.teDeudaAct.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.teDeudaAct.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.teDeudaAct.Properties.ReadOnly = true;
			this.teDeudaAct.Size = new System.Drawing.Size(339, 26);
			this.teDeudaAct.StyleController = this.layoutControl1;
			this.teDeudaAct.TabIndex = 7;
			this.teDeudaAct.TabStop = false;
			// 
			// teUltAbono
			// 
			this.teUltAbono.Location = new System.Drawing.Point(116, 102);
			this.teUltAbono.Name = "teUltAbono";
			this.teUltAbono.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.teUltAbono.Properties.Appearance.Options.UseFont = true;
			this.teUltAbono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.teUltAbono.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
			this.teUltAbono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.teUltAbono.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.teUltAbono.Properties.ReadOnly = true;
			this.teUltAbono.Size = new System.Drawing.Size(339, 26);
			this.teUltAbono.StyleController = this.layoutControl1;
			this.teUltAbono.TabIndex = 6;
			this.teUltAbono.TabStop = false;
			// 
			// teRfc
			// 
			this.teRfc.Location = new System.Drawing.Point(116, 72);
			this.teRfc.Name = "teRfc";
			this.teRfc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.teRfc.Properties.Appearance.Options.UseFont = true;
			this.teRfc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.teRfc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
			this.teRfc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.teRfc.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.teRfc.Properties.ReadOnly = true;
			this.teRfc.Size = new System.Drawing.Size(339, 26);
			this.teRfc.StyleController = this.layoutControl1;
			this.teRfc.TabIndex = 5;
			this.teRfc.TabStop = false;
			// 
			// lbcliente
			// 
			this.lbcliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
			this.lbcliente.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 15.75F);
			this.lbcliente.Appearance.ForeColor = System.Drawing.Color.White;
			this.lbcliente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lbcliente.Location = new System.Drawing.Point(12, 12);
			this.lbcliente.Name = "lbcliente";
			this.lbcliente.Size = new System.Drawing.Size(443, 56);
			this.lbcliente.StyleController = this.layoutControl1;
			this.lbcliente.TabIndex = 4;
			this.lbcliente.Text = "Cliente";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.lciCarga});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(467, 296);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.lbcliente;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 60);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(37, 60);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(447, 60);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
			this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem2.Control = this.teRfc;
			this.layoutControlItem2.CustomizationFormText = "RFC:";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(447, 30);
			this.layoutControlItem2.Text = "RFC:";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(101, 22);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
			this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem3.Control = this.teUltAbono;
			this.layoutControlItem3.CustomizationFormText = "Ultimo abono:";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(447, 30);
			this.layoutControlItem3.Text = "Último abono:";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(101, 22);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem4.Control = this.teDeudaAct;
			this.layoutControlItem4.CustomizationFormText = "Deuda actual:";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(447, 30);
			this.layoutControlItem4.Text = "Deuda actual:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(101, 22);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
			this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem5.Control = this.seMonto;
			this.layoutControlItem5.CustomizationFormText = "Monto:";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(447, 32);
			this.layoutControlItem5.Text = "Monto:";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(101, 22);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.sbAceptar;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(297, 208);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 43);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 43);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(150, 43);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 208);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(297, 43);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.cheImprimir;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 182);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(447, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// lciCarga
			// 
			this.lciCarga.Control = this.pbCarga;
			this.lciCarga.CustomizationFormText = "lciCarga";
			this.lciCarga.Location = new System.Drawing.Point(0, 251);
			this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
			this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
			this.lciCarga.Name = "lciCarga";
			this.lciCarga.Size = new System.Drawing.Size(447, 25);
			this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
			this.lciCarga.TextVisible = false;
			this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// workerAbono
			// 
			this.workerAbono.WorkerSupportsCancellation = true;
			this.workerAbono.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerAbonoDoWork);
			this.workerAbono.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerAbonoRunWorkerCompleted);
			// 
			// FRealizarAbono
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 282);
			this.Controls.Add(this.layoutControl1);
			this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(500, 321);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 321);
			this.Name = "FRealizarAbono";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Realizar un abono";
			this.Load += new System.EventHandler(this.FRealizarAbonoLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRealizarAbonoKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cheImprimir.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seMonto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teDeudaAct.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teUltAbono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
			this.ResumeLayout(false);

        }
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbcliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit teDeudaAct;
        private DevExpress.XtraEditors.TextEdit teUltAbono;
        private DevExpress.XtraEditors.TextEdit teRfc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit seMonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit cheImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Created in InitializeComponent with cancellation enabled and wired to WorkerAbonoDoWork
        /// and WorkerAbonoRunWorkerCompleted.
        /// </summary>
        private BackgroundWorker workerAbono;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        #endregion
    }
}
