using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyMEPerformance.utilsStandalone;
using NominaKernel;
using pymeClient.DortaVan;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina {
    /// <summary>
    /// Formulario TPV
    /// </summary>
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, IStandalone, ITPN<Envios> {
        #region Comment
        /// <summary>
        /// Sets properties and handlers on controls that must already exist; running it a second
        /// time would attach every event handler twice.
        /// </summary>
        private void InitializeComponentPart2() {
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // txtTotalExentoPercepciones
            // 
            this.txtTotalExentoPercepciones.Name = "txtTotalExentoPercepciones";
            this.txtTotalExentoPercepciones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTotalExentoPercepciones.Properties.Appearance.Options.UseFont = true;
            this.txtTotalExentoPercepciones.Properties.ReadOnly = true;
            this.txtTotalExentoPercepciones.Size = new System.Drawing.Size(142, 24);
            this.txtTotalExentoPercepciones.StyleController = this.layoutPrincipal;
            this.txtTotalExentoPercepciones.TabIndex = 64;
            // 
            // txtTotalGravadoDeducciones
            // 
            this.txtTotalGravadoDeducciones.Location = new System.Drawing.Point(702, 557);
            this.txtTotalGravadoDeducciones.Name = "txtTotalGravadoDeducciones";
            this.txtTotalGravadoDeducciones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTotalGravadoDeducciones.Properties.Appearance.Options.UseFont = true;
            this.txtTotalGravadoDeducciones.Properties.ReadOnly = true;
            this.txtTotalGravadoDeducciones.Size = new System.Drawing.Size(137, 24);
            this.txtTotalGravadoDeducciones.StyleController = this.layoutPrincipal;
            this.txtTotalGravadoDeducciones.TabIndex = 63;
            // 
            // txtTotalGravadoPercepciones
            // 
            this.txtTotalGravadoPercepciones.Location = new System.Drawing.Point(702, 513);
            this.txtTotalGravadoPercepciones.Name = "txtTotalGravadoPercepciones";
            this.txtTotalGravadoPercepciones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTotalGravadoPercepciones.Properties.Appearance.Options.UseFont = true;
            this.txtTotalGravadoPercepciones.Properties.ReadOnly = true;
            this.txtTotalGravadoPercepciones.Size = new System.Drawing.Size(137, 24);
            this.txtTotalGravadoPercepciones.StyleController = this.layoutPrincipal;
            this.txtTotalGravadoPercepciones.TabIndex = 62;
            // 
            // txtSalarioDiarioIntegrado
            // 
            this.txtSalarioDiarioIntegrado.Location = new System.Drawing.Point(702, 469);
            this.txtSalarioDiarioIntegrado.Name = "txtSalarioDiarioIntegrado";
            this.txtSalarioDiarioIntegrado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSalarioDiarioIntegrado.Properties.Appearance.Options.UseFont = true;
            this.txtSalarioDiarioIntegrado.Properties.ReadOnly = true;
            this.txtSalarioDiarioIntegrado.Size = new System.Drawing.Size(283, 24);
            this.txtSalarioDiarioIntegrado.StyleController = this.layoutPrincipal;
            this.txtSalarioDiarioIntegrado.TabIndex = 61;
            // 
            // txtSalarioBaseConAport
            // 
            this.txtSalarioBaseConAport.Location = new System.Drawing.Point(702, 429);
            this.txtSalarioBaseConAport.Name = "txtSalarioBaseConAport";
            this.txtSalarioBaseConAport.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSalarioBaseConAport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSalarioBaseConAport.Properties.ReadOnly = true;
            this.txtSalarioBaseConAport.Size = new System.Drawing.Size(283, 20);
            this.txtSalarioBaseConAport.StyleController = this.layoutPrincipal;
            this.txtSalarioBaseConAport.TabIndex = 27;
            // 
            // comboTipoContrato
            // 
            this.comboTipoContrato.Location = new System.Drawing.Point(455, 271);
            this.comboTipoContrato.Name = "comboTipoContrato";
            this.comboTipoContrato.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboTipoContrato.Properties.Appearance.Options.UseFont = true;
            this.comboTipoContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipoContrato.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTipoContrato.Size = new System.Drawing.Size(131, 24);
            this.comboTipoContrato.StyleController = this.layoutPrincipal;
            this.comboTipoContrato.TabIndex = 60;
            // 
            // comboPeriocidadPago
            // 
            this.comboPeriocidadPago.Enabled = false;
            this.comboPeriocidadPago.Location = new System.Drawing.Point(860, 271);
            this.comboPeriocidadPago.Name = "comboPeriocidadPago";
            this.comboPeriocidadPago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboPeriocidadPago.Properties.Appearance.Options.UseFont = true;
            this.comboPeriocidadPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPeriocidadPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPeriocidadPago.Size = new System.Drawing.Size(131, 24);
            this.comboPeriocidadPago.StyleController = this.layoutPrincipal;
            this.comboPeriocidadPago.TabIndex = 60;
            // 
            // comboTipoJornada
            // 
            this.comboTipoJornada.Location = new System.Drawing.Point(590, 271);
            this.comboTipoJornada.Name = "comboTipoJornada";
            this.comboTipoJornada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboTipoJornada.Properties.Appearance.Options.UseFont = true;
            this.comboTipoJornada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipoJornada.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTipoJornada.Size = new System.Drawing.Size(131, 24);
            this.comboTipoJornada.StyleController = this.layoutPrincipal;
            this.comboTipoJornada.TabIndex = 59;
            // 
            // txtClabe
            // 
            this.txtClabe.Location = new System.Drawing.Point(725, 271);
            this.txtClabe.Name = "txtClabe";
            this.txtClabe.Properties.AutoHeight = false;
            this.txtClabe.Size = new System.Drawing.Size(131, 24);
            this.txtClabe.StyleController = this.layoutPrincipal;
            toolTipTitleItem7.Text = "CLABE:";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Atributo opcional para la expresión de la CLABE interbancaria";
            superToolTip22.Items.Add(toolTipTitleItem7);
            superToolTip22.Items.Add(toolTipItem7);
            this.txtClabe.SuperTip = superToolTip22;
            this.txtClabe.TabIndex = 57;
            // 
            // txtDepartamento
            // 
            this.txtDepartamento.Location = new System.Drawing.Point(17, 271);
            this.txtDepartamento.Name = "txtDepartamento";
            this.txtDepartamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtDepartamento.Properties.Appearance.Options.UseFont = true;
            this.txtDepartamento.Properties.ReadOnly = true;
            this.txtDepartamento.Size = new System.Drawing.Size(243, 24);
            this.txtDepartamento.StyleController = this.layoutPrincipal;
            this.txtDepartamento.TabIndex = 56;
            // 
            // txtPuesto
            // 
            this.txtPuesto.Location = new System.Drawing.Point(264, 271);
            this.txtPuesto.Name = "txtPuesto";
            this.txtPuesto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtPuesto.Properties.Appearance.Options.UseFont = true;
            this.txtPuesto.Properties.ReadOnly = true;
            this.txtPuesto.Size = new System.Drawing.Size(187, 24);
            this.txtPuesto.StyleController = this.layoutPrincipal;
            this.txtPuesto.TabIndex = 55;
            // 
            // spinDiasPagados
            // 
            this.spinDiasPagados.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDiasPagados.Location = new System.Drawing.Point(425, 315);
            this.spinDiasPagados.Name = "spinDiasPagados";
            this.spinDiasPagados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiasPagados.Properties.Mask.BeepOnError = true;
            this.spinDiasPagados.Properties.Mask.EditMask = "d";
            this.spinDiasPagados.Size = new System.Drawing.Size(131, 20);
            this.spinDiasPagados.StyleController = this.layoutPrincipal;
            this.spinDiasPagados.TabIndex = 54;
            // 
            // dateFechaFinalPago
            // 
            this.dateFechaFinalPago.EditValue = null;
            this.dateFechaFinalPago.Location = new System.Drawing.Point(155, 315);
            this.dateFechaFinalPago.Name = "dateFechaFinalPago";
            this.dateFechaFinalPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechaFinalPago.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechaFinalPago.Size = new System.Drawing.Size(131, 20);
            this.dateFechaFinalPago.StyleController = this.layoutPrincipal;
            this.dateFechaFinalPago.TabIndex = 53;
            this.dateFechaFinalPago.EditValueChanged += new System.EventHandler(this.dateFechaFinalPago_EditValueChanged);
            // 
            // dateFechaInicialPago
            // 
            this.dateFechaInicialPago.EditValue = null;
            this.dateFechaInicialPago.Location = new System.Drawing.Point(17, 315);
            this.dateFechaInicialPago.Name = "dateFechaInicialPago";
            this.dateFechaInicialPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechaInicialPago.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechaInicialPago.Size = new System.Drawing.Size(134, 20);
            this.dateFechaInicialPago.StyleController = this.layoutPrincipal;
            this.dateFechaInicialPago.TabIndex = 24;
            this.dateFechaInicialPago.EditValueChanged += new System.EventHandler(this.dateFechaInicialPago_EditValueChanged);
            // 
            // gridPercepcionesDeducciones
            // 
            this.gridPercepcionesDeducciones.Location = new System.Drawing.Point(17, 385);
            this.gridPercepcionesDeducciones.MainView = this.gridViewPercepcionesDeducciones;
            this.gridPercepcionesDeducciones.Name = "gridPercepcionesDeducciones";
            this.gridPercepcionesDeducciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Categoria,
            this.ribeOpciones,
            this.ribeseImporteGraIsr,
            this.ribeseImporteExeIsr,
            this.ribeseImporteIsr});
            this.gridPercepcionesDeducciones.ShowOnlyPredefinedDetails = true;
            this.gridPercepcionesDeducciones.Size = new System.Drawing.Size(675, 212);
            this.gridPercepcionesDeducciones.TabIndex = 26;
            this.gridPercepcionesDeducciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPercepcionesDeducciones});
            // 
            // gridViewPercepcionesDeducciones
            // 
            this.gridViewPercepcionesDeducciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOpciones,
            this.gridColumnCategoria,
            this.gridColumnClave,
            this.gridColumnTipo,
            this.gridColumnConcepto,
            this.gridColumnImporte,
            this.gridColumnImporteGravado,
            this.gridColumnImporteExento});
            this.gridViewPercepcionesDeducciones.GridControl = this.gridPercepcionesDeducciones;
            this.gridViewPercepcionesDeducciones.Name = "gridViewPercepcionesDeducciones";
            this.gridViewPercepcionesDeducciones.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridViewPercepcionesDeducciones.OptionsView.ShowGroupPanel = false;
            this.gridViewPercepcionesDeducciones.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridViewPercepcionesDeduccionesRowStyle);
            this.gridViewPercepcionesDeducciones.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridViewPercepcionesDeduccionesShowingEditor);
            this.gridViewPercepcionesDeducciones.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewPercepcionesDeduccionesCellValueChanged);
            // 
            // gridColumnOpciones
            // 
            this.gridColumnOpciones.ColumnEdit = this.ribeOpciones;
            this.gridColumnOpciones.Name = "gridColumnOpciones";
            this.gridColumnOpciones.Visible = true;
            this.gridColumnOpciones.VisibleIndex = 0;
            this.gridColumnOpciones.Width = 60;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Impuestos", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeOpciones_ButtonClick);
            // 
            // gridColumnCategoria
            // 
            this.gridColumnCategoria.Caption = "Categoria";
            this.gridColumnCategoria.FieldName = "Categoria";
            this.gridColumnCategoria.Name = "gridColumnCategoria";
            this.gridColumnCategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnCategoria.Visible = true;
            this.gridColumnCategoria.VisibleIndex = 1;
            this.gridColumnCategoria.Width = 78;
            // 
            // gridColumnClave
            // 
            this.gridColumnClave.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnClave.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnClave.Caption = "Clave";
            this.gridColumnClave.FieldName = "ClavePatron";
            this.gridColumnClave.Name = "gridColumnClave";
            this.gridColumnClave.OptionsColumn.AllowEdit = false;
            this.gridColumnClave.Visible = true;
            this.gridColumnClave.VisibleIndex = 2;
            this.gridColumnClave.Width = 65;
            // 
            // gridColumnTipo
            // 
            this.gridColumnTipo.Caption = "Tipo";
            this.gridColumnTipo.FieldName = "PercepcionDeduccion.TipoPercepcionDeduccion";
            this.gridColumnTipo.Name = "gridColumnTipo";
            this.gridColumnTipo.Width = 59;
            // 
            // gridColumnConcepto
            // 
            this.gridColumnConcepto.Caption = "Descripcion";
            this.gridColumnConcepto.FieldName = "DescripcionPatron";
            this.gridColumnConcepto.Name = "gridColumnConcepto";
            this.gridColumnConcepto.Visible = true;
            this.gridColumnConcepto.VisibleIndex = 3;
            this.gridColumnConcepto.Width = 162;
            // 
            // gridColumnImporte
            // 
            this.gridColumnImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnImporte.Caption = "Importe";
            this.gridColumnImporte.ColumnEdit = this.ribeseImporteIsr;
            this.gridColumnImporte.DisplayFormat.FormatString = "c2";
            this.gridColumnImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnImporte.FieldName = "Importe";
            this.gridColumnImporte.Name = "gridColumnImporte";
            this.gridColumnImporte.Visible = true;
            this.gridColumnImporte.VisibleIndex = 6;
            this.gridColumnImporte.Width = 98;
            // 
            // ribeseImporteIsr
            // 
            this.ribeseImporteIsr.AutoHeight = false;
            this.ribeseImporteIsr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeseImporteIsr.Mask.EditMask = "c6";
            this.ribeseImporteIsr.Mask.UseMaskAsDisplayFormat = true;
            this.ribeseImporteIsr.Name = "ribeseImporteIsr";
            this.ribeseImporteIsr.ReadOnly = true;
            // 
            // gridColumnImporteGravado
            // 
            this.gridColumnImporteGravado.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnImporteGravado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnImporteGravado.Caption = "Importe Gravado";
            this.gridColumnImporteGravado.ColumnEdit = this.ribeseImporteGraIsr;
            this.gridColumnImporteGravado.FieldName = "ImporteGravadoIsr";
            this.gridColumnImporteGravado.Name = "gridColumnImporteGravado";
            this.gridColumnImporteGravado.Visible = true;
            this.gridColumnImporteGravado.VisibleIndex = 4;
            this.gridColumnImporteGravado.Width = 91;
            // 
            // ribeseImporteGraIsr
            // 
            this.ribeseImporteGraIsr.AutoHeight = false;
            this.ribeseImporteGraIsr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeseImporteGraIsr.Mask.EditMask = "c6";
            this.ribeseImporteGraIsr.Mask.UseMaskAsDisplayFormat = true;
            this.ribeseImporteGraIsr.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.ribeseImporteGraIsr.Name = "ribeseImporteGraIsr";
            this.ribeseImporteGraIsr.ValueChanged += new System.EventHandler(this.ribeseImporteGraIsr_ValueChanged);
            this.ribeseImporteGraIsr.Leave += new System.EventHandler(this.ribeseImporteGraIsr_Leave);
            // 
            // gridColumnImporteExento
            // 
            this.gridColumnImporteExento.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnImporteExento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnImporteExento.Caption = "Importe Exento";
            this.gridColumnImporteExento.ColumnEdit = this.ribeseImporteExeIsr;
            this.gridColumnImporteExento.DisplayFormat.FormatString = "c2";
            this.gridColumnImporteExento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnImporteExento.FieldName = "ImporteExcentoIsr";
            this.gridColumnImporteExento.Name = "gridColumnImporteExento";
            this.gridColumnImporteExento.Visible = true;
            this.gridColumnImporteExento.VisibleIndex = 5;
            this.gridColumnImporteExento.Width = 84;
            // 
            // ribeseImporteExeIsr
            // 
            this.ribeseImporteExeIsr.AutoHeight = false;
            this.ribeseImporteExeIsr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeseImporteExeIsr.Mask.EditMask = "c6";
            this.ribeseImporteExeIsr.Mask.UseMaskAsDisplayFormat = true;
            this.ribeseImporteExeIsr.Name = "ribeseImporteExeIsr";
            this.ribeseImporteExeIsr.ValueChanged += new System.EventHandler(this.ribeseImporteExeIsr_ValueChanged);
            this.ribeseImporteExeIsr.Leave += new System.EventHandler(this.ribeseImporteExeIsr_Leave);
            // 
            // Categoria
            // 
            this.Categoria.AutoHeight = false;
            this.Categoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Categoria.Name = "Categoria";
            // 
            // comboPercepcionesDeducciones
            // 
            this.comboPercepcionesDeducciones.Location = new System.Drawing.Point(17, 357);
            this.comboPercepcionesDeducciones.Name = "comboPercepcionesDeducciones";
            this.comboPercepcionesDeducciones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboPercepcionesDeducciones.Properties.Appearance.Options.UseFont = true;
            this.comboPercepcionesDeducciones.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboPercepcionesDeducciones.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboPercepcionesDeducciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPercepcionesDeducciones.Size = new System.Drawing.Size(674, 24);
            this.comboPercepcionesDeducciones.StyleController = this.layoutPrincipal;
            this.comboPercepcionesDeducciones.TabIndex = 6;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(5, 664);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(432, 21);
            this.marqueeProgressBarControl1.StyleController = this.layoutPrincipal;
            this.marqueeProgressBarControl1.TabIndex = 50;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDescripcion.Location = new System.Drawing.Point(5, 689);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(432, 20);
            this.lblDescripcion.TabIndex = 49;
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAmortizacion
            // 
            this.txtAmortizacion.Location = new System.Drawing.Point(878, 451);
            this.txtAmortizacion.Name = "txtAmortizacion";
            this.txtAmortizacion.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmortizacion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmortizacion.Properties.Mask.BeepOnError = true;
            this.txtAmortizacion.Properties.Mask.EditMask = "c";
            this.txtAmortizacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmortizacion.Size = new System.Drawing.Size(113, 20);
            this.txtAmortizacion.StyleController = this.layoutPrincipal;
            this.txtAmortizacion.TabIndex = 48;
            this.txtAmortizacion.Leave += new System.EventHandler(this.txtAmortizacion_Leave);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(745, 657);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(258, 22);
            this.btnCancelar.StyleController = this.layoutPrincipal;
            this.btnCancelar.TabIndex = 46;
            this.btnCancelar.Text = "CANCELAR &NÓMINA";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnTerminar
            // 
            this.btnTerminar.Location = new System.Drawing.Point(441, 657);
            this.btnTerminar.Name = "btnTerminar";
            this.btnTerminar.Size = new System.Drawing.Size(300, 22);
            this.btnTerminar.StyleController = this.layoutPrincipal;
            this.btnTerminar.TabIndex = 45;
            this.btnTerminar.Text = "&REALIZAR NÓMINA";
            this.btnTerminar.Click += new System.EventHandler(this.btnTerminar_Click);
            // 
            // comboFormaPago
            // 
            this.comboFormaPago.EditValue = "En una sola exhibición";
            this.comboFormaPago.Location = new System.Drawing.Point(441, 613);
            this.comboFormaPago.Name = "comboFormaPago";
            this.comboFormaPago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.comboFormaPago.Properties.Appearance.Options.UseFont = true;
            this.comboFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFormaPago.Properties.Items.AddRange(new object[] {
            "En una sola exhibición"});
            this.comboFormaPago.Size = new System.Drawing.Size(232, 24);
            this.comboFormaPago.StyleController = this.layoutPrincipal;
            this.comboFormaPago.TabIndex = 43;
            this.comboFormaPago.SelectedIndexChanged += new System.EventHandler(this.comboFormaPago_SelectedIndexChanged);
            // 
            // memoLeyendaPie
            // 
            this.memoLeyendaPie.Location = new System.Drawing.Point(5, 613);
            this.memoLeyendaPie.Name = "memoLeyendaPie";
            this.memoLeyendaPie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.memoLeyendaPie.Properties.Appearance.Options.UseFont = true;
            this.memoLeyendaPie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoLeyendaPie.Properties.MaxLength = 255;
            this.memoLeyendaPie.Size = new System.Drawing.Size(432, 24);
            this.memoLeyendaPie.StyleController = this.layoutPrincipal;
            this.memoLeyendaPie.TabIndex = 42;
            this.memoLeyendaPie.ToolTip = "Maximo 255 caracteres";
            // 
            // checkLeyendaAlPie
            // 
            this.checkLeyendaAlPie.Location = new System.Drawing.Point(5, 641);
            this.checkLeyendaAlPie.Name = "checkLeyendaAlPie";
            this.checkLeyendaAlPie.Properties.Caption = "";
            this.checkLeyendaAlPie.Size = new System.Drawing.Size(298, 19);
            this.checkLeyendaAlPie.StyleController = this.layoutPrincipal;
            this.checkLeyendaAlPie.TabIndex = 41;
            // 
            // txtRetCincoMillar
            // 
            this.txtRetCincoMillar.Location = new System.Drawing.Point(878, 499);
            this.txtRetCincoMillar.Name = "txtRetCincoMillar";
            this.txtRetCincoMillar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRetCincoMillar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRetCincoMillar.Properties.Mask.BeepOnError = true;
            this.txtRetCincoMillar.Properties.Mask.EditMask = "c";
            this.txtRetCincoMillar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRetCincoMillar.Size = new System.Drawing.Size(113, 20);
            this.txtRetCincoMillar.StyleController = this.layoutPrincipal;
            this.txtRetCincoMillar.TabIndex = 40;
            this.txtRetCincoMillar.Leave += new System.EventHandler(this.txtRetCincoMillar_Leave);
            // 
            // txtRetDosMillar
            // 
            this.txtRetDosMillar.Location = new System.Drawing.Point(878, 475);
            this.txtRetDosMillar.Name = "txtRetDosMillar";
            this.txtRetDosMillar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRetDosMillar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRetDosMillar.Properties.Mask.BeepOnError = true;
            this.txtRetDosMillar.Properties.Mask.EditMask = "c";
            this.txtRetDosMillar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRetDosMillar.Size = new System.Drawing.Size(113, 20);
            this.txtRetDosMillar.StyleController = this.layoutPrincipal;
            this.txtRetDosMillar.TabIndex = 39;
            this.txtRetDosMillar.Leave += new System.EventHandler(this.txtRetDosMillar_Leave);
            // 
            // txtRetISR
            // 
            this.txtRetISR.Location = new System.Drawing.Point(878, 427);
            this.txtRetISR.Name = "txtRetISR";
            this.txtRetISR.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRetISR.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRetISR.Properties.ReadOnly = true;
            this.txtRetISR.Size = new System.Drawing.Size(113, 20);
            this.txtRetISR.StyleController = this.layoutPrincipal;
            this.txtRetISR.TabIndex = 38;
            // 
            // txtRetIVA
            // 
            this.txtRetIVA.Location = new System.Drawing.Point(878, 403);
            this.txtRetIVA.Name = "txtRetIVA";
            this.txtRetIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRetIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRetIVA.Properties.ReadOnly = true;
            this.txtRetIVA.Size = new System.Drawing.Size(113, 20);
            this.txtRetIVA.StyleController = this.layoutPrincipal;
            this.txtRetIVA.TabIndex = 37;
            // 
            // txtCambio
            // 
            this.txtCambio.Location = new System.Drawing.Point(872, 613);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.txtCambio.Properties.Appearance.Options.UseFont = true;
            this.txtCambio.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCambio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCambio.Properties.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(131, 24);
            this.txtCambio.StyleController = this.layoutPrincipal;
            this.txtCambio.TabIndex = 34;
            // 
            // txtPago
            // 
            this.txtPago.Location = new System.Drawing.Point(878, 575);
            this.txtPago.Name = "txtPago";
            this.txtPago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPago.Properties.Appearance.Options.UseFont = true;
            this.txtPago.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPago.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPago.Properties.Mask.BeepOnError = true;
            this.txtPago.Properties.Mask.EditMask = "c";
            this.txtPago.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPago.Size = new System.Drawing.Size(113, 22);
            this.txtPago.StyleController = this.layoutPrincipal;
            this.txtPago.TabIndex = 33;
            this.txtPago.Click += new System.EventHandler(this.txtPago_Click);
            this.txtPago.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPago_KeyUp);
            this.txtPago.Leave += new System.EventHandler(this.txtPago_Leave);
            // 
            // txtAnticipo
            // 
            this.txtAnticipo.Location = new System.Drawing.Point(878, 549);
            this.txtAnticipo.Name = "txtAnticipo";
            this.txtAnticipo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtAnticipo.Properties.Appearance.Options.UseFont = true;
            this.txtAnticipo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnticipo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnticipo.Properties.Mask.BeepOnError = true;
            this.txtAnticipo.Properties.Mask.EditMask = "c";
            this.txtAnticipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAnticipo.Size = new System.Drawing.Size(113, 22);
            this.txtAnticipo.StyleController = this.layoutPrincipal;
            this.txtAnticipo.TabIndex = 32;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(878, 523);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Properties.Mask.BeepOnError = true;
            this.txtTotal.Properties.Mask.EditMask = "c";
            this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(113, 22);
            this.txtTotal.StyleController = this.layoutPrincipal;
            this.txtTotal.TabIndex = 31;
            // 
            // txtISH
            // 
            this.txtISH.Location = new System.Drawing.Point(878, 379);
            this.txtISH.Name = "txtISH";
            this.txtISH.Properties.Appearance.Options.UseTextOptions = true;
            this.txtISH.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtISH.Properties.ReadOnly = true;
            this.txtISH.Size = new System.Drawing.Size(113, 20);
            this.txtISH.StyleController = this.layoutPrincipal;
            this.txtISH.TabIndex = 30;
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new System.Drawing.Point(878, 355);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIVA.Properties.ReadOnly = true;
            this.txtIVA.Size = new System.Drawing.Size(113, 20);
            this.txtIVA.StyleController = this.layoutPrincipal;
            this.txtIVA.TabIndex = 29;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Location = new System.Drawing.Point(878, 331);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubtotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubtotal.Properties.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(113, 20);
            this.txtSubtotal.StyleController = this.layoutPrincipal;
            this.txtSubtotal.TabIndex = 28;
            // 
            // txtDescuento
            // 
            this.txtDescuento.Location = new System.Drawing.Point(878, 307);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescuento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDescuento.Properties.ReadOnly = true;
            this.txtDescuento.Size = new System.Drawing.Size(113, 20);
            this.txtDescuento.StyleController = this.layoutPrincipal;
            this.txtDescuento.TabIndex = 27;
            // 
            // txtImporte
            // 
            this.txtImporte.Location = new System.Drawing.Point(878, 281);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImporte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtImporte.Properties.ReadOnly = true;
            this.txtImporte.Size = new System.Drawing.Size(113, 20);
            this.txtImporte.StyleController = this.layoutPrincipal;
            this.txtImporte.TabIndex = 26;
            // 
            // gridProductos
            // 
            this.gridProductos.Location = new System.Drawing.Point(17, 307);
            this.gridProductos.MainView = this.gridViewProductos;
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinCantidad,
            this.repositoryItemOpcionesFila});
            this.gridProductos.ShowOnlyPredefinedDetails = true;
            this.gridProductos.Size = new System.Drawing.Size(723, 290);
            this.gridProductos.TabIndex = 25;
            this.gridProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProductos});
            // 
            // gridViewProductos
            // 
            this.gridViewProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpciones,
            this.colCantidad,
            this.colUnidad,
            this.colCodigo,
            this.colDescripcion,
            this.colPrecioUnitario,
            this.colImporteTotal});
            this.gridViewProductos.GridControl = this.gridProductos;
            this.gridViewProductos.Name = "gridViewProductos";
            this.gridViewProductos.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridViewProductos.OptionsView.ShowGroupPanel = false;
            this.gridViewProductos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProductos_CellValueChanged);
            this.gridViewProductos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridViewProductos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProductos_ValidatingEditor);
            this.gridViewProductos.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridViewProductos_InvalidValueException);
            // 
            // colOpciones
            // 
            this.colOpciones.ColumnEdit = this.repositoryItemOpcionesFila;
            this.colOpciones.Name = "colOpciones";
            this.colOpciones.Visible = true;
            this.colOpciones.VisibleIndex = 0;
            this.colOpciones.Width = 48;
            // 
            // repositoryItemOpcionesFila
            // 
            this.repositoryItemOpcionesFila.AutoHeight = false;
            this.repositoryItemOpcionesFila.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Impuestos", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.repositoryItemOpcionesFila.Name = "repositoryItemOpcionesFila";
            this.repositoryItemOpcionesFila.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemOpcionesFila_ButtonClick);
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.ColumnEdit = this.repositoryItemSpinCantidad;
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "TotalProductos";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowEdit = false;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 53;
            // 
            // repositoryItemSpinCantidad
            // 
            this.repositoryItemSpinCantidad.AutoHeight = false;
            this.repositoryItemSpinCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinCantidad.Name = "repositoryItemSpinCantidad";
            // 
            // colUnidad
            // 
            this.colUnidad.Caption = "Unidad";
            this.colUnidad.FieldName = "UnidadMedida";
            this.colUnidad.Name = "colUnidad";
            this.colUnidad.OptionsColumn.AllowEdit = false;
            this.colUnidad.Visible = true;
            this.colUnidad.VisibleIndex = 3;
            this.colUnidad.Width = 44;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Codigo";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 53;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 4;
            this.colDescripcion.Width = 305;
            // 
            // colPrecioUnitario
            // 
            this.colPrecioUnitario.Caption = "Precio Unitario";
            this.colPrecioUnitario.DisplayFormat.FormatString = "C";
            this.colPrecioUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnitario.FieldName = "PrecioUnitario";
            this.colPrecioUnitario.Name = "colPrecioUnitario";
            this.colPrecioUnitario.OptionsColumn.AllowEdit = false;
            this.colPrecioUnitario.Visible = true;
            this.colPrecioUnitario.VisibleIndex = 5;
            this.colPrecioUnitario.Width = 77;
            // 
            // colImporteTotal
            // 
            this.colImporteTotal.Caption = "Importe ";
            this.colImporteTotal.DisplayFormat.FormatString = "C";
            this.colImporteTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteTotal.FieldName = "Importe";
            this.colImporteTotal.Name = "colImporteTotal";
            this.colImporteTotal.OptionsColumn.AllowEdit = false;
            this.colImporteTotal.Visible = true;
            this.colImporteTotal.VisibleIndex = 6;
            this.colImporteTotal.Width = 109;
            // 
            // timeHoraEntrega
            // 
            this.timeHoraEntrega.EditValue = new System.DateTime(2012, 7, 18, 0, 0, 0, 0);
            this.timeHoraEntrega.Location = new System.Drawing.Point(659, 283);
            this.timeHoraEntrega.Name = "timeHoraEntrega";
            this.timeHoraEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeHoraEntrega.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.timeHoraEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeHoraEntrega.Properties.EditFormat.FormatString = "hh:mm tt";
            this.timeHoraEntrega.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeHoraEntrega.Size = new System.Drawing.Size(81, 20);
            this.timeHoraEntrega.StyleController = this.layoutPrincipal;
            this.timeHoraEntrega.TabIndex = 24;
            // 
            // dateFechaEntrega
            // 
            this.dateFechaEntrega.EditValue = null;
            this.dateFechaEntrega.Location = new System.Drawing.Point(436, 283);
            this.dateFechaEntrega.Name = "dateFechaEntrega";
            this.dateFechaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechaEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechaEntrega.Size = new System.Drawing.Size(131, 20);
            this.dateFechaEntrega.StyleController = this.layoutPrincipal;
            this.dateFechaEntrega.TabIndex = 23;
            // 
            // checkDesGeneral
            // 
            this.checkDesGeneral.Location = new System.Drawing.Point(170, 283);
            this.checkDesGeneral.Name = "checkDesGeneral";
            this.checkDesGeneral.Properties.Caption = "Descuento General";
            this.checkDesGeneral.Size = new System.Drawing.Size(114, 19);
            this.checkDesGeneral.StyleController = this.layoutPrincipal;
            this.checkDesGeneral.TabIndex = 21;
            this.checkDesGeneral.CheckedChanged += new System.EventHandler(this.checkDesGeneral_CheckedChanged);
            // 
            // checkDesProducto
            // 
            this.checkDesProducto.Location = new System.Drawing.Point(17, 283);
            this.checkDesProducto.Name = "checkDesProducto";
            this.checkDesProducto.Properties.Caption = "Descuento por Producto";
        }
        #endregion
    }
}
