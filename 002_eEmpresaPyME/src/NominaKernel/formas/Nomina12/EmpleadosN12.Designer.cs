
namespace NominaKernel.formas.Nomina12
{
    partial class EmpleadosN12
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRfc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalarioDiarioIntegrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.sbTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.mpbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.teNumEmpleado = new DevExpress.XtraEditors.TextEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teRfc = new DevExpress.XtraEditors.TextEdit();
            this.teCurp = new DevExpress.XtraEditors.TextEdit();
            this.teNss = new DevExpress.XtraEditors.TextEdit();
            this.deFechaInicio = new DevExpress.XtraEditors.DateEdit();
            this.icbTipoContrato = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbTipoRegimen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbTipoJornada = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbRiesgoPuesto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbPeriodicidadPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cbDepartamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPuesto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seSalarioBase = new DevExpress.XtraEditors.SpinEdit();
            this.seSalarioDiarioIntegrado = new DevExpress.XtraEditors.SpinEdit();
            this.icbBanco = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.teCuentaBancaria = new DevExpress.XtraEditors.TextEdit();
            this.teCorreos = new DevExpress.XtraEditors.TextEdit();
            this.teTelefonos = new DevExpress.XtraEditors.TextEdit();
            this.sbNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgEmpleado = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGcEmpleados = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbEliminar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbRecargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMpbCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNumEmpleado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeRfc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCurp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNss = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDeFechaInicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoContrato = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoRegimen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoJornada = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbRiesgoPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbPeriodicidadPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbEstado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeSalarioBase = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeSalarioDiarioIntegrado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbBanco = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCuentaBancaria = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCorreos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeTelefonos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbNuevo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbGuardar = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerEmpleados = new System.ComponentModel.BackgroundWorker();
            this.epEmpleados = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoRegimen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbRiesgoPuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbPeriodicidadPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioDiarioIntegrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbRecargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMpbCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNumEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeRfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCurp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoRegimen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbRiesgoPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbPeriodicidadPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioDiarioIntegrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCuentaBancaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCorreos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbNuevo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epEmpleados)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcEmpleados);
            this.layoutControl1.Controls.Add(this.sbEliminar);
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.sbTerminal);
            this.layoutControl1.Controls.Add(this.mpbCarga);
            this.layoutControl1.Controls.Add(this.teNumEmpleado);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.teRfc);
            this.layoutControl1.Controls.Add(this.teCurp);
            this.layoutControl1.Controls.Add(this.teNss);
            this.layoutControl1.Controls.Add(this.deFechaInicio);
            this.layoutControl1.Controls.Add(this.icbTipoContrato);
            this.layoutControl1.Controls.Add(this.icbTipoRegimen);
            this.layoutControl1.Controls.Add(this.icbTipoJornada);
            this.layoutControl1.Controls.Add(this.icbRiesgoPuesto);
            this.layoutControl1.Controls.Add(this.icbPeriodicidadPago);
            this.layoutControl1.Controls.Add(this.icbEstado);
            this.layoutControl1.Controls.Add(this.cbDepartamento);
            this.layoutControl1.Controls.Add(this.cbPuesto);
            this.layoutControl1.Controls.Add(this.seSalarioBase);
            this.layoutControl1.Controls.Add(this.seSalarioDiarioIntegrado);
            this.layoutControl1.Controls.Add(this.icbBanco);
            this.layoutControl1.Controls.Add(this.teCuentaBancaria);
            this.layoutControl1.Controls.Add(this.teCorreos);
            this.layoutControl1.Controls.Add(this.teTelefonos);
            this.layoutControl1.Controls.Add(this.sbNuevo);
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 585);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcEmpleados
            // 
            this.gcEmpleados.Location = new System.Drawing.Point(12, 12);
            this.gcEmpleados.MainView = this.gvEmpleados;
            this.gcEmpleados.Name = "gcEmpleados";
            this.gcEmpleados.Size = new System.Drawing.Size(548, 520);
            this.gcEmpleados.TabIndex = 1;
            this.gcEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumEmpleado,
            this.colNombre,
            this.colRfc,
            this.colCurp,
            this.colNss,
            this.colDepartamento,
            this.colPuesto,
            this.colSalarioDiarioIntegrado});
            this.gvEmpleados.GridControl = this.gcEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.ReadOnly = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            this.gvEmpleados.DoubleClick += new System.EventHandler(this.GvEmpleadosDoubleClick);
            // 
            // colNumEmpleado
            // 
            this.colNumEmpleado.Caption = "No. empleado";
            this.colNumEmpleado.FieldName = "NumEmpleado";
            this.colNumEmpleado.Name = "colNumEmpleado";
            this.colNumEmpleado.Visible = true;
            this.colNumEmpleado.VisibleIndex = 0;
            this.colNumEmpleado.Width = 70;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "NombreRazonSocial";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 170;
            // 
            // colRfc
            // 
            this.colRfc.Caption = "RFC";
            this.colRfc.FieldName = "Rfc";
            this.colRfc.Name = "colRfc";
            this.colRfc.Visible = true;
            this.colRfc.VisibleIndex = 2;
            this.colRfc.Width = 100;
            // 
            // colCurp
            // 
            this.colCurp.Caption = "CURP";
            this.colCurp.FieldName = "Curp";
            this.colCurp.Name = "colCurp";
            this.colCurp.Visible = true;
            this.colCurp.VisibleIndex = 3;
            this.colCurp.Width = 130;
            // 
            // colNss
            // 
            this.colNss.Caption = "NSS";
            this.colNss.FieldName = "NumSeguridadSocial";
            this.colNss.Name = "colNss";
            this.colNss.Visible = true;
            this.colNss.VisibleIndex = 4;
            this.colNss.Width = 90;
            // 
            // colDepartamento
            // 
            this.colDepartamento.Caption = "Departamento";
            this.colDepartamento.FieldName = "Departamento";
            this.colDepartamento.Name = "colDepartamento";
            this.colDepartamento.Visible = true;
            this.colDepartamento.VisibleIndex = 5;
            this.colDepartamento.Width = 100;
            // 
            // colPuesto
            // 
            this.colPuesto.Caption = "Puesto";
            this.colPuesto.FieldName = "Puesto";
            this.colPuesto.Name = "colPuesto";
            this.colPuesto.Visible = true;
            this.colPuesto.VisibleIndex = 6;
            this.colPuesto.Width = 100;
            // 
            // colSalarioDiarioIntegrado
            // 
            this.colSalarioDiarioIntegrado.Caption = "Salario diario integrado";
            this.colSalarioDiarioIntegrado.FieldName = "SalarioDiarioIntegrado";
            this.colSalarioDiarioIntegrado.Name = "colSalarioDiarioIntegrado";
            this.colSalarioDiarioIntegrado.Visible = true;
            this.colSalarioDiarioIntegrado.VisibleIndex = 7;
            this.colSalarioDiarioIntegrado.Width = 90;
            // 
            // sbEliminar
            // 
            this.sbEliminar.Location = new System.Drawing.Point(12, 542);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(110, 30);
            this.sbEliminar.StyleController = this.layoutControl1;
            this.sbEliminar.TabIndex = 2;
            this.sbEliminar.Text = "Eliminar";
            this.sbEliminar.Click += new System.EventHandler(this.SbEliminarClick);
            // 
            // sbRecargar
            // 
            this.sbRecargar.Location = new System.Drawing.Point(130, 542);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(110, 30);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 3;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // sbTerminal
            // 
            this.sbTerminal.Location = new System.Drawing.Point(1060, 542);
            this.sbTerminal.Name = "sbTerminal";
            this.sbTerminal.Size = new System.Drawing.Size(130, 30);
            this.sbTerminal.StyleController = this.layoutControl1;
            this.sbTerminal.TabIndex = 27;
            this.sbTerminal.Text = "Terminal de nómina";
            this.sbTerminal.Click += new System.EventHandler(this.SbTerminalClick);
            // 
            // mpbCarga
            // 
            this.mpbCarga.Location = new System.Drawing.Point(250, 547);
            this.mpbCarga.Name = "mpbCarga";
            this.mpbCarga.Size = new System.Drawing.Size(310, 20);
            this.mpbCarga.StyleController = this.layoutControl1;
            this.mpbCarga.TabIndex = 4;
            // 
            // teNumEmpleado
            // 
            this.teNumEmpleado.Location = new System.Drawing.Point(705, 40);
            this.teNumEmpleado.Name = "teNumEmpleado";
            this.teNumEmpleado.Size = new System.Drawing.Size(185, 20);
            this.teNumEmpleado.StyleController = this.layoutControl1;
            this.teNumEmpleado.TabIndex = 5;
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(1020, 40);
            this.teNombre.Name = "teNombre";
            this.teNombre.Size = new System.Drawing.Size(170, 20);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 6;
            // 
            // teRfc
            // 
            this.teRfc.Location = new System.Drawing.Point(705, 66);
            this.teRfc.Name = "teRfc";
            this.teRfc.Size = new System.Drawing.Size(185, 20);
            this.teRfc.StyleController = this.layoutControl1;
            this.teRfc.TabIndex = 7;
            // 
            // teCurp
            // 
            this.teCurp.Location = new System.Drawing.Point(1020, 66);
            this.teCurp.Name = "teCurp";
            this.teCurp.Size = new System.Drawing.Size(170, 20);
            this.teCurp.StyleController = this.layoutControl1;
            this.teCurp.TabIndex = 8;
            // 
            // teNss
            // 
            this.teNss.Location = new System.Drawing.Point(705, 92);
            this.teNss.Name = "teNss";
            this.teNss.Size = new System.Drawing.Size(185, 20);
            this.teNss.StyleController = this.layoutControl1;
            this.teNss.TabIndex = 9;
            // 
            // deFechaInicio
            // 
            this.deFechaInicio.Location = new System.Drawing.Point(1020, 92);
            this.deFechaInicio.Name = "deFechaInicio";
            this.deFechaInicio.Size = new System.Drawing.Size(170, 20);
            this.deFechaInicio.StyleController = this.layoutControl1;
            this.deFechaInicio.TabIndex = 10;
            // 
            // icbTipoContrato
            // 
            this.icbTipoContrato.Location = new System.Drawing.Point(705, 118);
            this.icbTipoContrato.Name = "icbTipoContrato";
            this.icbTipoContrato.Size = new System.Drawing.Size(185, 20);
            this.icbTipoContrato.StyleController = this.layoutControl1;
            this.icbTipoContrato.TabIndex = 11;
            // 
            // icbTipoRegimen
            // 
            this.icbTipoRegimen.Location = new System.Drawing.Point(1020, 118);
            this.icbTipoRegimen.Name = "icbTipoRegimen";
            this.icbTipoRegimen.Size = new System.Drawing.Size(170, 20);
            this.icbTipoRegimen.StyleController = this.layoutControl1;
            this.icbTipoRegimen.TabIndex = 12;
            // 
            // icbTipoJornada
            // 
            this.icbTipoJornada.Location = new System.Drawing.Point(705, 144);
            this.icbTipoJornada.Name = "icbTipoJornada";
            this.icbTipoJornada.Size = new System.Drawing.Size(185, 20);
            this.icbTipoJornada.StyleController = this.layoutControl1;
            this.icbTipoJornada.TabIndex = 13;
            // 
            // icbRiesgoPuesto
            // 
            this.icbRiesgoPuesto.Location = new System.Drawing.Point(1020, 144);
            this.icbRiesgoPuesto.Name = "icbRiesgoPuesto";
            this.icbRiesgoPuesto.Size = new System.Drawing.Size(170, 20);
            this.icbRiesgoPuesto.StyleController = this.layoutControl1;
            this.icbRiesgoPuesto.TabIndex = 14;
            // 
            // icbPeriodicidadPago
            // 
            this.icbPeriodicidadPago.Location = new System.Drawing.Point(705, 170);
            this.icbPeriodicidadPago.Name = "icbPeriodicidadPago";
            this.icbPeriodicidadPago.Size = new System.Drawing.Size(185, 20);
            this.icbPeriodicidadPago.StyleController = this.layoutControl1;
            this.icbPeriodicidadPago.TabIndex = 15;
            // 
            // icbEstado
            // 
            this.icbEstado.Location = new System.Drawing.Point(1020, 170);
            this.icbEstado.Name = "icbEstado";
            this.icbEstado.Size = new System.Drawing.Size(170, 20);
            this.icbEstado.StyleController = this.layoutControl1;
            this.icbEstado.TabIndex = 16;
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.Location = new System.Drawing.Point(705, 196);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(185, 20);
            this.cbDepartamento.StyleController = this.layoutControl1;
            this.cbDepartamento.TabIndex = 17;
            // 
            // cbPuesto
            // 
            this.cbPuesto.Location = new System.Drawing.Point(1020, 196);
            this.cbPuesto.Name = "cbPuesto";
            this.cbPuesto.Size = new System.Drawing.Size(170, 20);
            this.cbPuesto.StyleController = this.layoutControl1;
            this.cbPuesto.TabIndex = 18;
            // 
            // seSalarioBase
            // 
            this.seSalarioBase.Location = new System.Drawing.Point(705, 222);
            this.seSalarioBase.Name = "seSalarioBase";
            this.seSalarioBase.Size = new System.Drawing.Size(185, 20);
            this.seSalarioBase.StyleController = this.layoutControl1;
            this.seSalarioBase.TabIndex = 19;
            this.seSalarioBase.Properties.Mask.EditMask = "n2";
            this.seSalarioBase.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // seSalarioDiarioIntegrado
            // 
            this.seSalarioDiarioIntegrado.Location = new System.Drawing.Point(1020, 222);
            this.seSalarioDiarioIntegrado.Name = "seSalarioDiarioIntegrado";
            this.seSalarioDiarioIntegrado.Size = new System.Drawing.Size(170, 20);
            this.seSalarioDiarioIntegrado.StyleController = this.layoutControl1;
            this.seSalarioDiarioIntegrado.TabIndex = 20;
            this.seSalarioDiarioIntegrado.Properties.Mask.EditMask = "n2";
            this.seSalarioDiarioIntegrado.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // icbBanco
            // 
            this.icbBanco.Location = new System.Drawing.Point(705, 248);
            this.icbBanco.Name = "icbBanco";
            this.icbBanco.Size = new System.Drawing.Size(185, 20);
            this.icbBanco.StyleController = this.layoutControl1;
            this.icbBanco.TabIndex = 21;
            // 
            // teCuentaBancaria
            // 
            this.teCuentaBancaria.Location = new System.Drawing.Point(1020, 248);
            this.teCuentaBancaria.Name = "teCuentaBancaria";
            this.teCuentaBancaria.Size = new System.Drawing.Size(170, 20);
            this.teCuentaBancaria.StyleController = this.layoutControl1;
            this.teCuentaBancaria.TabIndex = 22;
            // 
            // teCorreos
            // 
            this.teCorreos.Location = new System.Drawing.Point(705, 274);
            this.teCorreos.Name = "teCorreos";
            this.teCorreos.Size = new System.Drawing.Size(185, 20);
            this.teCorreos.StyleController = this.layoutControl1;
            this.teCorreos.TabIndex = 23;
            // 
            // teTelefonos
            // 
            this.teTelefonos.Location = new System.Drawing.Point(1020, 274);
            this.teTelefonos.Name = "teTelefonos";
            this.teTelefonos.Size = new System.Drawing.Size(170, 20);
            this.teTelefonos.StyleController = this.layoutControl1;
            this.teTelefonos.TabIndex = 24;
            // 
            // sbNuevo
            // 
            this.sbNuevo.Location = new System.Drawing.Point(960, 326);
            this.sbNuevo.Name = "sbNuevo";
            this.sbNuevo.Size = new System.Drawing.Size(110, 30);
            this.sbNuevo.StyleController = this.layoutControl1;
            this.sbNuevo.TabIndex = 25;
            this.sbNuevo.Text = "Nuevo";
            this.sbNuevo.Click += new System.EventHandler(this.SbNuevoClick);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Location = new System.Drawing.Point(1080, 326);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(110, 30);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 26;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgEmpleado,
            this.lciGcEmpleados,
            this.lciSbEliminar,
            this.lciSbRecargar,
            this.lciSbTerminal,
            this.lciMpbCarga});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 585);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgEmpleado
            // 
            this.lcgEmpleado.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTeNumEmpleado,
            this.lciTeNombre,
            this.lciTeRfc,
            this.lciTeCurp,
            this.lciTeNss,
            this.lciDeFechaInicio,
            this.lciIcbTipoContrato,
            this.lciIcbTipoRegimen,
            this.lciIcbTipoJornada,
            this.lciIcbRiesgoPuesto,
            this.lciIcbPeriodicidadPago,
            this.lciIcbEstado,
            this.lciCbDepartamento,
            this.lciCbPuesto,
            this.lciSeSalarioBase,
            this.lciSeSalarioDiarioIntegrado,
            this.lciIcbBanco,
            this.lciTeCuentaBancaria,
            this.lciTeCorreos,
            this.lciTeTelefonos,
            this.lciSbNuevo,
            this.lciSbGuardar});
            this.lcgEmpleado.Location = new System.Drawing.Point(570, 0);
            this.lcgEmpleado.Name = "lcgEmpleado";
            this.lcgEmpleado.Size = new System.Drawing.Size(630, 390);
            this.lcgEmpleado.Text = "NUEVO EMPLEADO";
            // 
            // lciGcEmpleados
            // 
            this.lciGcEmpleados.Control = this.gcEmpleados;
            this.lciGcEmpleados.Location = new System.Drawing.Point(12, 12);
            this.lciGcEmpleados.Name = "lciGcEmpleados";
            this.lciGcEmpleados.Size = new System.Drawing.Size(548, 520);
            this.lciGcEmpleados.TextSize = new System.Drawing.Size(0, 0);
            this.lciGcEmpleados.TextVisible = false;
            // 
            // lciSbEliminar
            // 
            this.lciSbEliminar.Control = this.sbEliminar;
            this.lciSbEliminar.Location = new System.Drawing.Point(12, 542);
            this.lciSbEliminar.Name = "lciSbEliminar";
            this.lciSbEliminar.Size = new System.Drawing.Size(110, 30);
            this.lciSbEliminar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbEliminar.TextVisible = false;
            // 
            // lciSbRecargar
            // 
            this.lciSbRecargar.Control = this.sbRecargar;
            this.lciSbRecargar.Location = new System.Drawing.Point(130, 542);
            this.lciSbRecargar.Name = "lciSbRecargar";
            this.lciSbRecargar.Size = new System.Drawing.Size(110, 30);
            this.lciSbRecargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbRecargar.TextVisible = false;
            // 
            // lciSbTerminal
            // 
            this.lciSbTerminal.Control = this.sbTerminal;
            this.lciSbTerminal.Location = new System.Drawing.Point(1060, 542);
            this.lciSbTerminal.Name = "lciSbTerminal";
            this.lciSbTerminal.Size = new System.Drawing.Size(130, 30);
            this.lciSbTerminal.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbTerminal.TextVisible = false;
            // 
            // lciMpbCarga
            // 
            this.lciMpbCarga.Control = this.mpbCarga;
            this.lciMpbCarga.Location = new System.Drawing.Point(250, 547);
            this.lciMpbCarga.Name = "lciMpbCarga";
            this.lciMpbCarga.Size = new System.Drawing.Size(310, 20);
            this.lciMpbCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciMpbCarga.TextVisible = false;
            // 
            // lciTeNumEmpleado
            // 
            this.lciTeNumEmpleado.Control = this.teNumEmpleado;
            this.lciTeNumEmpleado.Location = new System.Drawing.Point(575, 40);
            this.lciTeNumEmpleado.Name = "lciTeNumEmpleado";
            this.lciTeNumEmpleado.Size = new System.Drawing.Size(315, 20);
            this.lciTeNumEmpleado.Text = "No. empleado:";
            this.lciTeNumEmpleado.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeNombre
            // 
            this.lciTeNombre.Control = this.teNombre;
            this.lciTeNombre.Location = new System.Drawing.Point(890, 40);
            this.lciTeNombre.Name = "lciTeNombre";
            this.lciTeNombre.Size = new System.Drawing.Size(300, 20);
            this.lciTeNombre.Text = "Nombre:";
            this.lciTeNombre.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeRfc
            // 
            this.lciTeRfc.Control = this.teRfc;
            this.lciTeRfc.Location = new System.Drawing.Point(575, 66);
            this.lciTeRfc.Name = "lciTeRfc";
            this.lciTeRfc.Size = new System.Drawing.Size(315, 20);
            this.lciTeRfc.Text = "RFC:";
            this.lciTeRfc.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeCurp
            // 
            this.lciTeCurp.Control = this.teCurp;
            this.lciTeCurp.Location = new System.Drawing.Point(890, 66);
            this.lciTeCurp.Name = "lciTeCurp";
            this.lciTeCurp.Size = new System.Drawing.Size(300, 20);
            this.lciTeCurp.Text = "CURP:";
            this.lciTeCurp.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeNss
            // 
            this.lciTeNss.Control = this.teNss;
            this.lciTeNss.Location = new System.Drawing.Point(575, 92);
            this.lciTeNss.Name = "lciTeNss";
            this.lciTeNss.Size = new System.Drawing.Size(315, 20);
            this.lciTeNss.Text = "NSS:";
            this.lciTeNss.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciDeFechaInicio
            // 
            this.lciDeFechaInicio.Control = this.deFechaInicio;
            this.lciDeFechaInicio.Location = new System.Drawing.Point(890, 92);
            this.lciDeFechaInicio.Name = "lciDeFechaInicio";
            this.lciDeFechaInicio.Size = new System.Drawing.Size(300, 20);
            this.lciDeFechaInicio.Text = "Inicio rel. laboral:";
            this.lciDeFechaInicio.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbTipoContrato
            // 
            this.lciIcbTipoContrato.Control = this.icbTipoContrato;
            this.lciIcbTipoContrato.Location = new System.Drawing.Point(575, 118);
            this.lciIcbTipoContrato.Name = "lciIcbTipoContrato";
            this.lciIcbTipoContrato.Size = new System.Drawing.Size(315, 20);
            this.lciIcbTipoContrato.Text = "Tipo de contrato:";
            this.lciIcbTipoContrato.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbTipoRegimen
            // 
            this.lciIcbTipoRegimen.Control = this.icbTipoRegimen;
            this.lciIcbTipoRegimen.Location = new System.Drawing.Point(890, 118);
            this.lciIcbTipoRegimen.Name = "lciIcbTipoRegimen";
            this.lciIcbTipoRegimen.Size = new System.Drawing.Size(300, 20);
            this.lciIcbTipoRegimen.Text = "Tipo de régimen:";
            this.lciIcbTipoRegimen.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbTipoJornada
            // 
            this.lciIcbTipoJornada.Control = this.icbTipoJornada;
            this.lciIcbTipoJornada.Location = new System.Drawing.Point(575, 144);
            this.lciIcbTipoJornada.Name = "lciIcbTipoJornada";
            this.lciIcbTipoJornada.Size = new System.Drawing.Size(315, 20);
            this.lciIcbTipoJornada.Text = "Tipo de jornada:";
            this.lciIcbTipoJornada.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbRiesgoPuesto
            // 
            this.lciIcbRiesgoPuesto.Control = this.icbRiesgoPuesto;
            this.lciIcbRiesgoPuesto.Location = new System.Drawing.Point(890, 144);
            this.lciIcbRiesgoPuesto.Name = "lciIcbRiesgoPuesto";
            this.lciIcbRiesgoPuesto.Size = new System.Drawing.Size(300, 20);
            this.lciIcbRiesgoPuesto.Text = "Riesgo del puesto:";
            this.lciIcbRiesgoPuesto.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbPeriodicidadPago
            // 
            this.lciIcbPeriodicidadPago.Control = this.icbPeriodicidadPago;
            this.lciIcbPeriodicidadPago.Location = new System.Drawing.Point(575, 170);
            this.lciIcbPeriodicidadPago.Name = "lciIcbPeriodicidadPago";
            this.lciIcbPeriodicidadPago.Size = new System.Drawing.Size(315, 20);
            this.lciIcbPeriodicidadPago.Text = "Periodicidad de pago:";
            this.lciIcbPeriodicidadPago.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbEstado
            // 
            this.lciIcbEstado.Control = this.icbEstado;
            this.lciIcbEstado.Location = new System.Drawing.Point(890, 170);
            this.lciIcbEstado.Name = "lciIcbEstado";
            this.lciIcbEstado.Size = new System.Drawing.Size(300, 20);
            this.lciIcbEstado.Text = "Entidad federativa:";
            this.lciIcbEstado.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciCbDepartamento
            // 
            this.lciCbDepartamento.Control = this.cbDepartamento;
            this.lciCbDepartamento.Location = new System.Drawing.Point(575, 196);
            this.lciCbDepartamento.Name = "lciCbDepartamento";
            this.lciCbDepartamento.Size = new System.Drawing.Size(315, 20);
            this.lciCbDepartamento.Text = "Departamento:";
            this.lciCbDepartamento.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciCbPuesto
            // 
            this.lciCbPuesto.Control = this.cbPuesto;
            this.lciCbPuesto.Location = new System.Drawing.Point(890, 196);
            this.lciCbPuesto.Name = "lciCbPuesto";
            this.lciCbPuesto.Size = new System.Drawing.Size(300, 20);
            this.lciCbPuesto.Text = "Puesto:";
            this.lciCbPuesto.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciSeSalarioBase
            // 
            this.lciSeSalarioBase.Control = this.seSalarioBase;
            this.lciSeSalarioBase.Location = new System.Drawing.Point(575, 222);
            this.lciSeSalarioBase.Name = "lciSeSalarioBase";
            this.lciSeSalarioBase.Size = new System.Drawing.Size(315, 20);
            this.lciSeSalarioBase.Text = "Salario base cot.:";
            this.lciSeSalarioBase.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciSeSalarioDiarioIntegrado
            // 
            this.lciSeSalarioDiarioIntegrado.Control = this.seSalarioDiarioIntegrado;
            this.lciSeSalarioDiarioIntegrado.Location = new System.Drawing.Point(890, 222);
            this.lciSeSalarioDiarioIntegrado.Name = "lciSeSalarioDiarioIntegrado";
            this.lciSeSalarioDiarioIntegrado.Size = new System.Drawing.Size(300, 20);
            this.lciSeSalarioDiarioIntegrado.Text = "Salario diario integ.:";
            this.lciSeSalarioDiarioIntegrado.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciIcbBanco
            // 
            this.lciIcbBanco.Control = this.icbBanco;
            this.lciIcbBanco.Location = new System.Drawing.Point(575, 248);
            this.lciIcbBanco.Name = "lciIcbBanco";
            this.lciIcbBanco.Size = new System.Drawing.Size(315, 20);
            this.lciIcbBanco.Text = "Banco:";
            this.lciIcbBanco.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeCuentaBancaria
            // 
            this.lciTeCuentaBancaria.Control = this.teCuentaBancaria;
            this.lciTeCuentaBancaria.Location = new System.Drawing.Point(890, 248);
            this.lciTeCuentaBancaria.Name = "lciTeCuentaBancaria";
            this.lciTeCuentaBancaria.Size = new System.Drawing.Size(300, 20);
            this.lciTeCuentaBancaria.Text = "Cuenta bancaria:";
            this.lciTeCuentaBancaria.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeCorreos
            // 
            this.lciTeCorreos.Control = this.teCorreos;
            this.lciTeCorreos.Location = new System.Drawing.Point(575, 274);
            this.lciTeCorreos.Name = "lciTeCorreos";
            this.lciTeCorreos.Size = new System.Drawing.Size(315, 20);
            this.lciTeCorreos.Text = "Correos:";
            this.lciTeCorreos.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciTeTelefonos
            // 
            this.lciTeTelefonos.Control = this.teTelefonos;
            this.lciTeTelefonos.Location = new System.Drawing.Point(890, 274);
            this.lciTeTelefonos.Name = "lciTeTelefonos";
            this.lciTeTelefonos.Size = new System.Drawing.Size(300, 20);
            this.lciTeTelefonos.Text = "Teléfonos:";
            this.lciTeTelefonos.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lciSbNuevo
            // 
            this.lciSbNuevo.Control = this.sbNuevo;
            this.lciSbNuevo.Location = new System.Drawing.Point(960, 326);
            this.lciSbNuevo.Name = "lciSbNuevo";
            this.lciSbNuevo.Size = new System.Drawing.Size(110, 30);
            this.lciSbNuevo.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbNuevo.TextVisible = false;
            // 
            // lciSbGuardar
            // 
            this.lciSbGuardar.Control = this.sbGuardar;
            this.lciSbGuardar.Location = new System.Drawing.Point(1080, 326);
            this.lciSbGuardar.Name = "lciSbGuardar";
            this.lciSbGuardar.Size = new System.Drawing.Size(110, 30);
            this.lciSbGuardar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbGuardar.TextVisible = false;
            // 
            // workerEmpleados
            // 
            this.workerEmpleados.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerEmpleadosDoWork);
            this.workerEmpleados.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerEmpleadosRunWorkerCompleted);
            // 
            // epEmpleados
            // 
            this.epEmpleados.ContainerControl = this;
            // 
            // EmpleadosN12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 585);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EmpleadosN12";
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empleados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmpleadosN12FormClosing);
            this.Load += new System.EventHandler(this.EmpleadosN12Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmpleadosN12KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoRegimen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbRiesgoPuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbPeriodicidadPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioDiarioIntegrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbRecargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMpbCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNumEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeRfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCurp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoRegimen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoJornada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbRiesgoPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbPeriodicidadPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioDiarioIntegrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCuentaBancaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCorreos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbNuevo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epEmpleados)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEmpleado;
        private DevExpress.XtraGrid.GridControl gcEmpleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn colNumEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRfc;
        private DevExpress.XtraGrid.Columns.GridColumn colCurp;
        private DevExpress.XtraGrid.Columns.GridColumn colNss;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colSalarioDiarioIntegrado;
        private DevExpress.XtraLayout.LayoutControlItem lciGcEmpleados;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbRecargar;
        private DevExpress.XtraEditors.SimpleButton sbTerminal;
        private DevExpress.XtraLayout.LayoutControlItem lciSbTerminal;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciMpbCarga;
        private DevExpress.XtraEditors.TextEdit teNumEmpleado;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNumEmpleado;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNombre;
        private DevExpress.XtraEditors.TextEdit teRfc;
        private DevExpress.XtraLayout.LayoutControlItem lciTeRfc;
        private DevExpress.XtraEditors.TextEdit teCurp;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCurp;
        private DevExpress.XtraEditors.TextEdit teNss;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNss;
        private DevExpress.XtraEditors.DateEdit deFechaInicio;
        private DevExpress.XtraLayout.LayoutControlItem lciDeFechaInicio;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoContrato;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoContrato;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoRegimen;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoRegimen;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoJornada;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoJornada;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbRiesgoPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbRiesgoPuesto;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbPeriodicidadPago;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbPeriodicidadPago;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbEstado;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbEstado;
        private DevExpress.XtraEditors.ComboBoxEdit cbDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem lciCbDepartamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciCbPuesto;
        private DevExpress.XtraEditors.SpinEdit seSalarioBase;
        private DevExpress.XtraLayout.LayoutControlItem lciSeSalarioBase;
        private DevExpress.XtraEditors.SpinEdit seSalarioDiarioIntegrado;
        private DevExpress.XtraLayout.LayoutControlItem lciSeSalarioDiarioIntegrado;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbBanco;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbBanco;
        private DevExpress.XtraEditors.TextEdit teCuentaBancaria;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCuentaBancaria;
        private DevExpress.XtraEditors.TextEdit teCorreos;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCorreos;
        private DevExpress.XtraEditors.TextEdit teTelefonos;
        private DevExpress.XtraLayout.LayoutControlItem lciTeTelefonos;
        private DevExpress.XtraEditors.SimpleButton sbNuevo;
        private DevExpress.XtraLayout.LayoutControlItem lciSbNuevo;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbGuardar;
        private System.ComponentModel.BackgroundWorker workerEmpleados;
        private System.Windows.Forms.ErrorProvider epEmpleados;
    }
}
