
namespace NominaKernel.formas.Nomina
{
    partial class RegistrarEmpleado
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
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teRfc = new DevExpress.XtraEditors.TextEdit();
            this.teCurp = new DevExpress.XtraEditors.TextEdit();
            this.teNss = new DevExpress.XtraEditors.TextEdit();
            this.teCorreo = new DevExpress.XtraEditors.TextEdit();
            this.teTelefono = new DevExpress.XtraEditors.TextEdit();
            this.cbDepartamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPuesto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTipoContrato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTipoJornada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPeriodicidadPago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.icbTipoRegimen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbRiesgoPuesto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.deFechaIngreso = new DevExpress.XtraEditors.DateEdit();
            this.seDiasLaborales = new DevExpress.XtraEditors.SpinEdit();
            this.seSalarioDiarioIntegrado = new DevExpress.XtraEditors.SpinEdit();
            this.seSalarioBase = new DevExpress.XtraEditors.SpinEdit();
            this.icbBanco = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.teClabe = new DevExpress.XtraEditors.TextEdit();
            this.teCalle = new DevExpress.XtraEditors.TextEdit();
            this.teNumeroExterior = new DevExpress.XtraEditors.TextEdit();
            this.teColonia = new DevExpress.XtraEditors.TextEdit();
            this.teCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.cbPais = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbCiudad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDatos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgContratacion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDireccion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTeCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeRfc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCurp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNss = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCorreo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbTipoContrato = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbTipoJornada = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbPeriodicidadPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoRegimen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbRiesgoPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDeFechaIngreso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeDiasLaborales = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeSalarioDiarioIntegrado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeSalarioBase = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbBanco = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeClabe = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCalle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeNumeroExterior = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeColonia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCodigoPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbPais = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbEstado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCbCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbGuardar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbCancelar = new DevExpress.XtraLayout.LayoutControlItem();
            this.epRegistrarEmpleado = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodicidadPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoRegimen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbRiesgoPuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiasLaborales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioDiarioIntegrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCalle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumeroExterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColonia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgContratacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeRfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCurp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbTipoContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbTipoJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPeriodicidadPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoRegimen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbRiesgoPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeFechaIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeDiasLaborales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioDiarioIntegrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeClabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNumeroExterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCodigoPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRegistrarEmpleado)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.teRfc);
            this.layoutControl1.Controls.Add(this.teCurp);
            this.layoutControl1.Controls.Add(this.teNss);
            this.layoutControl1.Controls.Add(this.teCorreo);
            this.layoutControl1.Controls.Add(this.teTelefono);
            this.layoutControl1.Controls.Add(this.cbDepartamento);
            this.layoutControl1.Controls.Add(this.cbPuesto);
            this.layoutControl1.Controls.Add(this.cbTipoContrato);
            this.layoutControl1.Controls.Add(this.cbTipoJornada);
            this.layoutControl1.Controls.Add(this.cbPeriodicidadPago);
            this.layoutControl1.Controls.Add(this.icbTipoRegimen);
            this.layoutControl1.Controls.Add(this.icbRiesgoPuesto);
            this.layoutControl1.Controls.Add(this.deFechaIngreso);
            this.layoutControl1.Controls.Add(this.seDiasLaborales);
            this.layoutControl1.Controls.Add(this.seSalarioDiarioIntegrado);
            this.layoutControl1.Controls.Add(this.seSalarioBase);
            this.layoutControl1.Controls.Add(this.icbBanco);
            this.layoutControl1.Controls.Add(this.teClabe);
            this.layoutControl1.Controls.Add(this.teCalle);
            this.layoutControl1.Controls.Add(this.teNumeroExterior);
            this.layoutControl1.Controls.Add(this.teColonia);
            this.layoutControl1.Controls.Add(this.teCodigoPostal);
            this.layoutControl1.Controls.Add(this.cbPais);
            this.layoutControl1.Controls.Add(this.cbEstado);
            this.layoutControl1.Controls.Add(this.cbCiudad);
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 545);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(130, 35);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Size = new System.Drawing.Size(240, 20);
            this.teCodigo.StyleController = this.layoutControl1;
            this.teCodigo.TabIndex = 1;
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(515, 35);
            this.teNombre.Name = "teNombre";
            this.teNombre.Size = new System.Drawing.Size(240, 20);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 2;
            // 
            // teRfc
            // 
            this.teRfc.Location = new System.Drawing.Point(130, 61);
            this.teRfc.Name = "teRfc";
            this.teRfc.Size = new System.Drawing.Size(240, 20);
            this.teRfc.StyleController = this.layoutControl1;
            this.teRfc.TabIndex = 3;
            // 
            // teCurp
            // 
            this.teCurp.Location = new System.Drawing.Point(515, 61);
            this.teCurp.Name = "teCurp";
            this.teCurp.Size = new System.Drawing.Size(240, 20);
            this.teCurp.StyleController = this.layoutControl1;
            this.teCurp.TabIndex = 4;
            // 
            // teNss
            // 
            this.teNss.Location = new System.Drawing.Point(130, 87);
            this.teNss.Name = "teNss";
            this.teNss.Size = new System.Drawing.Size(240, 20);
            this.teNss.StyleController = this.layoutControl1;
            this.teNss.TabIndex = 5;
            // 
            // teCorreo
            // 
            this.teCorreo.Location = new System.Drawing.Point(515, 87);
            this.teCorreo.Name = "teCorreo";
            this.teCorreo.Size = new System.Drawing.Size(240, 20);
            this.teCorreo.StyleController = this.layoutControl1;
            this.teCorreo.TabIndex = 6;
            // 
            // teTelefono
            // 
            this.teTelefono.Location = new System.Drawing.Point(130, 113);
            this.teTelefono.Name = "teTelefono";
            this.teTelefono.Size = new System.Drawing.Size(240, 20);
            this.teTelefono.StyleController = this.layoutControl1;
            this.teTelefono.TabIndex = 7;
            // 
            // cbDepartamento
            // 
            this.cbDepartamento.Location = new System.Drawing.Point(130, 170);
            this.cbDepartamento.Name = "cbDepartamento";
            this.cbDepartamento.Size = new System.Drawing.Size(240, 20);
            this.cbDepartamento.StyleController = this.layoutControl1;
            this.cbDepartamento.TabIndex = 8;
            // 
            // cbPuesto
            // 
            this.cbPuesto.Location = new System.Drawing.Point(515, 170);
            this.cbPuesto.Name = "cbPuesto";
            this.cbPuesto.Size = new System.Drawing.Size(240, 20);
            this.cbPuesto.StyleController = this.layoutControl1;
            this.cbPuesto.TabIndex = 9;
            // 
            // cbTipoContrato
            // 
            this.cbTipoContrato.Location = new System.Drawing.Point(130, 196);
            this.cbTipoContrato.Name = "cbTipoContrato";
            this.cbTipoContrato.Size = new System.Drawing.Size(240, 20);
            this.cbTipoContrato.StyleController = this.layoutControl1;
            this.cbTipoContrato.TabIndex = 10;
            // 
            // cbTipoJornada
            // 
            this.cbTipoJornada.Location = new System.Drawing.Point(515, 196);
            this.cbTipoJornada.Name = "cbTipoJornada";
            this.cbTipoJornada.Size = new System.Drawing.Size(240, 20);
            this.cbTipoJornada.StyleController = this.layoutControl1;
            this.cbTipoJornada.TabIndex = 11;
            // 
            // cbPeriodicidadPago
            // 
            this.cbPeriodicidadPago.Location = new System.Drawing.Point(130, 222);
            this.cbPeriodicidadPago.Name = "cbPeriodicidadPago";
            this.cbPeriodicidadPago.Size = new System.Drawing.Size(240, 20);
            this.cbPeriodicidadPago.StyleController = this.layoutControl1;
            this.cbPeriodicidadPago.TabIndex = 12;
            // 
            // icbTipoRegimen
            // 
            this.icbTipoRegimen.Location = new System.Drawing.Point(515, 222);
            this.icbTipoRegimen.Name = "icbTipoRegimen";
            this.icbTipoRegimen.Size = new System.Drawing.Size(240, 20);
            this.icbTipoRegimen.StyleController = this.layoutControl1;
            this.icbTipoRegimen.TabIndex = 13;
            // 
            // icbRiesgoPuesto
            // 
            this.icbRiesgoPuesto.Location = new System.Drawing.Point(130, 248);
            this.icbRiesgoPuesto.Name = "icbRiesgoPuesto";
            this.icbRiesgoPuesto.Size = new System.Drawing.Size(240, 20);
            this.icbRiesgoPuesto.StyleController = this.layoutControl1;
            this.icbRiesgoPuesto.TabIndex = 14;
            // 
            // deFechaIngreso
            // 
            this.deFechaIngreso.Location = new System.Drawing.Point(515, 248);
            this.deFechaIngreso.Name = "deFechaIngreso";
            this.deFechaIngreso.Size = new System.Drawing.Size(240, 20);
            this.deFechaIngreso.StyleController = this.layoutControl1;
            this.deFechaIngreso.TabIndex = 15;
            // 
            // seDiasLaborales
            // 
            this.seDiasLaborales.Location = new System.Drawing.Point(130, 274);
            this.seDiasLaborales.Name = "seDiasLaborales";
            this.seDiasLaborales.Size = new System.Drawing.Size(240, 20);
            this.seDiasLaborales.StyleController = this.layoutControl1;
            this.seDiasLaborales.TabIndex = 16;
            // 
            // seSalarioDiarioIntegrado
            // 
            this.seSalarioDiarioIntegrado.Location = new System.Drawing.Point(515, 274);
            this.seSalarioDiarioIntegrado.Name = "seSalarioDiarioIntegrado";
            this.seSalarioDiarioIntegrado.Size = new System.Drawing.Size(240, 20);
            this.seSalarioDiarioIntegrado.StyleController = this.layoutControl1;
            this.seSalarioDiarioIntegrado.TabIndex = 17;
            this.seSalarioDiarioIntegrado.Properties.Mask.EditMask = "n2";
            this.seSalarioDiarioIntegrado.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // seSalarioBase
            // 
            this.seSalarioBase.Location = new System.Drawing.Point(130, 300);
            this.seSalarioBase.Name = "seSalarioBase";
            this.seSalarioBase.Size = new System.Drawing.Size(240, 20);
            this.seSalarioBase.StyleController = this.layoutControl1;
            this.seSalarioBase.TabIndex = 18;
            this.seSalarioBase.Properties.Mask.EditMask = "n2";
            this.seSalarioBase.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // icbBanco
            // 
            this.icbBanco.Location = new System.Drawing.Point(515, 300);
            this.icbBanco.Name = "icbBanco";
            this.icbBanco.Size = new System.Drawing.Size(240, 20);
            this.icbBanco.StyleController = this.layoutControl1;
            this.icbBanco.TabIndex = 19;
            // 
            // teClabe
            // 
            this.teClabe.Location = new System.Drawing.Point(130, 326);
            this.teClabe.Name = "teClabe";
            this.teClabe.Size = new System.Drawing.Size(240, 20);
            this.teClabe.StyleController = this.layoutControl1;
            this.teClabe.TabIndex = 20;
            // 
            // teCalle
            // 
            this.teCalle.Location = new System.Drawing.Point(130, 380);
            this.teCalle.Name = "teCalle";
            this.teCalle.Size = new System.Drawing.Size(240, 20);
            this.teCalle.StyleController = this.layoutControl1;
            this.teCalle.TabIndex = 21;
            // 
            // teNumeroExterior
            // 
            this.teNumeroExterior.Location = new System.Drawing.Point(515, 380);
            this.teNumeroExterior.Name = "teNumeroExterior";
            this.teNumeroExterior.Size = new System.Drawing.Size(240, 20);
            this.teNumeroExterior.StyleController = this.layoutControl1;
            this.teNumeroExterior.TabIndex = 22;
            // 
            // teColonia
            // 
            this.teColonia.Location = new System.Drawing.Point(130, 406);
            this.teColonia.Name = "teColonia";
            this.teColonia.Size = new System.Drawing.Size(240, 20);
            this.teColonia.StyleController = this.layoutControl1;
            this.teColonia.TabIndex = 23;
            // 
            // teCodigoPostal
            // 
            this.teCodigoPostal.Location = new System.Drawing.Point(515, 406);
            this.teCodigoPostal.Name = "teCodigoPostal";
            this.teCodigoPostal.Size = new System.Drawing.Size(240, 20);
            this.teCodigoPostal.StyleController = this.layoutControl1;
            this.teCodigoPostal.TabIndex = 24;
            // 
            // cbPais
            // 
            this.cbPais.Location = new System.Drawing.Point(130, 432);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(240, 20);
            this.cbPais.StyleController = this.layoutControl1;
            this.cbPais.TabIndex = 25;
            this.cbPais.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPais.SelectedIndexChanged += new System.EventHandler(this.CbPaisSelectedIndexChanged);
            // 
            // cbEstado
            // 
            this.cbEstado.Location = new System.Drawing.Point(515, 432);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(240, 20);
            this.cbEstado.StyleController = this.layoutControl1;
            this.cbEstado.TabIndex = 26;
            this.cbEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.CbEstadoSelectedIndexChanged);
            // 
            // cbCiudad
            // 
            this.cbCiudad.Location = new System.Drawing.Point(130, 458);
            this.cbCiudad.Name = "cbCiudad";
            this.cbCiudad.Size = new System.Drawing.Size(240, 20);
            this.cbCiudad.StyleController = this.layoutControl1;
            this.cbCiudad.TabIndex = 27;
            this.cbCiudad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Location = new System.Drawing.Point(530, 500);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(110, 30);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 28;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Location = new System.Drawing.Point(650, 500);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(110, 30);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 29;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgDatos,
            this.lcgContratacion,
            this.lcgDireccion,
            this.lciSbGuardar,
            this.lciSbCancelar});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 545);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgDatos
            // 
            this.lcgDatos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTeCodigo,
            this.lciTeNombre,
            this.lciTeRfc,
            this.lciTeCurp,
            this.lciTeNss,
            this.lciTeCorreo,
            this.lciTeTelefono});
            this.lcgDatos.Location = new System.Drawing.Point(0, 0);
            this.lcgDatos.Name = "lcgDatos";
            this.lcgDatos.Size = new System.Drawing.Size(770, 135);
            this.lcgDatos.Text = "DATOS DEL EMPLEADO";
            // 
            // lcgContratacion
            // 
            this.lcgContratacion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCbDepartamento,
            this.lciCbPuesto,
            this.lciCbTipoContrato,
            this.lciCbTipoJornada,
            this.lciCbPeriodicidadPago,
            this.lciIcbTipoRegimen,
            this.lciIcbRiesgoPuesto,
            this.lciDeFechaIngreso,
            this.lciSeDiasLaborales,
            this.lciSeSalarioDiarioIntegrado,
            this.lciSeSalarioBase,
            this.lciIcbBanco,
            this.lciTeClabe});
            this.lcgContratacion.Location = new System.Drawing.Point(0, 135);
            this.lcgContratacion.Name = "lcgContratacion";
            this.lcgContratacion.Size = new System.Drawing.Size(770, 210);
            this.lcgContratacion.Text = "CONTRATACIÓN Y PAGO";
            // 
            // lcgDireccion
            // 
            this.lcgDireccion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTeCalle,
            this.lciTeNumeroExterior,
            this.lciTeColonia,
            this.lciTeCodigoPostal,
            this.lciCbPais,
            this.lciCbEstado,
            this.lciCbCiudad});
            this.lcgDireccion.Location = new System.Drawing.Point(0, 345);
            this.lcgDireccion.Name = "lcgDireccion";
            this.lcgDireccion.Size = new System.Drawing.Size(770, 140);
            this.lcgDireccion.Text = "DIRECCIÓN";
            // 
            // lciTeCodigo
            // 
            this.lciTeCodigo.Control = this.teCodigo;
            this.lciTeCodigo.Location = new System.Drawing.Point(5, 35);
            this.lciTeCodigo.Name = "lciTeCodigo";
            this.lciTeCodigo.Size = new System.Drawing.Size(365, 20);
            this.lciTeCodigo.Text = "No. empleado:";
            this.lciTeCodigo.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeNombre
            // 
            this.lciTeNombre.Control = this.teNombre;
            this.lciTeNombre.Location = new System.Drawing.Point(390, 35);
            this.lciTeNombre.Name = "lciTeNombre";
            this.lciTeNombre.Size = new System.Drawing.Size(365, 20);
            this.lciTeNombre.Text = "Nombre completo:";
            this.lciTeNombre.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeRfc
            // 
            this.lciTeRfc.Control = this.teRfc;
            this.lciTeRfc.Location = new System.Drawing.Point(5, 61);
            this.lciTeRfc.Name = "lciTeRfc";
            this.lciTeRfc.Size = new System.Drawing.Size(365, 20);
            this.lciTeRfc.Text = "RFC:";
            this.lciTeRfc.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeCurp
            // 
            this.lciTeCurp.Control = this.teCurp;
            this.lciTeCurp.Location = new System.Drawing.Point(390, 61);
            this.lciTeCurp.Name = "lciTeCurp";
            this.lciTeCurp.Size = new System.Drawing.Size(365, 20);
            this.lciTeCurp.Text = "CURP:";
            this.lciTeCurp.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeNss
            // 
            this.lciTeNss.Control = this.teNss;
            this.lciTeNss.Location = new System.Drawing.Point(5, 87);
            this.lciTeNss.Name = "lciTeNss";
            this.lciTeNss.Size = new System.Drawing.Size(365, 20);
            this.lciTeNss.Text = "NSS:";
            this.lciTeNss.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeCorreo
            // 
            this.lciTeCorreo.Control = this.teCorreo;
            this.lciTeCorreo.Location = new System.Drawing.Point(390, 87);
            this.lciTeCorreo.Name = "lciTeCorreo";
            this.lciTeCorreo.Size = new System.Drawing.Size(365, 20);
            this.lciTeCorreo.Text = "Correo electrónico:";
            this.lciTeCorreo.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeTelefono
            // 
            this.lciTeTelefono.Control = this.teTelefono;
            this.lciTeTelefono.Location = new System.Drawing.Point(5, 113);
            this.lciTeTelefono.Name = "lciTeTelefono";
            this.lciTeTelefono.Size = new System.Drawing.Size(365, 20);
            this.lciTeTelefono.Text = "Teléfono:";
            this.lciTeTelefono.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbDepartamento
            // 
            this.lciCbDepartamento.Control = this.cbDepartamento;
            this.lciCbDepartamento.Location = new System.Drawing.Point(5, 170);
            this.lciCbDepartamento.Name = "lciCbDepartamento";
            this.lciCbDepartamento.Size = new System.Drawing.Size(365, 20);
            this.lciCbDepartamento.Text = "Departamento:";
            this.lciCbDepartamento.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbPuesto
            // 
            this.lciCbPuesto.Control = this.cbPuesto;
            this.lciCbPuesto.Location = new System.Drawing.Point(390, 170);
            this.lciCbPuesto.Name = "lciCbPuesto";
            this.lciCbPuesto.Size = new System.Drawing.Size(365, 20);
            this.lciCbPuesto.Text = "Puesto:";
            this.lciCbPuesto.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbTipoContrato
            // 
            this.lciCbTipoContrato.Control = this.cbTipoContrato;
            this.lciCbTipoContrato.Location = new System.Drawing.Point(5, 196);
            this.lciCbTipoContrato.Name = "lciCbTipoContrato";
            this.lciCbTipoContrato.Size = new System.Drawing.Size(365, 20);
            this.lciCbTipoContrato.Text = "Tipo de contrato:";
            this.lciCbTipoContrato.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbTipoJornada
            // 
            this.lciCbTipoJornada.Control = this.cbTipoJornada;
            this.lciCbTipoJornada.Location = new System.Drawing.Point(390, 196);
            this.lciCbTipoJornada.Name = "lciCbTipoJornada";
            this.lciCbTipoJornada.Size = new System.Drawing.Size(365, 20);
            this.lciCbTipoJornada.Text = "Tipo de jornada:";
            this.lciCbTipoJornada.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbPeriodicidadPago
            // 
            this.lciCbPeriodicidadPago.Control = this.cbPeriodicidadPago;
            this.lciCbPeriodicidadPago.Location = new System.Drawing.Point(5, 222);
            this.lciCbPeriodicidadPago.Name = "lciCbPeriodicidadPago";
            this.lciCbPeriodicidadPago.Size = new System.Drawing.Size(365, 20);
            this.lciCbPeriodicidadPago.Text = "Periodicidad de pago:";
            this.lciCbPeriodicidadPago.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciIcbTipoRegimen
            // 
            this.lciIcbTipoRegimen.Control = this.icbTipoRegimen;
            this.lciIcbTipoRegimen.Location = new System.Drawing.Point(390, 222);
            this.lciIcbTipoRegimen.Name = "lciIcbTipoRegimen";
            this.lciIcbTipoRegimen.Size = new System.Drawing.Size(365, 20);
            this.lciIcbTipoRegimen.Text = "Tipo de régimen:";
            this.lciIcbTipoRegimen.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciIcbRiesgoPuesto
            // 
            this.lciIcbRiesgoPuesto.Control = this.icbRiesgoPuesto;
            this.lciIcbRiesgoPuesto.Location = new System.Drawing.Point(5, 248);
            this.lciIcbRiesgoPuesto.Name = "lciIcbRiesgoPuesto";
            this.lciIcbRiesgoPuesto.Size = new System.Drawing.Size(365, 20);
            this.lciIcbRiesgoPuesto.Text = "Riesgo del puesto:";
            this.lciIcbRiesgoPuesto.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciDeFechaIngreso
            // 
            this.lciDeFechaIngreso.Control = this.deFechaIngreso;
            this.lciDeFechaIngreso.Location = new System.Drawing.Point(390, 248);
            this.lciDeFechaIngreso.Name = "lciDeFechaIngreso";
            this.lciDeFechaIngreso.Size = new System.Drawing.Size(365, 20);
            this.lciDeFechaIngreso.Text = "Fecha de ingreso:";
            this.lciDeFechaIngreso.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciSeDiasLaborales
            // 
            this.lciSeDiasLaborales.Control = this.seDiasLaborales;
            this.lciSeDiasLaborales.Location = new System.Drawing.Point(5, 274);
            this.lciSeDiasLaborales.Name = "lciSeDiasLaborales";
            this.lciSeDiasLaborales.Size = new System.Drawing.Size(365, 20);
            this.lciSeDiasLaborales.Text = "Días del periodo:";
            this.lciSeDiasLaborales.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciSeSalarioDiarioIntegrado
            // 
            this.lciSeSalarioDiarioIntegrado.Control = this.seSalarioDiarioIntegrado;
            this.lciSeSalarioDiarioIntegrado.Location = new System.Drawing.Point(390, 274);
            this.lciSeSalarioDiarioIntegrado.Name = "lciSeSalarioDiarioIntegrado";
            this.lciSeSalarioDiarioIntegrado.Size = new System.Drawing.Size(365, 20);
            this.lciSeSalarioDiarioIntegrado.Text = "Salario diario integ.:";
            this.lciSeSalarioDiarioIntegrado.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciSeSalarioBase
            // 
            this.lciSeSalarioBase.Control = this.seSalarioBase;
            this.lciSeSalarioBase.Location = new System.Drawing.Point(5, 300);
            this.lciSeSalarioBase.Name = "lciSeSalarioBase";
            this.lciSeSalarioBase.Size = new System.Drawing.Size(365, 20);
            this.lciSeSalarioBase.Text = "Salario base cot.:";
            this.lciSeSalarioBase.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciIcbBanco
            // 
            this.lciIcbBanco.Control = this.icbBanco;
            this.lciIcbBanco.Location = new System.Drawing.Point(390, 300);
            this.lciIcbBanco.Name = "lciIcbBanco";
            this.lciIcbBanco.Size = new System.Drawing.Size(365, 20);
            this.lciIcbBanco.Text = "Banco:";
            this.lciIcbBanco.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeClabe
            // 
            this.lciTeClabe.Control = this.teClabe;
            this.lciTeClabe.Location = new System.Drawing.Point(5, 326);
            this.lciTeClabe.Name = "lciTeClabe";
            this.lciTeClabe.Size = new System.Drawing.Size(365, 20);
            this.lciTeClabe.Text = "CLABE:";
            this.lciTeClabe.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeCalle
            // 
            this.lciTeCalle.Control = this.teCalle;
            this.lciTeCalle.Location = new System.Drawing.Point(5, 380);
            this.lciTeCalle.Name = "lciTeCalle";
            this.lciTeCalle.Size = new System.Drawing.Size(365, 20);
            this.lciTeCalle.Text = "Calle:";
            this.lciTeCalle.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeNumeroExterior
            // 
            this.lciTeNumeroExterior.Control = this.teNumeroExterior;
            this.lciTeNumeroExterior.Location = new System.Drawing.Point(390, 380);
            this.lciTeNumeroExterior.Name = "lciTeNumeroExterior";
            this.lciTeNumeroExterior.Size = new System.Drawing.Size(365, 20);
            this.lciTeNumeroExterior.Text = "Número exterior:";
            this.lciTeNumeroExterior.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeColonia
            // 
            this.lciTeColonia.Control = this.teColonia;
            this.lciTeColonia.Location = new System.Drawing.Point(5, 406);
            this.lciTeColonia.Name = "lciTeColonia";
            this.lciTeColonia.Size = new System.Drawing.Size(365, 20);
            this.lciTeColonia.Text = "Colonia:";
            this.lciTeColonia.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciTeCodigoPostal
            // 
            this.lciTeCodigoPostal.Control = this.teCodigoPostal;
            this.lciTeCodigoPostal.Location = new System.Drawing.Point(390, 406);
            this.lciTeCodigoPostal.Name = "lciTeCodigoPostal";
            this.lciTeCodigoPostal.Size = new System.Drawing.Size(365, 20);
            this.lciTeCodigoPostal.Text = "Código postal:";
            this.lciTeCodigoPostal.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbPais
            // 
            this.lciCbPais.Control = this.cbPais;
            this.lciCbPais.Location = new System.Drawing.Point(5, 432);
            this.lciCbPais.Name = "lciCbPais";
            this.lciCbPais.Size = new System.Drawing.Size(365, 20);
            this.lciCbPais.Text = "País:";
            this.lciCbPais.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbEstado
            // 
            this.lciCbEstado.Control = this.cbEstado;
            this.lciCbEstado.Location = new System.Drawing.Point(390, 432);
            this.lciCbEstado.Name = "lciCbEstado";
            this.lciCbEstado.Size = new System.Drawing.Size(365, 20);
            this.lciCbEstado.Text = "Estado:";
            this.lciCbEstado.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciCbCiudad
            // 
            this.lciCbCiudad.Control = this.cbCiudad;
            this.lciCbCiudad.Location = new System.Drawing.Point(5, 458);
            this.lciCbCiudad.Name = "lciCbCiudad";
            this.lciCbCiudad.Size = new System.Drawing.Size(365, 20);
            this.lciCbCiudad.Text = "Ciudad:";
            this.lciCbCiudad.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lciSbGuardar
            // 
            this.lciSbGuardar.Control = this.sbGuardar;
            this.lciSbGuardar.Location = new System.Drawing.Point(530, 500);
            this.lciSbGuardar.Name = "lciSbGuardar";
            this.lciSbGuardar.Size = new System.Drawing.Size(110, 30);
            this.lciSbGuardar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbGuardar.TextVisible = false;
            // 
            // lciSbCancelar
            // 
            this.lciSbCancelar.Control = this.sbCancelar;
            this.lciSbCancelar.Location = new System.Drawing.Point(650, 500);
            this.lciSbCancelar.Name = "lciSbCancelar";
            this.lciSbCancelar.Size = new System.Drawing.Size(110, 30);
            this.lciSbCancelar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbCancelar.TextVisible = false;
            // 
            // epRegistrarEmpleado
            // 
            this.epRegistrarEmpleado.ContainerControl = this;
            // 
            // RegistrarEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 545);
            this.Controls.Add(this.layoutControl1);
            this.Name = "RegistrarEmpleado";
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrar empleado";
            this.Load += new System.EventHandler(this.RegistrarEmpleadoLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegistrarEmpleadoKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodicidadPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoRegimen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbRiesgoPuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiasLaborales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioDiarioIntegrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSalarioBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumeroExterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColonia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgContratacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeRfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCurp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbTipoContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbTipoJornada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPeriodicidadPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoRegimen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbRiesgoPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeFechaIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeDiasLaborales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioDiarioIntegrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSeSalarioBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeClabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeNumeroExterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCodigoPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCbCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRegistrarEmpleado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatos;
        private DevExpress.XtraLayout.LayoutControlGroup lcgContratacion;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDireccion;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCodigo;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNombre;
        private DevExpress.XtraEditors.TextEdit teRfc;
        private DevExpress.XtraLayout.LayoutControlItem lciTeRfc;
        private DevExpress.XtraEditors.TextEdit teCurp;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCurp;
        private DevExpress.XtraEditors.TextEdit teNss;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNss;
        private DevExpress.XtraEditors.TextEdit teCorreo;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCorreo;
        private DevExpress.XtraEditors.TextEdit teTelefono;
        private DevExpress.XtraLayout.LayoutControlItem lciTeTelefono;
        private DevExpress.XtraEditors.ComboBoxEdit cbDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem lciCbDepartamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciCbPuesto;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoContrato;
        private DevExpress.XtraLayout.LayoutControlItem lciCbTipoContrato;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoJornada;
        private DevExpress.XtraLayout.LayoutControlItem lciCbTipoJornada;
        private DevExpress.XtraEditors.ComboBoxEdit cbPeriodicidadPago;
        private DevExpress.XtraLayout.LayoutControlItem lciCbPeriodicidadPago;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoRegimen;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoRegimen;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbRiesgoPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbRiesgoPuesto;
        private DevExpress.XtraEditors.DateEdit deFechaIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciDeFechaIngreso;
        private DevExpress.XtraEditors.SpinEdit seDiasLaborales;
        private DevExpress.XtraLayout.LayoutControlItem lciSeDiasLaborales;
        private DevExpress.XtraEditors.SpinEdit seSalarioDiarioIntegrado;
        private DevExpress.XtraLayout.LayoutControlItem lciSeSalarioDiarioIntegrado;
        private DevExpress.XtraEditors.SpinEdit seSalarioBase;
        private DevExpress.XtraLayout.LayoutControlItem lciSeSalarioBase;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbBanco;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbBanco;
        private DevExpress.XtraEditors.TextEdit teClabe;
        private DevExpress.XtraLayout.LayoutControlItem lciTeClabe;
        private DevExpress.XtraEditors.TextEdit teCalle;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCalle;
        private DevExpress.XtraEditors.TextEdit teNumeroExterior;
        private DevExpress.XtraLayout.LayoutControlItem lciTeNumeroExterior;
        private DevExpress.XtraEditors.TextEdit teColonia;
        private DevExpress.XtraLayout.LayoutControlItem lciTeColonia;
        private DevExpress.XtraEditors.TextEdit teCodigoPostal;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCodigoPostal;
        private DevExpress.XtraEditors.ComboBoxEdit cbPais;
        private DevExpress.XtraLayout.LayoutControlItem lciCbPais;
        private DevExpress.XtraEditors.ComboBoxEdit cbEstado;
        private DevExpress.XtraLayout.LayoutControlItem lciCbEstado;
        private DevExpress.XtraEditors.ComboBoxEdit cbCiudad;
        private DevExpress.XtraLayout.LayoutControlItem lciCbCiudad;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbCancelar;
        private System.Windows.Forms.ErrorProvider epRegistrarEmpleado;
    }
}
