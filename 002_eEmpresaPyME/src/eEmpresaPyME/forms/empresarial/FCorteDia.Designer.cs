namespace eEmpresaPyME.forms.empresarial
{
    partial class FCorteDia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.lcGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.seEfectivoCaja = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.seTotalFacturas = new DevExpress.XtraEditors.SpinEdit();
            this.seNoFacturas = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalComprasCon = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalComprasCre = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalPedidos = new DevExpress.XtraEditors.SpinEdit();
            this.seNoPedidos = new DevExpress.XtraEditors.SpinEdit();
            this.mpbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.seTotalRetiros = new DevExpress.XtraEditors.SpinEdit();
            this.seNoRetiros = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalCompras = new DevExpress.XtraEditors.SpinEdit();
            this.seNoCompras = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalIngresos = new DevExpress.XtraEditors.SpinEdit();
            this.seIngresosEfectivo = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalAbonos = new DevExpress.XtraEditors.SpinEdit();
            this.seNoAbonos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.sbGenerar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seVentasCon = new DevExpress.XtraEditors.SpinEdit();
            this.seNoVentaCre = new DevExpress.XtraEditors.SpinEdit();
            this.cbeUsuario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteFecha = new DevExpress.XtraEditors.DateEdit();
            this.seNoVentasCont = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcNumeroFact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTotalFact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerCorte = new System.ComponentModel.BackgroundWorker();
            this.workerUsuarios = new System.ComponentModel.BackgroundWorker();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).BeginInit();
            this.lcGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seEfectivoCaja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalComprasCon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalComprasCre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalPedidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoPedidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalRetiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoRetiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIngresos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIngresosEfectivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAbonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoAbonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVentasCon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoVentaCre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoVentasCont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNumeroFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTotalFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            this.SuspendLayout();
            // 
            // lcGeneral
            // 
            this.lcGeneral.Controls.Add(this.seEfectivoCaja);
            this.lcGeneral.Controls.Add(this.labelControl8);
            this.lcGeneral.Controls.Add(this.seTotalFacturas);
            this.lcGeneral.Controls.Add(this.seNoFacturas);
            this.lcGeneral.Controls.Add(this.seTotalComprasCon);
            this.lcGeneral.Controls.Add(this.seTotalComprasCre);
            this.lcGeneral.Controls.Add(this.seTotalPedidos);
            this.lcGeneral.Controls.Add(this.seNoPedidos);
            this.lcGeneral.Controls.Add(this.mpbCarga);
            this.lcGeneral.Controls.Add(this.seTotalRetiros);
            this.lcGeneral.Controls.Add(this.seNoRetiros);
            this.lcGeneral.Controls.Add(this.seTotalCompras);
            this.lcGeneral.Controls.Add(this.seNoCompras);
            this.lcGeneral.Controls.Add(this.seTotalIngresos);
            this.lcGeneral.Controls.Add(this.seIngresosEfectivo);
            this.lcGeneral.Controls.Add(this.seTotalAbonos);
            this.lcGeneral.Controls.Add(this.seNoAbonos);
            this.lcGeneral.Controls.Add(this.labelControl3);
            this.lcGeneral.Controls.Add(this.labelControl2);
            this.lcGeneral.Controls.Add(this.sbImprimir);
            this.lcGeneral.Controls.Add(this.sbGenerar);
            this.lcGeneral.Controls.Add(this.labelControl4);
            this.lcGeneral.Controls.Add(this.seVentasCon);
            this.lcGeneral.Controls.Add(this.seNoVentaCre);
            this.lcGeneral.Controls.Add(this.cbeUsuario);
            this.lcGeneral.Controls.Add(this.dteFecha);
            this.lcGeneral.Controls.Add(this.seNoVentasCont);
            this.lcGeneral.Controls.Add(this.labelControl5);
            this.lcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGeneral.Location = new System.Drawing.Point(0, 0);
            this.lcGeneral.Name = "lcGeneral";
            this.lcGeneral.Root = this.layoutControlGroup1;
            this.lcGeneral.Size = new System.Drawing.Size(784, 562);
            this.lcGeneral.TabIndex = 0;
            this.lcGeneral.Text = "layoutControl1";
            // 
            // seEfectivoCaja
            // 
            this.seEfectivoCaja.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seEfectivoCaja.Location = new System.Drawing.Point(7, 500);
            this.seEfectivoCaja.Name = "seEfectivoCaja";
            this.seEfectivoCaja.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seEfectivoCaja.Properties.Appearance.Options.UseFont = true;
            this.seEfectivoCaja.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seEfectivoCaja.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seEfectivoCaja.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seEfectivoCaja.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seEfectivoCaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seEfectivoCaja.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seEfectivoCaja.Properties.Mask.EditMask = "c2";
            this.seEfectivoCaja.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seEfectivoCaja.Properties.ReadOnly = true;
            this.seEfectivoCaja.Size = new System.Drawing.Size(770, 30);
            this.seEfectivoCaja.StyleController = this.lcGeneral;
            this.seEfectivoCaja.TabIndex = 20;
            this.seEfectivoCaja.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Location = new System.Drawing.Point(7, 478);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(770, 18);
            this.labelControl8.StyleController = this.lcGeneral;
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "/  /  EFECTIVO EN CAJA \\  \\";
            // 
            // seTotalFacturas
            // 
            this.seTotalFacturas.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalFacturas.Location = new System.Drawing.Point(127, 327);
            this.seTotalFacturas.Name = "seTotalFacturas";
            this.seTotalFacturas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalFacturas.Properties.Appearance.Options.UseFont = true;
            this.seTotalFacturas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalFacturas.Properties.Mask.EditMask = "c2";
            this.seTotalFacturas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalFacturas.Properties.ReadOnly = true;
            this.seTotalFacturas.Size = new System.Drawing.Size(246, 24);
            this.seTotalFacturas.StyleController = this.lcGeneral;
            this.seTotalFacturas.TabIndex = 12;
            this.seTotalFacturas.TabStop = false;
            // 
            // seNoFacturas
            // 
            this.seNoFacturas.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoFacturas.Location = new System.Drawing.Point(127, 193);
            this.seNoFacturas.Name = "seNoFacturas";
            this.seNoFacturas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoFacturas.Properties.Appearance.Options.UseFont = true;
            this.seNoFacturas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoFacturas.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoFacturas.Properties.Mask.EditMask = "n0";
            this.seNoFacturas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoFacturas.Properties.ReadOnly = true;
            this.seNoFacturas.Size = new System.Drawing.Size(246, 24);
            this.seNoFacturas.StyleController = this.lcGeneral;
            this.seNoFacturas.TabIndex = 17;
            this.seNoFacturas.TabStop = false;
            // 
            // seTotalComprasCon
            // 
            this.seTotalComprasCon.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalComprasCon.Location = new System.Drawing.Point(497, 137);
            this.seTotalComprasCon.Name = "seTotalComprasCon";
            this.seTotalComprasCon.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalComprasCon.Properties.Appearance.Options.UseFont = true;
            this.seTotalComprasCon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalComprasCon.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalComprasCon.Properties.Mask.EditMask = "c2";
            this.seTotalComprasCon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalComprasCon.Properties.ReadOnly = true;
            this.seTotalComprasCon.Size = new System.Drawing.Size(280, 24);
            this.seTotalComprasCon.StyleController = this.lcGeneral;
            this.seTotalComprasCon.TabIndex = 12;
            this.seTotalComprasCon.TabStop = false;
            // 
            // seTotalComprasCre
            // 
            this.seTotalComprasCre.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalComprasCre.Location = new System.Drawing.Point(497, 109);
            this.seTotalComprasCre.Name = "seTotalComprasCre";
            this.seTotalComprasCre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalComprasCre.Properties.Appearance.Options.UseFont = true;
            this.seTotalComprasCre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalComprasCre.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalComprasCre.Properties.Mask.EditMask = "c2";
            this.seTotalComprasCre.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalComprasCre.Properties.ReadOnly = true;
            this.seTotalComprasCre.Size = new System.Drawing.Size(280, 24);
            this.seTotalComprasCre.StyleController = this.lcGeneral;
            this.seTotalComprasCre.TabIndex = 13;
            this.seTotalComprasCre.TabStop = false;
            // 
            // seTotalPedidos
            // 
            this.seTotalPedidos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalPedidos.Location = new System.Drawing.Point(127, 299);
            this.seTotalPedidos.Name = "seTotalPedidos";
            this.seTotalPedidos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalPedidos.Properties.Appearance.Options.UseFont = true;
            this.seTotalPedidos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalPedidos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalPedidos.Properties.Mask.EditMask = "c2";
            this.seTotalPedidos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalPedidos.Properties.ReadOnly = true;
            this.seTotalPedidos.Size = new System.Drawing.Size(246, 24);
            this.seTotalPedidos.StyleController = this.lcGeneral;
            this.seTotalPedidos.TabIndex = 12;
            this.seTotalPedidos.TabStop = false;
            // 
            // seNoPedidos
            // 
            this.seNoPedidos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoPedidos.Location = new System.Drawing.Point(127, 165);
            this.seNoPedidos.Name = "seNoPedidos";
            this.seNoPedidos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoPedidos.Properties.Appearance.Options.UseFont = true;
            this.seNoPedidos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoPedidos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoPedidos.Properties.Mask.EditMask = "n0";
            this.seNoPedidos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoPedidos.Properties.ReadOnly = true;
            this.seNoPedidos.Size = new System.Drawing.Size(246, 24);
            this.seNoPedidos.StyleController = this.lcGeneral;
            this.seNoPedidos.TabIndex = 16;
            this.seNoPedidos.TabStop = false;
            // 
            // mpbCarga
            // 
            this.mpbCarga.EditValue = "Generando reporte...";
            this.mpbCarga.Location = new System.Drawing.Point(7, 534);
            this.mpbCarga.Name = "mpbCarga";
            this.mpbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mpbCarga.Properties.ShowTitle = true;
            this.mpbCarga.Size = new System.Drawing.Size(770, 21);
            this.mpbCarga.StyleController = this.lcGeneral;
            this.mpbCarga.TabIndex = 17;
            // 
            // seTotalRetiros
            // 
            this.seTotalRetiros.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalRetiros.Location = new System.Drawing.Point(497, 271);
            this.seTotalRetiros.Name = "seTotalRetiros";
            this.seTotalRetiros.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalRetiros.Properties.Appearance.Options.UseFont = true;
            this.seTotalRetiros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalRetiros.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalRetiros.Properties.Mask.EditMask = "c2";
            this.seTotalRetiros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalRetiros.Properties.ReadOnly = true;
            this.seTotalRetiros.Size = new System.Drawing.Size(280, 24);
            this.seTotalRetiros.StyleController = this.lcGeneral;
            this.seTotalRetiros.TabIndex = 13;
            this.seTotalRetiros.TabStop = false;
            // 
            // seNoRetiros
            // 
            this.seNoRetiros.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoRetiros.Location = new System.Drawing.Point(497, 243);
            this.seNoRetiros.Name = "seNoRetiros";
            this.seNoRetiros.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoRetiros.Properties.Appearance.Options.UseFont = true;
            this.seNoRetiros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoRetiros.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoRetiros.Properties.Mask.EditMask = "n0";
            this.seNoRetiros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoRetiros.Properties.ReadOnly = true;
            this.seNoRetiros.Size = new System.Drawing.Size(280, 24);
            this.seNoRetiros.StyleController = this.lcGeneral;
            this.seNoRetiros.TabIndex = 13;
            this.seNoRetiros.TabStop = false;
            // 
            // seTotalCompras
            // 
            this.seTotalCompras.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalCompras.Location = new System.Drawing.Point(497, 165);
            this.seTotalCompras.Name = "seTotalCompras";
            this.seTotalCompras.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalCompras.Properties.Appearance.Options.UseFont = true;
            this.seTotalCompras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalCompras.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalCompras.Properties.Mask.EditMask = "c2";
            this.seTotalCompras.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalCompras.Properties.ReadOnly = true;
            this.seTotalCompras.Size = new System.Drawing.Size(280, 24);
            this.seTotalCompras.StyleController = this.lcGeneral;
            this.seTotalCompras.TabIndex = 12;
            this.seTotalCompras.TabStop = false;
            // 
            // seNoCompras
            // 
            this.seNoCompras.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoCompras.Location = new System.Drawing.Point(497, 81);
            this.seNoCompras.Name = "seNoCompras";
            this.seNoCompras.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoCompras.Properties.Appearance.Options.UseFont = true;
            this.seNoCompras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoCompras.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoCompras.Properties.Mask.EditMask = "n0";
            this.seNoCompras.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoCompras.Properties.ReadOnly = true;
            this.seNoCompras.Size = new System.Drawing.Size(280, 24);
            this.seNoCompras.StyleController = this.lcGeneral;
            this.seNoCompras.TabIndex = 11;
            this.seNoCompras.TabStop = false;
            // 
            // seTotalIngresos
            // 
            this.seTotalIngresos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalIngresos.Location = new System.Drawing.Point(127, 383);
            this.seTotalIngresos.Name = "seTotalIngresos";
            this.seTotalIngresos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalIngresos.Properties.Appearance.Options.UseFont = true;
            this.seTotalIngresos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalIngresos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalIngresos.Properties.Mask.EditMask = "c2";
            this.seTotalIngresos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalIngresos.Properties.ReadOnly = true;
            this.seTotalIngresos.Size = new System.Drawing.Size(246, 24);
            this.seTotalIngresos.StyleController = this.lcGeneral;
            this.seTotalIngresos.TabIndex = 12;
            this.seTotalIngresos.TabStop = false;
            // 
            // seIngresosEfectivo
            // 
            this.seIngresosEfectivo.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seIngresosEfectivo.Location = new System.Drawing.Point(127, 355);
            this.seIngresosEfectivo.Name = "seIngresosEfectivo";
            this.seIngresosEfectivo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIngresosEfectivo.Properties.Appearance.Options.UseFont = true;
            this.seIngresosEfectivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIngresosEfectivo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seIngresosEfectivo.Properties.Mask.EditMask = "c2";
            this.seIngresosEfectivo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIngresosEfectivo.Properties.ReadOnly = true;
            this.seIngresosEfectivo.Size = new System.Drawing.Size(246, 24);
            this.seIngresosEfectivo.StyleController = this.lcGeneral;
            this.seIngresosEfectivo.TabIndex = 12;
            this.seIngresosEfectivo.TabStop = false;
            // 
            // seTotalAbonos
            // 
            this.seTotalAbonos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seTotalAbonos.Location = new System.Drawing.Point(127, 271);
            this.seTotalAbonos.Name = "seTotalAbonos";
            this.seTotalAbonos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalAbonos.Properties.Appearance.Options.UseFont = true;
            this.seTotalAbonos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalAbonos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalAbonos.Properties.Mask.EditMask = "c2";
            this.seTotalAbonos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalAbonos.Properties.ReadOnly = true;
            this.seTotalAbonos.Size = new System.Drawing.Size(246, 24);
            this.seTotalAbonos.StyleController = this.lcGeneral;
            this.seTotalAbonos.TabIndex = 11;
            this.seTotalAbonos.TabStop = false;
            // 
            // seNoAbonos
            // 
            this.seNoAbonos.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoAbonos.Location = new System.Drawing.Point(127, 137);
            this.seNoAbonos.Name = "seNoAbonos";
            this.seNoAbonos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoAbonos.Properties.Appearance.Options.UseFont = true;
            this.seNoAbonos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoAbonos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoAbonos.Properties.Mask.EditMask = "n0";
            this.seNoAbonos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoAbonos.Properties.ReadOnly = true;
            this.seNoAbonos.Size = new System.Drawing.Size(246, 24);
            this.seNoAbonos.StyleController = this.lcGeneral;
            this.seNoAbonos.TabIndex = 15;
            this.seNoAbonos.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Location = new System.Drawing.Point(7, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(366, 18);
            this.labelControl3.StyleController = this.lcGeneral;
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "/ / VENTAS \\ \\";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Location = new System.Drawing.Point(377, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(400, 18);
            this.labelControl2.StyleController = this.lcGeneral;
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "/ / COMPRAS \\ \\";
            // 
            // sbImprimir
            // 
            this.sbImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbImprimir.Appearance.Options.UseFont = true;
            this.sbImprimir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.sbImprimir.Location = new System.Drawing.Point(643, 17);
            this.sbImprimir.Name = "sbImprimir";
            this.sbImprimir.Size = new System.Drawing.Size(134, 38);
            this.sbImprimir.StyleController = this.lcGeneral;
            this.sbImprimir.TabIndex = 7;
            this.sbImprimir.Text = " F12 Imprimir";
            this.sbImprimir.Click += new System.EventHandler(this.SbImprimirClick);
            // 
            // sbGenerar
            // 
            this.sbGenerar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGenerar.Appearance.Options.UseFont = true;
            this.sbGenerar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbGenerar.Location = new System.Drawing.Point(505, 17);
            this.sbGenerar.Name = "sbGenerar";
            this.sbGenerar.Size = new System.Drawing.Size(134, 38);
            this.sbGenerar.StyleController = this.lcGeneral;
            this.sbGenerar.TabIndex = 6;
            this.sbGenerar.Text = "F5 Actualizar";
            this.sbGenerar.Click += new System.EventHandler(this.SbGenerarClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Location = new System.Drawing.Point(7, 221);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(366, 18);
            this.labelControl4.StyleController = this.lcGeneral;
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "/ / INGRESOS \\ \\";
            // 
            // seVentasCon
            // 
            this.seVentasCon.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seVentasCon.Location = new System.Drawing.Point(127, 243);
            this.seVentasCon.Name = "seVentasCon";
            this.seVentasCon.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seVentasCon.Properties.Appearance.Options.UseFont = true;
            this.seVentasCon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seVentasCon.Properties.Mask.EditMask = "c2";
            this.seVentasCon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seVentasCon.Properties.ReadOnly = true;
            this.seVentasCon.Size = new System.Drawing.Size(246, 24);
            this.seVentasCon.StyleController = this.lcGeneral;
            this.seVentasCon.TabIndex = 12;
            this.seVentasCon.TabStop = false;
            // 
            // seNoVentaCre
            // 
            this.seNoVentaCre.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoVentaCre.Location = new System.Drawing.Point(127, 109);
            this.seNoVentaCre.Name = "seNoVentaCre";
            this.seNoVentaCre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoVentaCre.Properties.Appearance.Options.UseFont = true;
            this.seNoVentaCre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoVentaCre.Properties.Mask.EditMask = "n0";
            this.seNoVentaCre.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoVentaCre.Properties.ReadOnly = true;
            this.seNoVentaCre.Size = new System.Drawing.Size(246, 24);
            this.seNoVentaCre.StyleController = this.lcGeneral;
            this.seNoVentaCre.TabIndex = 11;
            this.seNoVentaCre.TabStop = false;
            // 
            // cbeUsuario
            // 
            this.cbeUsuario.EditValue = "=Todos=";
            this.cbeUsuario.Location = new System.Drawing.Point(301, 28);
            this.cbeUsuario.Name = "cbeUsuario";
            this.cbeUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeUsuario.Properties.Appearance.Options.UseFont = true;
            this.cbeUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeUsuario.Properties.Items.AddRange(new object[] {
            "=Todos="});
            this.cbeUsuario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeUsuario.Size = new System.Drawing.Size(200, 24);
            this.cbeUsuario.StyleController = this.lcGeneral;
            this.cbeUsuario.TabIndex = 5;
            // 
            // dteFecha
            // 
            this.dteFecha.EditValue = new System.DateTime(2012, 11, 10, 0, 0, 0, 0);
            this.dteFecha.Location = new System.Drawing.Point(7, 28);
            this.dteFecha.Name = "dteFecha";
            this.dteFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFecha.Properties.Appearance.Options.UseFont = true;
            this.dteFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dteFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dteFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFecha.Properties.EditFormat.FormatString = "D";
            this.dteFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFecha.Properties.Mask.EditMask = "D";
            this.dteFecha.Size = new System.Drawing.Size(290, 24);
            this.dteFecha.StyleController = this.lcGeneral;
            this.dteFecha.TabIndex = 4;
            // 
            // seNoVentasCont
            // 
            this.seNoVentasCont.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNoVentasCont.Location = new System.Drawing.Point(127, 81);
            this.seNoVentasCont.Name = "seNoVentasCont";
            this.seNoVentasCont.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNoVentasCont.Properties.Appearance.Options.UseFont = true;
            this.seNoVentasCont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNoVentasCont.Properties.DisplayFormat.FormatString = "c2";
            this.seNoVentasCont.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seNoVentasCont.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNoVentasCont.Properties.Mask.EditMask = "n0";
            this.seNoVentasCont.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNoVentasCont.Properties.ReadOnly = true;
            this.seNoVentasCont.Size = new System.Drawing.Size(246, 24);
            this.seNoVentasCont.StyleController = this.lcGeneral;
            this.seNoVentasCont.TabIndex = 10;
            this.seNoVentasCont.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Location = new System.Drawing.Point(377, 221);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(400, 18);
            this.labelControl5.StyleController = this.lcGeneral;
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "/ / RETIROS DE EFECTIVO \\ \\";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem17,
            this.lciCarga,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem2,
            this.layoutControlItem23,
            this.lcNumeroFact,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.lcTotalFact,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem13,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 562);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem1.Control = this.dteFecha;
            this.layoutControlItem1.CustomizationFormText = "Fecha del corte:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(294, 52);
            this.layoutControlItem1.Text = "Fecha del corte:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 18);
            this.layoutControlItem1.TextToControlDistance = 3;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.Control = this.cbeUsuario;
            this.layoutControlItem2.CustomizationFormText = "Usuario:";
            this.layoutControlItem2.Location = new System.Drawing.Point(294, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(204, 52);
            this.layoutControlItem2.Text = "Usuario:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(49, 18);
            this.layoutControlItem2.TextToControlDistance = 3;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbGenerar;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(498, 10);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(138, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbImprimir;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(636, 10);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(138, 42);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(370, 52);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(93, 22);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(404, 22);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl3;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(85, 22);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(370, 22);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.seNoVentasCont;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem5.Text = "No. de Ventas Cont:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.seNoCompras;
            this.layoutControlItem17.CustomizationFormText = "No. Compras:";
            this.layoutControlItem17.Location = new System.Drawing.Point(370, 74);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem17.Text = "No. Compras:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(117, 18);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.mpbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 527);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(774, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.Text = "lciCarga";
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextToControlDistance = 0;
            this.lciCarga.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelControl8;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(182, 22);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(774, 22);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.seEfectivoCaja;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 493);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(774, 34);
            this.layoutControlItem32.Text = "layoutControlItem32";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 404);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(774, 67);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.seNoPedidos;
            this.layoutControlItem23.CustomizationFormText = "No. de Pedidos:";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem23.Text = "No. de Pedidos:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(117, 18);
            // 
            // lcNumeroFact
            // 
            this.lcNumeroFact.Control = this.seNoFacturas;
            this.lcNumeroFact.CustomizationFormText = "No. de Facturas:";
            this.lcNumeroFact.Location = new System.Drawing.Point(0, 186);
            this.lcNumeroFact.Name = "lcNumeroFact";
            this.lcNumeroFact.Size = new System.Drawing.Size(370, 28);
            this.lcNumeroFact.Text = "No. de Facturas:";
            this.lcNumeroFact.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.seTotalComprasCre;
            this.layoutControlItem25.CustomizationFormText = "Compras a crédito:";
            this.layoutControlItem25.Location = new System.Drawing.Point(370, 102);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem25.Text = "Compras a crédito:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.seTotalComprasCon;
            this.layoutControlItem26.CustomizationFormText = "Compras a contado:";
            this.layoutControlItem26.Location = new System.Drawing.Point(370, 130);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem26.Text = "Compras a contado:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.seNoVentaCre;
            this.layoutControlItem8.CustomizationFormText = "Ventas a crédito:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem8.Text = "No. Venta Cre:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seNoAbonos;
            this.layoutControlItem12.CustomizationFormText = "No. de Abonos:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem12.Text = "No. de Abonos:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl4;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(90, 22);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(370, 22);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.seTotalCompras;
            this.layoutControlItem18.CustomizationFormText = "Total de compras:";
            this.layoutControlItem18.Location = new System.Drawing.Point(370, 158);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem18.Text = "Total de compras:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl5;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(370, 214);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(98, 22);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(404, 22);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(370, 186);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(404, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.seVentasCon;
            this.layoutControlItem9.CustomizationFormText = "Ventas a contado:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem9.Text = "Ventas a contado:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.seTotalPedidos;
            this.layoutControlItem24.CustomizationFormText = "Total pedidos:";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem24.Text = "Pedidos:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(117, 18);
            // 
            // lcTotalFact
            // 
            this.lcTotalFact.Control = this.seTotalFacturas;
            this.lcTotalFact.CustomizationFormText = "Total facturas:";
            this.lcTotalFact.Location = new System.Drawing.Point(0, 320);
            this.lcTotalFact.Name = "lcTotalFact";
            this.lcTotalFact.Size = new System.Drawing.Size(370, 28);
            this.lcTotalFact.Text = "Facturas:";
            this.lcTotalFact.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.seIngresosEfectivo;
            this.layoutControlItem15.CustomizationFormText = "Efectivo:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem15.Text = "Efectivo:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.seTotalIngresos;
            this.layoutControlItem16.CustomizationFormText = "Total de ingresos:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem16.Text = "Total de ingresos:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(117, 18);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(370, 292);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(404, 112);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.seTotalRetiros;
            this.layoutControlItem21.CustomizationFormText = "Total de retiros";
            this.layoutControlItem21.Location = new System.Drawing.Point(370, 264);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem21.Text = "Total de retiros";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.seNoRetiros;
            this.layoutControlItem20.CustomizationFormText = "No. de Retiros:";
            this.layoutControlItem20.Location = new System.Drawing.Point(370, 236);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(404, 28);
            this.layoutControlItem20.Text = "No. de Retiros:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.seTotalAbonos;
            this.layoutControlItem13.CustomizationFormText = "Total:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem13.Text = "Abonos:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(117, 18);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(498, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(276, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerCorte
            // 
            this.workerCorte.WorkerSupportsCancellation = true;
            this.workerCorte.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCorteDoWork);
            this.workerCorte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCorteRunWorkerCompleted);
            // 
            // workerUsuarios
            // 
            this.workerUsuarios.WorkerSupportsCancellation = true;
            this.workerUsuarios.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerUsuariosDoWork);
            this.workerUsuarios.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerUsuariosRunWorkerCompleted);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.seNoPedidos;
            this.layoutControlItem28.CustomizationFormText = "No. de Pedidos:";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem28.Name = "layoutControlItem23";
            this.layoutControlItem28.Size = new System.Drawing.Size(370, 28);
            this.layoutControlItem28.Text = "No. de Pedidos:";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(117, 18);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // FCorteDia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.lcGeneral);
            this.KeyPreview = true;
            this.Name = "FCorteDia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corte del día";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCorteDiaFormClosing);
            this.Load += new System.EventHandler(this.FCorteDiaLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FCorteDiaKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).EndInit();
            this.lcGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seEfectivoCaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalComprasCon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalComprasCre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalPedidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoPedidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalRetiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoRetiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIngresos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIngresosEfectivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAbonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoAbonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVentasCon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoVentaCre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoVentasCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNumeroFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTotalFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl lcGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbImprimir;
        private DevExpress.XtraEditors.SimpleButton sbGenerar;
        private DevExpress.XtraEditors.ComboBoxEdit cbeUsuario;
        private DevExpress.XtraEditors.DateEdit dteFecha;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit seVentasCon;
        private DevExpress.XtraEditors.SpinEdit seNoVentaCre;
        private DevExpress.XtraEditors.SpinEdit seNoVentasCont;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit seTotalRetiros;
        private DevExpress.XtraEditors.SpinEdit seNoRetiros;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit seTotalCompras;
        private DevExpress.XtraEditors.SpinEdit seNoCompras;
        private DevExpress.XtraEditors.SpinEdit seTotalIngresos;
        private DevExpress.XtraEditors.SpinEdit seIngresosEfectivo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seTotalAbonos;
        private DevExpress.XtraEditors.SpinEdit seNoAbonos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private System.ComponentModel.BackgroundWorker workerCorte;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit seTotalPedidos;
        private DevExpress.XtraEditors.SpinEdit seNoPedidos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SpinEdit seTotalComprasCon;
        private DevExpress.XtraEditors.SpinEdit seTotalComprasCre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.ComponentModel.BackgroundWorker workerUsuarios;
        private DevExpress.XtraEditors.SpinEdit seTotalFacturas;
        private DevExpress.XtraEditors.SpinEdit seNoFacturas;
        private DevExpress.XtraLayout.LayoutControlItem lcNumeroFact;
        private DevExpress.XtraLayout.LayoutControlItem lcTotalFact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SpinEdit seEfectivoCaja;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
