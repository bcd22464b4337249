namespace eEmpresaPyME.forms.empresarial
{
    partial class RegistrarSucursal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSucursales = new DevExpress.XtraGrid.GridControl();
            this.gvSucursales = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbSucursal = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcIdSucursal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcNombre = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcDescripcion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcDireccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcOpciones = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ricbPaises = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbEstados = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbCiudades = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbLocalidades = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbLocalidad = new System.Windows.Forms.ComboBox();
            this.cbCiudad = new System.Windows.Forms.ComboBox();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.cbPaises = new System.Windows.Forms.ComboBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtClaveAlmacen = new DevExpress.XtraEditors.TextEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lbAvisoCsd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCargarCsd = new DevExpress.XtraEditors.SimpleButton();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.tbNombre = new DevExpress.XtraEditors.TextEdit();
            this.teReferencia = new DevExpress.XtraEditors.TextEdit();
            this.meeLeyenda = new DevExpress.XtraEditors.MemoExEdit();
            this.tbColonia = new DevExpress.XtraEditors.TextEdit();
            this.tbCalle = new DevExpress.XtraEditors.TextEdit();
            this.tbDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.tbNumeroExterior = new DevExpress.XtraEditors.TextEdit();
            this.tbNumeroInterior = new DevExpress.XtraEditors.TextEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.tbCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.cbDireccion = new System.Windows.Forms.CheckBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDatosSucursal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGuardar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDireccionFac = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgLeyendaFac = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutClaveAlmacen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.epRegistrarSucursal = new System.Windows.Forms.ErrorProvider(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbCiudades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbLocalidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveAlmacen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meeLeyenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColonia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCalle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumeroExterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumeroInterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDireccionFac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLeyendaFac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutClaveAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRegistrarSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSucursales
            // 
            this.gcSucursales.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcSucursales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcSucursales.EmbeddedNavigator.Buttons.CancelEdit.Hint = "Cancelar Edición";
            this.gcSucursales.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcSucursales.EmbeddedNavigator.Buttons.Edit.Hint = "Editar";
            this.gcSucursales.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcSucursales.EmbeddedNavigator.Buttons.EndEdit.Hint = "Finalizar Edición";
            this.gcSucursales.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcSucursales.EmbeddedNavigator.Buttons.First.Hint = "Primero";
            this.gcSucursales.EmbeddedNavigator.Buttons.Last.Hint = "Último";
            this.gcSucursales.EmbeddedNavigator.Buttons.Next.Hint = "Siguiente";
            this.gcSucursales.EmbeddedNavigator.Buttons.NextPage.Hint = "Página Siguiente";
            this.gcSucursales.EmbeddedNavigator.Buttons.Prev.Hint = "Anterior";
            this.gcSucursales.EmbeddedNavigator.Buttons.PrevPage.Hint = "Página Anterior";
            this.gcSucursales.EmbeddedNavigator.Buttons.Remove.Hint = "Borrar la sucursal seleccionada.";
            this.gcSucursales.EmbeddedNavigator.TextStringFormat = "Sucursal {0} de {1}";
            this.gcSucursales.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GcSucursalesEmbeddedNavigatorButtonClick);
            this.gcSucursales.Location = new System.Drawing.Point(8, 375);
            this.gcSucursales.MainView = this.gvSucursales;
            this.gcSucursales.Name = "gcSucursales";
            this.gcSucursales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricbPaises,
            this.ricbEstados,
            this.ricbCiudades,
            this.ricbLocalidades,
            this.ribeOpciones});
            this.gcSucursales.ShowOnlyPredefinedDetails = true;
            this.gcSucursales.Size = new System.Drawing.Size(968, 254);
            this.gcSucursales.TabIndex = 21;
            this.gcSucursales.UseEmbeddedNavigator = true;
            this.gcSucursales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSucursales,
            this.bandedGridView2,
            this.cardView1});
            // 
            // gvSucursales
            // 
            this.gvSucursales.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbSucursal});
            this.gvSucursales.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gvcIdSucursal,
            this.gvcNombre,
            this.gvcDescripcion,
            this.gvcDireccion,
            this.gvcOpciones});
            this.gvSucursales.GridControl = this.gcSucursales;
            this.gvSucursales.Name = "gvSucursales";
            this.gvSucursales.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvSucursales.OptionsCustomization.AllowColumnMoving = false;
            this.gvSucursales.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSucursales.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvSucursales.OptionsView.ShowGroupPanel = false;
            this.gvSucursales.DoubleClick += new System.EventHandler(this.GvSucursalesDoubleClick);
            // 
            // gbSucursal
            // 
            this.gbSucursal.Caption = "Sucursal";
            this.gbSucursal.Columns.Add(this.gvcIdSucursal);
            this.gbSucursal.Columns.Add(this.gvcNombre);
            this.gbSucursal.Columns.Add(this.gvcDescripcion);
            this.gbSucursal.Columns.Add(this.gvcDireccion);
            this.gbSucursal.Columns.Add(this.gvcOpciones);
            this.gbSucursal.MinWidth = 20;
            this.gbSucursal.Name = "gbSucursal";
            this.gbSucursal.OptionsBand.AllowMove = false;
            this.gbSucursal.VisibleIndex = 0;
            this.gbSucursal.Width = 1025;
            // 
            // gvcIdSucursal
            // 
            this.gvcIdSucursal.Caption = "No. Sucursal";
            this.gvcIdSucursal.FieldName = "IdSucursal";
            this.gvcIdSucursal.Name = "gvcIdSucursal";
            this.gvcIdSucursal.Visible = true;
            // 
            // gvcNombre
            // 
            this.gvcNombre.Caption = "Nombre";
            this.gvcNombre.FieldName = "Nombre";
            this.gvcNombre.Name = "gvcNombre";
            this.gvcNombre.OptionsColumn.AllowEdit = false;
            this.gvcNombre.Visible = true;
            this.gvcNombre.Width = 191;
            // 
            // gvcDescripcion
            // 
            this.gvcDescripcion.Caption = "Descripción";
            this.gvcDescripcion.FieldName = "Descripcion";
            this.gvcDescripcion.Name = "gvcDescripcion";
            this.gvcDescripcion.OptionsColumn.AllowEdit = false;
            this.gvcDescripcion.Visible = true;
            this.gvcDescripcion.Width = 193;
            // 
            // gvcDireccion
            // 
            this.gvcDireccion.Caption = "Dirección";
            this.gvcDireccion.FieldName = "Direccion";
            this.gvcDireccion.Name = "gvcDireccion";
            this.gvcDireccion.OptionsColumn.AllowEdit = false;
            this.gvcDireccion.Visible = true;
            this.gvcDireccion.Width = 450;
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.Caption = "OPCIONES";
            this.gvcOpciones.ColumnEdit = this.ribeOpciones;
            this.gvcOpciones.Name = "gvcOpciones";
            this.gvcOpciones.OptionsColumn.ReadOnly = true;
            this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpciones.Visible = true;
            this.gvcOpciones.Width = 116;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ELIMINAR", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "EDITAR", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_editar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // ricbPaises
            // 
            this.ricbPaises.AutoHeight = false;
            this.ricbPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbPaises.Name = "ricbPaises";
            // 
            // ricbEstados
            // 
            this.ricbEstados.AutoHeight = false;
            this.ricbEstados.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbEstados.Name = "ricbEstados";
            // 
            // ricbCiudades
            // 
            this.ricbCiudades.AutoHeight = false;
            this.ricbCiudades.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbCiudades.Name = "ricbCiudades";
            // 
            // ricbLocalidades
            // 
            this.ricbLocalidades.AutoHeight = false;
            this.ricbLocalidades.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbLocalidades.Name = "ricbLocalidades";
            // 
            // bandedGridView2
            // 
            this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12});
            this.bandedGridView2.GridControl = this.gcSucursales;
            this.bandedGridView2.Name = "bandedGridView2";
            this.bandedGridView2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.bandedGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.bandedGridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.bandedGridView2.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.bandedGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "IdSucursal";
            this.bandedGridColumn1.FieldName = "IdSucursal";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 394;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Nombre";
            this.bandedGridColumn2.FieldName = "Nombre";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 29;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Descripcion";
            this.bandedGridColumn3.FieldName = "Descripcion";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 31;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Calle";
            this.bandedGridColumn4.FieldName = "Direccion.Calle";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 35;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Colonia";
            this.bandedGridColumn5.FieldName = "Direccion.Colonia";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 39;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "Numero Interior";
            this.bandedGridColumn6.FieldName = "Direccion.NumeroInterior";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 43;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Numero Exterior";
            this.bandedGridColumn7.FieldName = "Direccion.NumeroExterior";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 47;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "Codigo Postal";
            this.bandedGridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn8.FieldName = "Direccion.CodigoPostal";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 52;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "Pais";
            this.bandedGridColumn9.FieldName = "Direccion.Pais";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 58;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "Estado";
            this.bandedGridColumn10.FieldName = "Direccion.Estado";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 64;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "Ciudad";
            this.bandedGridColumn11.FieldName = "Direccion.Ciudad";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 70;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "Localidad";
            this.bandedGridColumn12.FieldName = "Direccion.Localidad";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 101;
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gcSucursales;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.cardView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.cardView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Descending)});
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nombre";
            this.gridColumn2.FieldName = "Nombre";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descripcion";
            this.gridColumn3.FieldName = "Descripcion";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 144;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Calle";
            this.gridColumn4.FieldName = "Direccion.Calle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 118;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Colonia";
            this.gridColumn5.FieldName = "Direccion.Colonia";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 88;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Numero Interior";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Direccion.NumeroInterior";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 50;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Numero Exterior";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Direccion.NumeroExterior";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 49;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Codigo Postal";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Direccion.CodigoPostal";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 61;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Pais";
            this.gridColumn9.ColumnEdit = this.ricbPaises;
            this.gridColumn9.FieldName = "Direccion.Pais";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 89;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Estado";
            this.gridColumn10.ColumnEdit = this.ricbEstados;
            this.gridColumn10.FieldName = "Direccion.Estado";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 89;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Ciudad";
            this.gridColumn11.ColumnEdit = this.ricbCiudades;
            this.gridColumn11.FieldName = "Direccion.Ciudad";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 81;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Localidad";
            this.gridColumn12.ColumnEdit = this.ricbLocalidades;
            this.gridColumn12.FieldName = "Direccion.Localidad";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 84;
            // 
            // cbLocalidad
            // 
            this.cbLocalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocalidad.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLocalidad.FormattingEnabled = true;
            this.cbLocalidad.Location = new System.Drawing.Point(593, 166);
            this.cbLocalidad.Name = "cbLocalidad";
            this.cbLocalidad.Size = new System.Drawing.Size(381, 28);
            this.cbLocalidad.TabIndex = 11;
            // 
            // cbCiudad
            // 
            this.cbCiudad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCiudad.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCiudad.FormattingEnabled = true;
            this.cbCiudad.Location = new System.Drawing.Point(107, 166);
            this.cbCiudad.Name = "cbCiudad";
            this.cbCiudad.Size = new System.Drawing.Size(381, 28);
            this.cbCiudad.TabIndex = 10;
            this.cbCiudad.SelectedIndexChanged += new System.EventHandler(this.CbCiudadSelectedIndexChanged);
            // 
            // cbEstado
            // 
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(593, 132);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(381, 28);
            this.cbEstado.TabIndex = 9;
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.CbEstadoSelectedIndexChanged);
            // 
            // cbPaises
            // 
            this.cbPaises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaises.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPaises.FormattingEnabled = true;
            this.cbPaises.Location = new System.Drawing.Point(107, 132);
            this.cbPaises.Name = "cbPaises";
            this.cbPaises.Size = new System.Drawing.Size(381, 28);
            this.cbPaises.TabIndex = 8;
            this.cbPaises.SelectedIndexChanged += new System.EventHandler(this.CbPaisesSelectedIndexChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtClaveAlmacen);
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.lbAvisoCsd);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.sbCargarCsd);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.tbNombre);
            this.layoutControl1.Controls.Add(this.teReferencia);
            this.layoutControl1.Controls.Add(this.meeLeyenda);
            this.layoutControl1.Controls.Add(this.tbColonia);
            this.layoutControl1.Controls.Add(this.tbCalle);
            this.layoutControl1.Controls.Add(this.tbDescripcion);
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Controls.Add(this.tbNumeroExterior);
            this.layoutControl1.Controls.Add(this.tbNumeroInterior);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.tbCodigoPostal);
            this.layoutControl1.Controls.Add(this.cbLocalidad);
            this.layoutControl1.Controls.Add(this.cbCiudad);
            this.layoutControl1.Controls.Add(this.cbPaises);
            this.layoutControl1.Controls.Add(this.cbEstado);
            this.layoutControl1.Controls.Add(this.cbDireccion);
            this.layoutControl1.Controls.Add(this.gcSucursales);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(784, 506, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 662);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtClaveAlmacen
            // 
            this.txtClaveAlmacen.Location = new System.Drawing.Point(834, 104);
            this.txtClaveAlmacen.Name = "txtClaveAlmacen";
            this.txtClaveAlmacen.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaveAlmacen.Properties.Appearance.Options.UseFont = true;
            this.txtClaveAlmacen.Properties.MaxLength = 255;
            this.txtClaveAlmacen.Size = new System.Drawing.Size(142, 22);
            this.txtClaveAlmacen.StyleController = this.layoutControl1;
            this.txtClaveAlmacen.TabIndex = 24;
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(880, 332);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 39);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 21;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.ToolTip = "Presione Cancelar para deshaser los cambios realizados.";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lbAvisoCsd
            // 
            this.lbAvisoCsd.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAvisoCsd.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbAvisoCsd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAvisoCsd.Location = new System.Drawing.Point(8, 215);
            this.lbAvisoCsd.Name = "lbAvisoCsd";
            this.lbAvisoCsd.Size = new System.Drawing.Size(479, 60);
            this.lbAvisoCsd.StyleController = this.layoutControl1;
            this.lbAvisoCsd.TabIndex = 26;
            this.lbAvisoCsd.Text = "ESTA SUCURSAL NO TIENE CSD";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(8, 198);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(479, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "CERTIFICADO DE SELLO DIGITAL";
            // 
            // sbCargarCsd
            // 
            this.sbCargarCsd.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCargarCsd.Appearance.Options.UseFont = true;
            this.sbCargarCsd.Location = new System.Drawing.Point(8, 279);
            this.sbCargarCsd.Name = "sbCargarCsd";
            this.sbCargarCsd.Size = new System.Drawing.Size(479, 25);
            this.sbCargarCsd.StyleController = this.layoutControl1;
            this.sbCargarCsd.TabIndex = 20;
            this.sbCargarCsd.Text = "CARGA TU CERTIFICADO AHORA";
            this.sbCargarCsd.Click += new System.EventHandler(this.sbCargarCsd_Click);
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = "Cargando sucursales...";
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(2, 639);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marqueeProgressBarControl1.Properties.ShowTitle = true;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(980, 21);
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            this.marqueeProgressBarControl1.TabIndex = 24;
            // 
            // tbNombre
            // 
            this.tbNombre.Location = new System.Drawing.Point(105, 26);
            this.tbNombre.Name = "tbNombre";
            this.tbNombre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNombre.Properties.Appearance.Options.UseFont = true;
            this.tbNombre.Properties.MaxLength = 400;
            this.tbNombre.Size = new System.Drawing.Size(385, 22);
            this.tbNombre.StyleController = this.layoutControl1;
            this.tbNombre.TabIndex = 1;
            this.tbNombre.ToolTip = "Ingrese el Nombre de una Sucursal.";
            this.tbNombre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.tbNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNombre_KeyDown);
            // 
            // teReferencia
            // 
            this.teReferencia.Location = new System.Drawing.Point(591, 104);
            this.teReferencia.Name = "teReferencia";
            this.teReferencia.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teReferencia.Properties.Appearance.Options.UseFont = true;
            this.teReferencia.Properties.MaxLength = 255;
            this.teReferencia.Size = new System.Drawing.Size(142, 22);
            this.teReferencia.StyleController = this.layoutControl1;
            this.teReferencia.TabIndex = 23;
            // 
            // meeLeyenda
            // 
            this.meeLeyenda.Location = new System.Drawing.Point(503, 228);
            this.meeLeyenda.Name = "meeLeyenda";
            this.meeLeyenda.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meeLeyenda.Properties.Appearance.Options.UseFont = true;
            this.meeLeyenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.meeLeyenda.Size = new System.Drawing.Size(461, 24);
            this.meeLeyenda.StyleController = this.layoutControl1;
            this.meeLeyenda.TabIndex = 17;
            this.meeLeyenda.ToolTip = "Clic aqui para ingresar texto.";
            // 
            // tbColonia
            // 
            this.tbColonia.Location = new System.Drawing.Point(591, 52);
            this.tbColonia.Name = "tbColonia";
            this.tbColonia.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbColonia.Properties.Appearance.Options.UseFont = true;
            this.tbColonia.Properties.MaxLength = 400;
            this.tbColonia.Size = new System.Drawing.Size(385, 22);
            this.tbColonia.StyleController = this.layoutControl1;
            this.tbColonia.TabIndex = 4;
            this.tbColonia.ToolTip = "Ingrese el nombre de la Colonia donde Radica la Sucursal.";
            this.tbColonia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbColonia_KeyDown);
            // 
            // tbCalle
            // 
            this.tbCalle.Location = new System.Drawing.Point(105, 52);
            this.tbCalle.Name = "tbCalle";
            this.tbCalle.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCalle.Properties.Appearance.Options.UseFont = true;
            this.tbCalle.Properties.MaxLength = 400;
            this.tbCalle.Size = new System.Drawing.Size(385, 22);
            this.tbCalle.StyleController = this.layoutControl1;
            this.tbCalle.TabIndex = 3;
            this.tbCalle.ToolTip = "Ingrese el nombre de la Calle donde Radica la Sucursal.";
            this.tbCalle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.tbCalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCalle_KeyDown);
            // 
            // tbDescripcion
            // 
            this.tbDescripcion.Location = new System.Drawing.Point(591, 26);
            this.tbDescripcion.Name = "tbDescripcion";
            this.tbDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDescripcion.Properties.Appearance.Options.UseFont = true;
            this.tbDescripcion.Size = new System.Drawing.Size(385, 22);
            this.tbDescripcion.StyleController = this.layoutControl1;
            this.tbDescripcion.TabIndex = 2;
            this.tbDescripcion.ToolTip = "Introduzca alguna Descripción de la Sucursal.";
            this.tbDescripcion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // sbRecargar
            // 
            this.sbRecargar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbRecargar.Appearance.Options.UseFont = true;
            this.sbRecargar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbRecargar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbRecargar.Location = new System.Drawing.Point(8, 332);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(134, 38);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 22;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.ToolTip = "Recarga el formulario, obteniendo los ultimos cambios de su origen de datos.";
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbGuardar.Location = new System.Drawing.Point(580, 332);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(146, 39);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 19;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.ToolTip = "Presione Guardar o F1 para mantener los Cambios Realizados.";
            this.sbGuardar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // tbNumeroExterior
            // 
            this.tbNumeroExterior.Location = new System.Drawing.Point(591, 78);
            this.tbNumeroExterior.Name = "tbNumeroExterior";
            this.tbNumeroExterior.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumeroExterior.Properties.Appearance.Options.UseFont = true;
            this.tbNumeroExterior.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbNumeroExterior.Properties.MaxLength = 18;
            this.tbNumeroExterior.Size = new System.Drawing.Size(385, 22);
            this.tbNumeroExterior.StyleController = this.layoutControl1;
            this.tbNumeroExterior.TabIndex = 6;
            this.tbNumeroExterior.ToolTip = "Ingrese el Numero Exterior de su Empresa.(opcional)";
            this.tbNumeroExterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // tbNumeroInterior
            // 
            this.tbNumeroInterior.Location = new System.Drawing.Point(105, 78);
            this.tbNumeroInterior.Name = "tbNumeroInterior";
            this.tbNumeroInterior.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumeroInterior.Properties.Appearance.Options.UseFont = true;
            this.tbNumeroInterior.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbNumeroInterior.Properties.MaxLength = 18;
            this.tbNumeroInterior.Size = new System.Drawing.Size(385, 22);
            this.tbNumeroInterior.StyleController = this.layoutControl1;
            this.tbNumeroInterior.TabIndex = 5;
            this.tbNumeroInterior.ToolTip = "Ingrese el Numero Interior de la Sucursal.(opcional)";
            this.tbNumeroInterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbCancelar.Location = new System.Drawing.Point(730, 332);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(146, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 20;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.ToolTip = "Presione Cancelar para deshaser los cambios realizados.";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // tbCodigoPostal
            // 
            this.tbCodigoPostal.Location = new System.Drawing.Point(105, 104);
            this.tbCodigoPostal.Name = "tbCodigoPostal";
            this.tbCodigoPostal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCodigoPostal.Properties.Appearance.Options.UseFont = true;
            this.tbCodigoPostal.Properties.Mask.EditMask = "\\d{1,5}";
            this.tbCodigoPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tbCodigoPostal.Size = new System.Drawing.Size(385, 22);
            this.tbCodigoPostal.StyleController = this.layoutControl1;
            this.tbCodigoPostal.TabIndex = 7;
            this.tbCodigoPostal.ToolTip = "Serie de Digitos correspondientes a su zona, debe ser de 5 caracteres.";
            this.tbCodigoPostal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbDireccion
            // 
            this.cbDireccion.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDireccion.Location = new System.Drawing.Point(8, 308);
            this.cbDireccion.Name = "cbDireccion";
            this.cbDireccion.Size = new System.Drawing.Size(968, 20);
            this.cbDireccion.TabIndex = 18;
            this.cbDireccion.Text = "Expedido en (para incorporar domicilio del establecimiento o sucursal cuando es diferente del Domicilio Fiscal)";
            this.cbDireccion.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgDatosSucursal,
            this.lciCargar});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 662);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgDatosSucursal
            // 
            this.lcgDatosSucursal.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcgDatosSucursal.AppearanceGroup.Options.UseFont = true;
            this.lcgDatosSucursal.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgDatosSucursal.AppearanceItemCaption.Options.UseFont = true;
            this.lcgDatosSucursal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcgDatosSucursal.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcgDatosSucursal.CustomizationFormText = "layoutControlGroup2";
            this.lcgDatosSucursal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGuardar,
            this.layoutControlItem8,
            this.emptySpaceItem7,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.lcDireccionFac,
            this.lcgLeyendaFac,
            this.layoutControlItem2,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.LayoutClaveAlmacen});
            this.lcgDatosSucursal.Location = new System.Drawing.Point(0, 0);
            this.lcgDatosSucursal.Name = "lcgDatosSucursal";
            this.lcgDatosSucursal.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgDatosSucursal.Size = new System.Drawing.Size(984, 637);
            this.lcgDatosSucursal.Text = " NUEVA SUCURSAL";
            // 
            // lciGuardar
            // 
            this.lciGuardar.Control = this.sbGuardar;
            this.lciGuardar.CustomizationFormText = "layoutControlItem7";
            this.lciGuardar.Location = new System.Drawing.Point(572, 306);
            this.lciGuardar.MaxSize = new System.Drawing.Size(150, 43);
            this.lciGuardar.MinSize = new System.Drawing.Size(150, 43);
            this.lciGuardar.Name = "lciGuardar";
            this.lciGuardar.Size = new System.Drawing.Size(150, 43);
            this.lciGuardar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGuardar.TextSize = new System.Drawing.Size(0, 0);
            this.lciGuardar.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbCancelar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(722, 306);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(138, 306);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(434, 43);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tbNombre;
            this.layoutControlItem3.CustomizationFormText = "Nombre:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsToolTip.ToolTip = "Ingrese el Nombre de una Sucursal.";
            this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem3.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem3.Text = "(*) Nombre:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tbDescripcion;
            this.layoutControlItem5.CustomizationFormText = "Descripción:";
            this.layoutControlItem5.Location = new System.Drawing.Point(486, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsToolTip.ToolTip = "Introduzca alguna Descripción de la Sucursal.";
            this.layoutControlItem5.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem5.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem5.Text = "Descripción:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tbColonia;
            this.layoutControlItem6.CustomizationFormText = "Colonia:";
            this.layoutControlItem6.Location = new System.Drawing.Point(486, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsToolTip.ToolTip = "Ingrese el nombre de la Colonia donde Radica la Sucursal.";
            this.layoutControlItem6.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem6.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem6.Text = "Colonia:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tbCalle;
            this.layoutControlItem4.CustomizationFormText = "Calle:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsToolTip.ToolTip = "Ingrese el nombre de la Calle donde Radica la Sucursal.";
            this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem4.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem4.Text = "(*) Calle:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.tbNumeroInterior;
            this.layoutControlItem9.CustomizationFormText = "Numero interiror:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsToolTip.ToolTip = "Ingrese el Numero Interior de la Sucursal.(opcional)";
            this.layoutControlItem9.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem9.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem9.Text = "Número interior:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.tbNumeroExterior;
            this.layoutControlItem26.CustomizationFormText = "Numero exterior:";
            this.layoutControlItem26.Location = new System.Drawing.Point(486, 52);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.OptionsToolTip.ToolTip = "Ingrese el Numero Exterior de su Empresa.(opcional)";
            this.layoutControlItem26.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem26.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem26.Text = "Número exterior:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.tbCodigoPostal;
            this.layoutControlItem25.CustomizationFormText = "C.P.:";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.OptionsToolTip.ToolTip = "Serie de Digitos correspondientes a su zona, debe ser de 5 caracteres.";
            this.layoutControlItem25.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem25.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItem25.Text = "(*) Código Postal:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbPaises;
            this.layoutControlItem10.CustomizationFormText = "Pais:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(126, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsToolTip.ToolTip = "Pais donde radica la Sucursal..";
            this.layoutControlItem10.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem10.Size = new System.Drawing.Size(486, 34);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "(*) Pais:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbEstado;
            this.layoutControlItem11.CustomizationFormText = "Estado:";
            this.layoutControlItem11.Location = new System.Drawing.Point(486, 104);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(126, 34);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsToolTip.ToolTip = "Estado donde radica la Sucursal.";
            this.layoutControlItem11.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem11.Size = new System.Drawing.Size(486, 34);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "(*) Estado:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbCiudad;
            this.layoutControlItem12.CustomizationFormText = "Ciudad:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(126, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsToolTip.ToolTip = "Ciudad donde radica la Sucursal.";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Size = new System.Drawing.Size(486, 34);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "(*) Ciudad:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cbLocalidad;
            this.layoutControlItem13.CustomizationFormText = "Localidad";
            this.layoutControlItem13.Location = new System.Drawing.Point(486, 138);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(126, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsToolTip.ToolTip = "Localidad donde radica la Empresa.";
            this.layoutControlItem13.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Size = new System.Drawing.Size(486, 34);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Localidad:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(94, 16);
            // 
            // lcDireccionFac
            // 
            this.lcDireccionFac.Control = this.cbDireccion;
            this.lcDireccionFac.CustomizationFormText = "layoutControlItem17";
            this.lcDireccionFac.Location = new System.Drawing.Point(0, 282);
            this.lcDireccionFac.Name = "lcDireccionFac";
            this.lcDireccionFac.Size = new System.Drawing.Size(972, 24);
            this.lcDireccionFac.TextSize = new System.Drawing.Size(0, 0);
            this.lcDireccionFac.TextVisible = false;
            // 
            // lcgLeyendaFac
            // 
            this.lcgLeyendaFac.CustomizationFormText = "Leyenda al pie de pagina de la factura";
            this.lcgLeyendaFac.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.lcgLeyendaFac.Location = new System.Drawing.Point(483, 172);
            this.lcgLeyendaFac.Name = "lcgLeyendaFac";
            this.lcgLeyendaFac.Size = new System.Drawing.Size(489, 110);
            this.lcgLeyendaFac.Text = "Leyenda al pie de pagina de la factura";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.meeLeyenda;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(465, 68);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcSucursales;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(972, 258);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.teReferencia;
            this.layoutControlItem18.CustomizationFormText = "Referencia fiscal";
            this.layoutControlItem18.Location = new System.Drawing.Point(486, 78);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(243, 26);
            this.layoutControlItem18.Text = "Referencia fiscal";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(94, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbCargarCsd;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(483, 29);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl1;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 17);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(483, 17);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lbAvisoCsd;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(196, 64);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(483, 64);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbRecargar;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(138, 43);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnSalir;
            this.layoutControlItem20.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.layoutControlItem20.Location = new System.Drawing.Point(872, 306);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // LayoutClaveAlmacen
            // 
            this.LayoutClaveAlmacen.Control = this.txtClaveAlmacen;
            this.LayoutClaveAlmacen.Location = new System.Drawing.Point(729, 78);
            this.LayoutClaveAlmacen.Name = "LayoutClaveAlmacen";
            this.LayoutClaveAlmacen.Size = new System.Drawing.Size(243, 26);
            this.LayoutClaveAlmacen.Text = "Clave almacen:";
            this.LayoutClaveAlmacen.TextSize = new System.Drawing.Size(94, 16);
            // 
            // lciCargar
            // 
            this.lciCargar.Control = this.marqueeProgressBarControl1;
            this.lciCargar.CustomizationFormText = "lciCargar";
            this.lciCargar.Location = new System.Drawing.Point(0, 637);
            this.lciCargar.MaxSize = new System.Drawing.Size(0, 32);
            this.lciCargar.MinSize = new System.Drawing.Size(54, 25);
            this.lciCargar.Name = "lciCargar";
            this.lciCargar.Size = new System.Drawing.Size(984, 25);
            this.lciCargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCargar.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 203);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(236, 122);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            // 
            // epRegistrarSucursal
            // 
            this.epRegistrarSucursal.ContainerControl = this;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Location = new System.Drawing.Point(470, 154);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(470, 78);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // RegistrarSucursal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.layoutControl1);
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Black";
            this.Name = "RegistrarSucursal";
            this.Text = "Administración de sucursales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegistrarSucursalFormClosing);
            this.Load += new System.EventHandler(this.RegistrarSucursalLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegistrarSucursalKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbCiudades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbLocalidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveAlmacen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meeLeyenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbColonia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumeroExterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumeroInterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDireccionFac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgLeyendaFac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutClaveAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epRegistrarSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSucursales;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvSucursales;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcNombre;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcDescripcion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbPaises;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbEstados;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbCiudades;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbLocalidades;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ComboBox cbPaises;
        private System.Windows.Forms.ComboBox cbLocalidad;
        private System.Windows.Forms.ComboBox cbCiudad;
        private System.Windows.Forms.ComboBox cbEstado;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.ErrorProvider epRegistrarSucursal;
        private System.Windows.Forms.CheckBox cbDireccion;
        private DevExpress.XtraEditors.TextEdit tbCodigoPostal;
        private DevExpress.XtraEditors.TextEdit tbNumeroExterior;
        private DevExpress.XtraEditors.TextEdit tbNumeroInterior;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatosSucursal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lcDireccionFac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem lciGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit tbNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit tbCalle;
        private DevExpress.XtraEditors.TextEdit tbDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit tbColonia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoExEdit meeLeyenda;
        private DevExpress.XtraLayout.LayoutControlGroup lcgLeyendaFac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit teReferencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcDireccion;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem lciCargar;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSucursal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraEditors.SimpleButton sbCargarCsd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lbAvisoCsd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcIdSucursal;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txtClaveAlmacen;
        private DevExpress.XtraLayout.LayoutControlItem LayoutClaveAlmacen;
    }
}
