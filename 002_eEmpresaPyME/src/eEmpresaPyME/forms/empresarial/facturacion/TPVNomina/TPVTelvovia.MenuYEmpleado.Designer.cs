#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyMEPerformance.utilsStandalone;
using NominaKernel;
using pymeClient.DortaVan;

#endregion

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, IStandalone, ITPN<Envios>
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            checkDesProducto.Size = new System.Drawing.Size(139, 19);
            checkDesProducto.StyleController = this.layoutPrincipal;
            checkDesProducto.TabIndex = 20;
            checkDesProducto.CheckedChanged += new System.EventHandler(this.checkDesProducto_CheckedChanged);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(744, 255);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(181, 22);
            this.btnAgregar.StyleController = this.layoutPrincipal;
            this.btnAgregar.TabIndex = 18;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // spinDesGeneral
            // 
            this.spinDesGeneral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesGeneral.Location = new System.Drawing.Point(288, 283);
            this.spinDesGeneral.Name = "spinDesGeneral";
            this.spinDesGeneral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesGeneral.Properties.Mask.BeepOnError = true;
            this.spinDesGeneral.Properties.Mask.EditMask = "d";
            this.spinDesGeneral.Size = new System.Drawing.Size(50, 20);
            this.spinDesGeneral.StyleController = this.layoutPrincipal;
            this.spinDesGeneral.TabIndex = 22;
            this.spinDesGeneral.ValueChanged += new System.EventHandler(this.spinDesGeneral_ValueChanged);
            this.spinDesGeneral.Leave += new System.EventHandler(this.spinDesGeneral_Leave);
            // 
            // txtDireccionCliente
            // 
            this.txtDireccionCliente.Location = new System.Drawing.Point(17, 169);
            this.txtDireccionCliente.Name = "txtDireccionCliente";
            this.txtDireccionCliente.Properties.ReadOnly = true;
            this.txtDireccionCliente.Size = new System.Drawing.Size(408, 20);
            this.txtDireccionCliente.StyleController = this.layoutPrincipal;
            this.txtDireccionCliente.TabIndex = 17;
            // 
            // txtTelefonosCliente
            // 
            this.txtTelefonosCliente.Location = new System.Drawing.Point(646, 169);
            this.txtTelefonosCliente.Name = "txtTelefonosCliente";
            this.txtTelefonosCliente.Size = new System.Drawing.Size(133, 20);
            this.txtTelefonosCliente.StyleController = this.layoutPrincipal;
            this.txtTelefonosCliente.TabIndex = 16;
            // 
            // txtCorreoCliente
            // 
            this.txtCorreoCliente.Location = new System.Drawing.Point(429, 169);
            this.txtCorreoCliente.Name = "txtCorreoCliente";
            this.txtCorreoCliente.Size = new System.Drawing.Size(213, 20);
            this.txtCorreoCliente.StyleController = this.layoutPrincipal;
            this.txtCorreoCliente.TabIndex = 15;
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new System.Drawing.Point(428, 125);
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtRazonSocial.Properties.Appearance.Options.UseFont = true;
            this.txtRazonSocial.Properties.ReadOnly = true;
            this.txtRazonSocial.Size = new System.Drawing.Size(563, 24);
            this.txtRazonSocial.StyleController = this.layoutPrincipal;
            this.txtRazonSocial.TabIndex = 14;
            // 
            // txtRfcCliente
            // 
            this.txtRfcCliente.Location = new System.Drawing.Point(17, 125);
            this.txtRfcCliente.Name = "txtRfcCliente";
            this.txtRfcCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtRfcCliente.Properties.Appearance.Options.UseFont = true;
            this.txtRfcCliente.Properties.ReadOnly = true;
            this.txtRfcCliente.Size = new System.Drawing.Size(407, 24);
            this.txtRfcCliente.StyleController = this.layoutPrincipal;
            this.txtRfcCliente.TabIndex = 13;
            // 
            // comboProductos
            // 
            this.comboProductos.Location = new System.Drawing.Point(17, 255);
            this.comboProductos.Name = "comboProductos";
            this.comboProductos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboProductos.Properties.Appearance.Options.UseFont = true;
            this.comboProductos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboProductos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboProductos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboProductos.Size = new System.Drawing.Size(723, 24);
            this.comboProductos.StyleController = this.layoutPrincipal;
            this.comboProductos.TabIndex = 5;
            this.comboProductos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboProductos_KeyUp);
            // 
            // comboClientes
            // 
            this.comboClientes.Location = new System.Drawing.Point(151, 95);
            this.comboClientes.Name = "comboClientes";
            this.comboClientes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboClientes.Properties.Appearance.Options.UseFont = true;
            this.comboClientes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboClientes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboClientes.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboClientes.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboClientes.Size = new System.Drawing.Size(840, 26);
            this.comboClientes.StyleController = this.layoutPrincipal;
            this.comboClientes.TabIndex = 4;
            this.comboClientes.SelectedIndexChanged += new System.EventHandler(this.comboClientes_SelectedIndexChanged);
            this.comboClientes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboClientes_KeyUp);
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.AutoSize = false;
            this.menuPrincipal.Dock = System.Windows.Forms.DockStyle.None;
            this.menuPrincipal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.ClientesToolStripMenuItem,
            this.ProductosYServiciosToolStripMenuItem});
            this.menuPrincipal.Location = new System.Drawing.Point(5, 5);
            this.menuPrincipal.MaximumSize = new System.Drawing.Size(984, 58);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuPrincipal.Size = new System.Drawing.Size(984, 56);
            this.menuPrincipal.Stretch = false;
            this.menuPrincipal.TabIndex = 47;
            this.menuPrincipal.Text = "menuPrincipal";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recargarToolStripMenuItem,
            this.preliminarToolStripMenuItem,
            this.cancelarToolStripMenuItem,
            this.terminarVentaToolStripMenuItem,
            this.remisiónToolStripMenuItem,
            this.menuFacuracionSinRetenciones,
            this.retIVAEISRToolStripMenuItem,
            this.soloRetIVAToolStripMenuItem,
            this.retISRToolStripMenuItem,
            this.ret2MToolStripMenuItem,
            this.ret5MToolStripMenuItem,
            this.expedirVersionCompletaToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.archivoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(40, 52);
            this.archivoToolStripMenuItem.Text = "T&PV";
            // 
            // recargarToolStripMenuItem
            // 
            this.recargarToolStripMenuItem.Name = "recargarToolStripMenuItem";
            this.recargarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.recargarToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.recargarToolStripMenuItem.Text = "&Recargar";
            this.recargarToolStripMenuItem.Click += new System.EventHandler(this.recargarToolStripMenuItem_Click);
            // 
            // preliminarToolStripMenuItem
            // 
            this.preliminarToolStripMenuItem.Name = "preliminarToolStripMenuItem";
            this.preliminarToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.preliminarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.preliminarToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.preliminarToolStripMenuItem.Text = "&Preliminar";
            this.preliminarToolStripMenuItem.Click += new System.EventHandler(this.preliminarToolStripMenuItem_Click);
            // 
            // cancelarToolStripMenuItem
            // 
            this.cancelarToolStripMenuItem.Name = "cancelarToolStripMenuItem";
            this.cancelarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.cancelarToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.cancelarToolStripMenuItem.Text = "Cancelar Venta";
            this.cancelarToolStripMenuItem.Click += new System.EventHandler(this.cancelarToolStripMenuItem_Click);
            // 
            // terminarVentaToolStripMenuItem
            // 
            this.terminarVentaToolStripMenuItem.Name = "terminarVentaToolStripMenuItem";
            this.terminarVentaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.terminarVentaToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.terminarVentaToolStripMenuItem.Text = "&Terminar Venta";
            this.terminarVentaToolStripMenuItem.Click += new System.EventHandler(this.terminarVentaToolStripMenuItem_Click);
            // 
            // remisiónToolStripMenuItem
            // 
            this.remisiónToolStripMenuItem.CheckOnClick = true;
            this.remisiónToolStripMenuItem.Enabled = false;
            this.remisiónToolStripMenuItem.Name = "remisiónToolStripMenuItem";
            this.remisiónToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.remisiónToolStripMenuItem.Text = "Remisión";
            this.remisiónToolStripMenuItem.CheckedChanged += new System.EventHandler(this.remisiónToolStripMenuItem_CheckedChanged);
            this.remisiónToolStripMenuItem.Click += new System.EventHandler(this.remisiónToolStripMenuItem_Click);
            // 
            // menuFacuracionSinRetenciones
            // 
            this.menuFacuracionSinRetenciones.CheckOnClick = true;
            this.menuFacuracionSinRetenciones.Name = "menuFacuracionSinRetenciones";
            this.menuFacuracionSinRetenciones.Size = new System.Drawing.Size(230, 22);
            this.menuFacuracionSinRetenciones.Text = "Facturación (Nomina)";
            this.menuFacuracionSinRetenciones.CheckedChanged += new System.EventHandler(this.menuFacuracionSinRetenciones_CheckedChanged);
            this.menuFacuracionSinRetenciones.Click += new System.EventHandler(this.menuFacuracionSinRetenciones_Click);
            // 
            // retIVAEISRToolStripMenuItem
            // 
            this.retIVAEISRToolStripMenuItem.CheckOnClick = true;
            this.retIVAEISRToolStripMenuItem.Enabled = false;
            this.retIVAEISRToolStripMenuItem.Name = "retIVAEISRToolStripMenuItem";
            this.retIVAEISRToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.retIVAEISRToolStripMenuItem.Text = "Facturacion con Ret. IVA e ISR";
            this.retIVAEISRToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.retIVAEISRToolStripMenuItem_CheckStateChanged);
            this.retIVAEISRToolStripMenuItem.Click += new System.EventHandler(this.retIVAEISRToolStripMenuItem_Click);
            // 
            // soloRetIVAToolStripMenuItem
            // 
            this.soloRetIVAToolStripMenuItem.CheckOnClick = true;
            this.soloRetIVAToolStripMenuItem.Enabled = false;
            this.soloRetIVAToolStripMenuItem.Name = "soloRetIVAToolStripMenuItem";
            this.soloRetIVAToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.soloRetIVAToolStripMenuItem.Text = "Facturación Ret. IVA";
            this.soloRetIVAToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.soloRetIVAToolStripMenuItem_CheckStateChanged);
            this.soloRetIVAToolStripMenuItem.Click += new System.EventHandler(this.soloRetIVAToolStripMenuItem_Click);
            // 
            // retISRToolStripMenuItem
            // 
            this.retISRToolStripMenuItem.CheckOnClick = true;
            this.retISRToolStripMenuItem.Enabled = false;
            this.retISRToolStripMenuItem.Name = "retISRToolStripMenuItem";
            this.retISRToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.retISRToolStripMenuItem.Text = "Facturación Ret. ISR";
            this.retISRToolStripMenuItem.CheckedChanged += new System.EventHandler(this.retISRToolStripMenuItem_CheckedChanged);
            this.retISRToolStripMenuItem.Click += new System.EventHandler(this.retISRToolStripMenuItem_Click);
            // 
            // ret2MToolStripMenuItem
            // 
            this.ret2MToolStripMenuItem.CheckOnClick = true;
            this.ret2MToolStripMenuItem.Enabled = false;
            this.ret2MToolStripMenuItem.Name = "ret2MToolStripMenuItem";
            this.ret2MToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ret2MToolStripMenuItem.Text = "Facturación Ret. 2-M";
            this.ret2MToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ret2MToolStripMenuItem_CheckedChanged);
            this.ret2MToolStripMenuItem.Click += new System.EventHandler(this.ret2MToolStripMenuItem_Click);
            // 
            // ret5MToolStripMenuItem
            // 
            this.ret5MToolStripMenuItem.CheckOnClick = true;
            this.ret5MToolStripMenuItem.Enabled = false;
            this.ret5MToolStripMenuItem.Name = "ret5MToolStripMenuItem";
            this.ret5MToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ret5MToolStripMenuItem.Text = "Facturacion Ret. 5-M";
            this.ret5MToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ret5MToolStripMenuItem_CheckedChanged);
            this.ret5MToolStripMenuItem.Click += new System.EventHandler(this.ret5MToolStripMenuItem_Click);
            // 
            // expedirVersionCompletaToolStripMenuItem
            // 
            this.expedirVersionCompletaToolStripMenuItem.CheckOnClick = true;
            this.expedirVersionCompletaToolStripMenuItem.Enabled = false;
            this.expedirVersionCompletaToolStripMenuItem.Name = "expedirVersionCompletaToolStripMenuItem";
            this.expedirVersionCompletaToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.expedirVersionCompletaToolStripMenuItem.Text = "Generar versión de impresión";
            this.expedirVersionCompletaToolStripMenuItem.Click += new System.EventHandler(this.expedirVersionCompletaToolStripMenuItem_Click);
            // 
            // ClientesToolStripMenuItem
            // 
            this.ClientesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrarToolStripMenuItem,
            this.buscarToolStripMenuItem});
            this.ClientesToolStripMenuItem.Name = "ClientesToolStripMenuItem";
            this.ClientesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.ClientesToolStripMenuItem.Size = new System.Drawing.Size(86, 52);
            this.ClientesToolStripMenuItem.Text = "&EMPLEADOS";
            // 
            // registrarToolStripMenuItem
            // 
            this.registrarToolStripMenuItem.Name = "registrarToolStripMenuItem";
            this.registrarToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.registrarToolStripMenuItem.Text = "Registrar";
            this.registrarToolStripMenuItem.Click += new System.EventHandler(this.registrarToolStripMenuItem_Click);
            // 
            // buscarToolStripMenuItem
            // 
            this.buscarToolStripMenuItem.Name = "buscarToolStripMenuItem";
            this.buscarToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.buscarToolStripMenuItem.Text = "Buscar";
            this.buscarToolStripMenuItem.Click += new System.EventHandler(this.buscarToolStripMenuItem_Click);
            // 
            // ProductosYServiciosToolStripMenuItem
            // 
            this.ProductosYServiciosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buscarToolStripMenuItem1});
            this.ProductosYServiciosToolStripMenuItem.Name = "ProductosYServiciosToolStripMenuItem";
            this.ProductosYServiciosToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.ProductosYServiciosToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.ProductosYServiciosToolStripMenuItem.Size = new System.Drawing.Size(155, 52);
            this.ProductosYServiciosToolStripMenuItem.Text = "PRODUCTOS Y &SERVICIOS";
            // 
            // buscarToolStripMenuItem1
            // 
            this.buscarToolStripMenuItem1.Name = "buscarToolStripMenuItem1";
            this.buscarToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.buscarToolStripMenuItem1.Text = "Buscar";
            this.buscarToolStripMenuItem1.Click += new System.EventHandler(this.buscarToolStripMenuItem1_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(12, 706);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(134, 20);
            this.textEdit1.StyleController = this.layoutPrincipal;
            this.textEdit1.TabIndex = 52;
            // 
            // spinImportePagadoHorasExtraDobles
            // 
            this.spinImportePagadoHorasExtraDobles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinImportePagadoHorasExtraDobles.Location = new System.Drawing.Point(708, 493);
            this.spinImportePagadoHorasExtraDobles.Name = "spinImportePagadoHorasExtraDobles";
            this.spinImportePagadoHorasExtraDobles.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinImportePagadoHorasExtraDobles.Properties.Appearance.Options.UseFont = true;
            this.spinImportePagadoHorasExtraDobles.Properties.Appearance.Options.UseTextOptions = true;
            this.spinImportePagadoHorasExtraDobles.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinImportePagadoHorasExtraDobles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinImportePagadoHorasExtraDobles.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinImportePagadoHorasExtraDobles.Properties.Mask.BeepOnError = true;
            this.spinImportePagadoHorasExtraDobles.Properties.Mask.EditMask = "c";
            this.spinImportePagadoHorasExtraDobles.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinImportePagadoHorasExtraDobles.Size = new System.Drawing.Size(271, 22);
            this.spinImportePagadoHorasExtraDobles.StyleController = this.layoutPrincipal;
            this.spinImportePagadoHorasExtraDobles.TabIndex = 72;
            // 
            // spinImportePagadoHorasExtraTriples
            // 
            this.spinImportePagadoHorasExtraTriples.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinImportePagadoHorasExtraTriples.Location = new System.Drawing.Point(708, 493);
            this.spinImportePagadoHorasExtraTriples.Name = "spinImportePagadoHorasExtraTriples";
            this.spinImportePagadoHorasExtraTriples.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.spinImportePagadoHorasExtraTriples.Properties.Appearance.Options.UseFont = true;
            this.spinImportePagadoHorasExtraTriples.Properties.Appearance.Options.UseTextOptions = true;
            this.spinImportePagadoHorasExtraTriples.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinImportePagadoHorasExtraTriples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinImportePagadoHorasExtraTriples.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinImportePagadoHorasExtraTriples.Properties.Mask.BeepOnError = true;
            this.spinImportePagadoHorasExtraTriples.Properties.Mask.EditMask = "c";
            this.spinImportePagadoHorasExtraTriples.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinImportePagadoHorasExtraTriples.Size = new System.Drawing.Size(271, 22);
            this.spinImportePagadoHorasExtraTriples.StyleController = this.layoutPrincipal;
            this.spinImportePagadoHorasExtraTriples.TabIndex = 76;
            // 
            // comboMetodoPago
            // 
            this.comboMetodoPago.EditValue = "";
            this.comboMetodoPago.Location = new System.Drawing.Point(677, 613);
            this.comboMetodoPago.Name = "comboMetodoPago";
            this.comboMetodoPago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboMetodoPago.Properties.Appearance.Options.UseFont = true;
            this.comboMetodoPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMetodoPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboMetodoPago.Size = new System.Drawing.Size(191, 24);
            this.comboMetodoPago.StyleController = this.layoutPrincipal;
            this.comboMetodoPago.TabIndex = 44;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(826, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(138, 370);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // tabbedControlGroup3
            // 
            this.tabbedControlGroup3.CustomizationFormText = "tabbedControlGroup3";
            this.tabbedControlGroup3.Location = new System.Drawing.Point(852, 0);
            this.tabbedControlGroup3.Name = "tabbedControlGroup3";
            this.tabbedControlGroup3.SelectedTabPage = null;
            this.tabbedControlGroup3.SelectedTabPageIndex = -1;
            this.tabbedControlGroup3.Size = new System.Drawing.Size(308, 343);
            // 
            // layoutContenedor
            // 
            this.layoutContenedor.CustomizationFormText = "layoutContenedor";
            this.layoutContenedor.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutContenedor.GroupBordersVisible = false;
            this.layoutContenedor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDatosCliente,
            this.layoutControlItem22,
            this.layoutCambio,
            this.layoutMenuPrincipal,
            this.layoutMetodoPago,
            this.layoutFormaPago,
            this.tcgGeneral,
            this.layoutControlItem23,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem5,
            this.layoutProgressTPV,
            this.emptySpaceItem5});
            this.layoutContenedor.Location = new System.Drawing.Point(0, 0);
            this.layoutContenedor.Name = "layoutContenedor";
            this.layoutContenedor.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutContenedor.Size = new System.Drawing.Size(1008, 730);
            this.layoutContenedor.TextVisible = false;
            // 
            // layoutDatosCliente
            // 
            this.layoutDatosCliente.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutDatosCliente.AppearanceGroup.Options.UseFont = true;
            this.layoutDatosCliente.AppearanceGroup.Options.UseTextOptions = true;
            this.layoutDatosCliente.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutDatosCliente.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutDatosCliente.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutDatosCliente.CustomizationFormText = "Cliente";
            this.layoutDatosCliente.ExpandButtonVisible = true;
            this.layoutDatosCliente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCliente,
            this.layoutRazonSocial,
            this.layoutDireccion,
            this.layoutRfcClinte,
            this.layoutEmail,
            this.layoutTelefonos,
            this.layoutTipoComprobante});
            this.layoutDatosCliente.Location = new System.Drawing.Point(0, 60);
            this.layoutDatosCliente.Name = "layoutDatosCliente";
            this.layoutDatosCliente.Size = new System.Drawing.Size(1002, 156);
            this.layoutDatosCliente.Text = "  ";
            // 
            // layoutCliente
            // 
            this.layoutCliente.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutCliente.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutCliente.Control = this.comboClientes;
            this.layoutCliente.CustomizationFormText = "layoutControlItem1";
            this.layoutCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutCliente.Name = "layoutCliente";
            this.layoutCliente.Size = new System.Drawing.Size(978, 30);
            this.layoutCliente.Text = "EMPLEADO:";
            this.layoutCliente.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutRazonSocial
            // 
            this.layoutRazonSocial.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutRazonSocial.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutRazonSocial.Control = this.txtRazonSocial;
            this.layoutRazonSocial.CustomizationFormText = "Razón Social:";
            this.layoutRazonSocial.Location = new System.Drawing.Point(411, 30);
            this.layoutRazonSocial.Name = "layoutRazonSocial";
            this.layoutRazonSocial.Size = new System.Drawing.Size(567, 44);
            this.layoutRazonSocial.Text = "Razón Social";
            this.layoutRazonSocial.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutRazonSocial.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutDireccion
            // 
            this.layoutDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutDireccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutDireccion.Control = this.txtDireccionCliente;
            this.layoutDireccion.CustomizationFormText = "Dirección";
            this.layoutDireccion.Location = new System.Drawing.Point(0, 74);
            this.layoutDireccion.Name = "layoutDireccion";
            this.layoutDireccion.Size = new System.Drawing.Size(412, 40);
            this.layoutDireccion.Text = "Dirección";
            this.layoutDireccion.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutDireccion.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutRfcClinte
            // 
            this.layoutRfcClinte.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutRfcClinte.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutRfcClinte.Control = this.txtRfcCliente;
            this.layoutRfcClinte.CustomizationFormText = "RFC:";
            this.layoutRfcClinte.Location = new System.Drawing.Point(0, 30);
            this.layoutRfcClinte.Name = "layoutRfcClinte";
            this.layoutRfcClinte.Size = new System.Drawing.Size(411, 44);
            this.layoutRfcClinte.Text = "RFC";
            this.layoutRfcClinte.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutRfcClinte.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutEmail
            // 
            this.layoutEmail.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutEmail.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutEmail.Control = this.txtCorreoCliente;
            this.layoutEmail.CustomizationFormText = "Correo Electrónico:";
            this.layoutEmail.Location = new System.Drawing.Point(412, 74);
            this.layoutEmail.Name = "layoutEmail";
            this.layoutEmail.Size = new System.Drawing.Size(217, 40);
            this.layoutEmail.Text = "Correo Electrónico";
            this.layoutEmail.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEmail.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTelefonos
            // 
            this.layoutTelefonos.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutTelefonos.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutTelefonos.Control = this.txtTelefonosCliente;
            this.layoutTelefonos.CustomizationFormText = "Teléfono(s):";
            this.layoutTelefonos.Location = new System.Drawing.Point(629, 74);
            this.layoutTelefonos.Name = "layoutTelefonos";
            this.layoutTelefonos.Size = new System.Drawing.Size(137, 40);
            this.layoutTelefonos.Text = "Teléfono(s)";
            this.layoutTelefonos.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTelefonos.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTipoComprobante
            // 
            this.layoutTipoComprobante.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutTipoComprobante.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutTipoComprobante.Control = this.radioTipoComprobante;
            this.layoutTipoComprobante.CustomizationFormText = "Tipo Comprobante";
            this.layoutTipoComprobante.Location = new System.Drawing.Point(766, 74);
            this.layoutTipoComprobante.Name = "layoutTipoComprobante";
            this.layoutTipoComprobante.Size = new System.Drawing.Size(212, 40);
            this.layoutTipoComprobante.Text = "Tipo Comprobante";
            this.layoutTipoComprobante.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTipoComprobante.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnTerminar;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(436, 652);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(304, 56);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutCambio
            // 
            this.layoutCambio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutCambio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutCambio.Control = this.txtCambio;
            this.layoutCambio.CustomizationFormText = "Cambio";
            this.layoutCambio.Location = new System.Drawing.Point(867, 608);
            this.layoutCambio.Name = "layoutCambio";
            this.layoutCambio.Size = new System.Drawing.Size(135, 44);
            this.layoutCambio.Text = "Cambio";
            this.layoutCambio.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCambio.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutMenuPrincipal
            // 
            this.layoutMenuPrincipal.Control = this.menuPrincipal;
            this.layoutMenuPrincipal.CustomizationFormText = "layoutMenuPrincipal";
            this.layoutMenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.layoutMenuPrincipal.MaxSize = new System.Drawing.Size(0, 62);
            this.layoutMenuPrincipal.MinSize = new System.Drawing.Size(24, 24);
            this.layoutMenuPrincipal.Name = "layoutMenuPrincipal";
            this.layoutMenuPrincipal.Size = new System.Drawing.Size(1002, 60);
            this.layoutMenuPrincipal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMenuPrincipal.TextSize = new System.Drawing.Size(0, 0);
            this.layoutMenuPrincipal.TextVisible = false;
            // 
            // layoutMetodoPago
            // 
            this.layoutMetodoPago.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutMetodoPago.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutMetodoPago.Control = this.comboMetodoPago;
            this.layoutMetodoPago.CustomizationFormText = "Método de Pago:";
            this.layoutMetodoPago.Location = new System.Drawing.Point(672, 608);
            this.layoutMetodoPago.Name = "layoutMetodoPago";
            this.layoutMetodoPago.Size = new System.Drawing.Size(195, 44);
            this.layoutMetodoPago.Text = "Método de Pago";
            this.layoutMetodoPago.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMetodoPago.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutFormaPago
            // 
            this.layoutFormaPago.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutFormaPago.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutFormaPago.Control = this.comboFormaPago;
            this.layoutFormaPago.CustomizationFormText = "Forma de Pago";
            this.layoutFormaPago.Location = new System.Drawing.Point(436, 608);
            this.layoutFormaPago.Name = "layoutFormaPago";
            this.layoutFormaPago.Size = new System.Drawing.Size(236, 44);
            this.layoutFormaPago.Text = "Forma de Pago";
            this.layoutFormaPago.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutFormaPago.TextSize = new System.Drawing.Size(131, 13);
            // 
            // tcgGeneral
            // 
            this.tcgGeneral.CustomizationFormText = "tabbedControlGroup1";
            this.tcgGeneral.Location = new System.Drawing.Point(0, 216);
            this.tcgGeneral.Name = "tcgGeneral";
            this.tcgGeneral.SelectedTabPage = this.layoutProductos;
            this.tcgGeneral.SelectedTabPageIndex = 0;
            this.tcgGeneral.Size = new System.Drawing.Size(1002, 392);
            this.tcgGeneral.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutProductos,
            this.layoutNomina});
            // 
            // layoutNomina
            // 
            this.layoutNomina.CustomizationFormText = "Nómina";
            this.layoutNomina.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPercepcionesDeducciones,
            this.layoutGridPercepcionesDeducciones,
            this.layoutPuesto,
            this.layoutDepartamento,
            this.layoutTipoContrato,
            this.layoutTipoJornada,
            this.layoutDiasIncapacidad,
            this.layoutTipoIncapacidad,
            this.layoutControlItem9,
            this.layoutDiasPagados,
            this.layoutFechaFinalPago,
            this.layoutDescuentoIncapacidad,
            this.layoutCLABE,
            this.tcgHorasExtra,
            this.layoutFechaInicialPago,
            this.emptySpaceItem2,
            this.layoutPeriocidadPago,
            this.layoutControlItem15,
            this.emptySpaceItem4,
            this.layoutControlItem6});
            this.layoutNomina.Location = new System.Drawing.Point(0, 0);
            this.layoutNomina.Name = "layoutNomina";
            this.layoutNomina.Size = new System.Drawing.Size(978, 346);
            this.layoutNomina.Text = "Nómina";
            this.layoutNomina.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutPercepcionesDeducciones
            // 
            this.layoutPercepcionesDeducciones.Control = this.comboPercepcionesDeducciones;
            this.layoutPercepcionesDeducciones.CustomizationFormText = "Percepciones/Deducciones";
            this.layoutPercepcionesDeducciones.Location = new System.Drawing.Point(0, 86);
            this.layoutPercepcionesDeducciones.Name = "layoutPercepcionesDeducciones";
            this.layoutPercepcionesDeducciones.Size = new System.Drawing.Size(678, 44);
            this.layoutPercepcionesDeducciones.Text = "Percepciones/Deducciones";
            this.layoutPercepcionesDeducciones.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutPercepcionesDeducciones.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutGridPercepcionesDeducciones
            // 
            this.layoutGridPercepcionesDeducciones.Control = this.gridPercepcionesDeducciones;
            this.layoutGridPercepcionesDeducciones.CustomizationFormText = "layoutGridPercepcionesDeducciones";
            this.layoutGridPercepcionesDeducciones.Location = new System.Drawing.Point(0, 130);
            this.layoutGridPercepcionesDeducciones.Name = "layoutGridPercepcionesDeducciones";
            this.layoutGridPercepcionesDeducciones.Size = new System.Drawing.Size(679, 216);
            this.layoutGridPercepcionesDeducciones.TextSize = new System.Drawing.Size(0, 0);
            this.layoutGridPercepcionesDeducciones.TextVisible = false;
            // 
            // layoutPuesto
            // 
            this.layoutPuesto.Control = this.txtPuesto;
            this.layoutPuesto.CustomizationFormText = "Puesto";
            this.layoutPuesto.Location = new System.Drawing.Point(247, 0);
            this.layoutPuesto.Name = "layoutPuesto";
            this.layoutPuesto.Size = new System.Drawing.Size(191, 44);
            this.layoutPuesto.Text = "Puesto";
            this.layoutPuesto.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutPuesto.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutDepartamento
            // 
            this.layoutDepartamento.Control = this.txtDepartamento;
            this.layoutDepartamento.CustomizationFormText = "Departamento";
            this.layoutDepartamento.Location = new System.Drawing.Point(0, 0);
            this.layoutDepartamento.Name = "layoutDepartamento";
            this.layoutDepartamento.Size = new System.Drawing.Size(247, 44);
            this.layoutDepartamento.Text = "Departamento";
            this.layoutDepartamento.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDepartamento.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTipoContrato
            // 
            this.layoutTipoContrato.Control = this.comboTipoContrato;
            this.layoutTipoContrato.CustomizationFormText = "Tipo contrato";
            this.layoutTipoContrato.Location = new System.Drawing.Point(438, 0);
            this.layoutTipoContrato.Name = "layoutTipoContrato";
            this.layoutTipoContrato.Size = new System.Drawing.Size(135, 44);
            this.layoutTipoContrato.Text = "Tipo contrato";
            this.layoutTipoContrato.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTipoContrato.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTipoJornada
            // 
            this.layoutTipoJornada.Control = this.comboTipoJornada;
            this.layoutTipoJornada.CustomizationFormText = "Tipo Jornada";
            this.layoutTipoJornada.Location = new System.Drawing.Point(573, 0);
            this.layoutTipoJornada.Name = "layoutTipoJornada";
            this.layoutTipoJornada.Size = new System.Drawing.Size(135, 44);
            this.layoutTipoJornada.Text = "Tipo Jornada";
            this.layoutTipoJornada.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTipoJornada.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutDiasIncapacidad
            // 
            this.layoutDiasIncapacidad.Control = this.spinDiasIncapacidad;
            this.layoutDiasIncapacidad.CustomizationFormText = "Dias Incapacidad";
            this.layoutDiasIncapacidad.Location = new System.Drawing.Point(543, 44);
            this.layoutDiasIncapacidad.Name = "layoutDiasIncapacidad";
            this.layoutDiasIncapacidad.Size = new System.Drawing.Size(135, 42);
            this.layoutDiasIncapacidad.Text = "Dias Incapacidad";
            this.layoutDiasIncapacidad.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDiasIncapacidad.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTipoIncapacidad
            // 
            this.layoutTipoIncapacidad.Control = this.comboTipoIncapacidad;
            this.layoutTipoIncapacidad.CustomizationFormText = "Tipo Incapacidad";
            this.layoutTipoIncapacidad.Location = new System.Drawing.Point(678, 44);
            this.layoutTipoIncapacidad.Name = "layoutTipoIncapacidad";
            this.layoutTipoIncapacidad.Size = new System.Drawing.Size(135, 42);
            this.layoutTipoIncapacidad.Text = "Tipo Incapacidad";
            this.layoutTipoIncapacidad.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTipoIncapacidad.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnAgregarDeduccionPercepcion;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(678, 86);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(54, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(89, 44);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutDiasPagados
            // 
            this.layoutDiasPagados.Control = this.spinDiasPagados;
            this.layoutDiasPagados.CustomizationFormText = "Dias pagados";
            this.layoutDiasPagados.Location = new System.Drawing.Point(408, 44);
            this.layoutDiasPagados.Name = "layoutDiasPagados";
            this.layoutDiasPagados.Size = new System.Drawing.Size(135, 42);
            this.layoutDiasPagados.Text = "Dias pagados";
            this.layoutDiasPagados.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDiasPagados.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutFechaFinalPago
            // 
            this.layoutFechaFinalPago.Control = this.dateFechaFinalPago;
            this.layoutFechaFinalPago.CustomizationFormText = "Fecha Final Pago";
            this.layoutFechaFinalPago.Location = new System.Drawing.Point(138, 44);
            this.layoutFechaFinalPago.Name = "layoutFechaFinalPago";
            this.layoutFechaFinalPago.Size = new System.Drawing.Size(135, 42);
            this.layoutFechaFinalPago.Text = "Fecha Final Pago";
            this.layoutFechaFinalPago.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutFechaFinalPago.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutDescuentoIncapacidad
            // 
            this.layoutDescuentoIncapacidad.Control = this.txtDescuentoIncapacidad;
            this.layoutDescuentoIncapacidad.CustomizationFormText = "layoutControlItem10";
            this.layoutDescuentoIncapacidad.Location = new System.Drawing.Point(843, 44);
            this.layoutDescuentoIncapacidad.Name = "layoutDescuentoIncapacidad";
            this.layoutDescuentoIncapacidad.Size = new System.Drawing.Size(135, 42);
            this.layoutDescuentoIncapacidad.Text = "Descuento x Incapacidad";
            this.layoutDescuentoIncapacidad.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDescuentoIncapacidad.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutCLABE
            // 
            this.layoutCLABE.Control = this.txtClabe;
            this.layoutCLABE.CustomizationFormText = "CLABE";
            this.layoutCLABE.Location = new System.Drawing.Point(708, 0);
            this.layoutCLABE.Name = "layoutCLABE";
            this.layoutCLABE.Size = new System.Drawing.Size(135, 44);
            this.layoutCLABE.Text = "CLABE Interbancaria";
            this.layoutCLABE.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutCLABE.TextSize = new System.Drawing.Size(131, 13);
            // 
            // tcgHorasExtra
            // 
            this.tcgHorasExtra.CustomizationFormText = "tabbedControlGroup2";
            this.tcgHorasExtra.Location = new System.Drawing.Point(679, 130);
            this.tcgHorasExtra.Name = "tcgHorasExtra";
            this.tcgHorasExtra.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.tcgHorasExtra.SelectedTabPage = this.layoutPercepciones;
            this.tcgHorasExtra.SelectedTabPageIndex = 0;
            this.tcgHorasExtra.Size = new System.Drawing.Size(299, 216);
            this.tcgHorasExtra.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutPercepciones,
            this.layoutDeducciones,
            this.layoutControlGroup3});
            // 
            // layoutPercepciones
            // 
            this.layoutPercepciones.CustomizationFormText = "Percepciones";
            this.layoutPercepciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSalarioBase,
            this.layoutTotalGravadoDeducciones,
            this.layoutTotalExentoDeducciones,
            this.layoutTotalGravadoPercepciones,
            this.layoutSalarioDiarioIntegrado,
            this.layoutTotalExentoPercepciones});
            this.layoutPercepciones.Location = new System.Drawing.Point(0, 0);
            this.layoutPercepciones.Name = "layoutPercepciones";
            this.layoutPercepciones.Size = new System.Drawing.Size(287, 182);
            this.layoutPercepciones.Text = "Subtotales";
            // 
            // layoutSalarioBase
            // 
            this.layoutSalarioBase.Control = this.txtSalarioBaseConAport;
            this.layoutSalarioBase.CustomizationFormText = "layoutControlItem9";
            this.layoutSalarioBase.Location = new System.Drawing.Point(0, 0);
            this.layoutSalarioBase.Name = "layoutSalarioBase";
            this.layoutSalarioBase.Size = new System.Drawing.Size(287, 40);
            this.layoutSalarioBase.Text = "Salario Base (Cot Aport)";
            this.layoutSalarioBase.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSalarioBase.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutTotalGravadoDeducciones
            // 
            this.layoutTotalGravadoDeducciones.Control = this.txtTotalGravadoDeducciones;
            this.layoutTotalGravadoDeducciones.CustomizationFormText = "layoutTotalGravadoDeducciones";
        }
    }
}
