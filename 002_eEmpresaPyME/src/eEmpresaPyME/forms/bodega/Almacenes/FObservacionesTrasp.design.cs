/*
 * Lays out the dialog: earlier notes read-only at the top, the product grid, the new-notes memo,
 * then Cancel and Accept. It also hooks Load, KeyDown, FormClosing and both button clicks to the
 * handlers in the main file. The column order set here is the index order the code-behind uses.
 */
namespace eEmpresaPyME.forms.bodega.Almacenes {
    partial class FObservacionesTrasp {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing also releases the components container when the designer created one.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridProductosenviados = new DevExpress.XtraGrid.GridControl();
            this.gvProductosenviados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCantidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCantEnv = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gvcCantRec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCantRec = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.meObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.meObservacionesNuevas = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosenviados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosenviados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantEnv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservacionesNuevas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.gridProductosenviados);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.meObservaciones);
            this.layoutControl1.Controls.Add(this.meObservacionesNuevas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(584, 612);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(216, 561);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(176, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 7;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // gridProductosenviados
            // 
            this.gridProductosenviados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridProductosenviados.Location = new System.Drawing.Point(12, 154);
            this.gridProductosenviados.MainView = this.gvProductosenviados;
            this.gridProductosenviados.Name = "gridProductosenviados";
            this.gridProductosenviados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeCantEnv,
            this.ribeCantRec});
            this.gridProductosenviados.Size = new System.Drawing.Size(560, 286);
            this.gridProductosenviados.TabIndex = 7;
            this.gridProductosenviados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductosenviados});
            // 
            // gvProductosenviados
            // 
            this.gvProductosenviados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcCantidad,
            this.gvcProducto,
            this.gvcCantidadEnv,
            this.gvcCantRec});
            this.gvProductosenviados.GridControl = this.gridProductosenviados;
            this.gvProductosenviados.Name = "gvProductosenviados";
            this.gvProductosenviados.OptionsView.ShowGroupPanel = false;
            // 
            // gvcCantidad
            // 
            this.gvcCantidad.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantidad.Caption = "Cantidad";
            this.gvcCantidad.DisplayFormat.FormatString = "n3";
            this.gvcCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantidad.FieldName = "Cantidad";
            this.gvcCantidad.Name = "gvcCantidad";
            this.gvcCantidad.OptionsColumn.AllowEdit = false;
            this.gvcCantidad.Visible = true;
            this.gvcCantidad.VisibleIndex = 0;
            this.gvcCantidad.Width = 91;
            // 
            // gvcProducto
            // 
            this.gvcProducto.Caption = "Descripción";
            this.gvcProducto.FieldName = "Producto";
            this.gvcProducto.Name = "gvcProducto";
            this.gvcProducto.OptionsColumn.AllowEdit = false;
            this.gvcProducto.Visible = true;
            this.gvcProducto.VisibleIndex = 1;
            this.gvcProducto.Width = 238;
            // 
            // gvcCantidadEnv
            // 
            this.gvcCantidadEnv.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantidadEnv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantidadEnv.Caption = "Cantidad Enviada";
            this.gvcCantidadEnv.ColumnEdit = this.ribeCantEnv;
            this.gvcCantidadEnv.FieldName = "CantidadEnvia";
            this.gvcCantidadEnv.Name = "gvcCantidadEnv";
            this.gvcCantidadEnv.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcCantidadEnv.Visible = true;
            this.gvcCantidadEnv.VisibleIndex = 2;
            this.gvcCantidadEnv.Width = 114;
            // 
            // ribeCantEnv
            // 
            this.ribeCantEnv.AutoHeight = false;
            this.ribeCantEnv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeCantEnv.Mask.EditMask = "n3";
            this.ribeCantEnv.Mask.UseMaskAsDisplayFormat = true;
            this.ribeCantEnv.Name = "ribeCantEnv";
            // 
            // gvcCantRec
            // 
            this.gvcCantRec.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantRec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantRec.Caption = "Cantidad Recibida";
            this.gvcCantRec.ColumnEdit = this.ribeCantRec;
            this.gvcCantRec.FieldName = "CantidadRecib";
            this.gvcCantRec.Name = "gvcCantRec";
            this.gvcCantRec.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcCantRec.Visible = true;
            this.gvcCantRec.VisibleIndex = 3;
            this.gvcCantRec.Width = 99;
            // 
            // ribeCantRec
            // 
            this.ribeCantRec.AutoHeight = false;
            this.ribeCantRec.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeCantRec.Mask.EditMask = "n3";
            this.ribeCantRec.Mask.UseMaskAsDisplayFormat = true;
            this.ribeCantRec.Name = "ribeCantRec";
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(396, 561);
            this.sbAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(176, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 6;
            this.sbAceptar.Text = "F1 Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // meObservaciones
            // 
            this.meObservaciones.Location = new System.Drawing.Point(12, 33);
            this.meObservaciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.meObservaciones.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.meObservaciones.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meObservaciones.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meObservaciones.Properties.ReadOnly = true;
            this.meObservaciones.Size = new System.Drawing.Size(560, 117);
            this.meObservaciones.StyleController = this.layoutControl1;
            this.meObservaciones.TabIndex = 5;
            this.meObservaciones.TabStop = false;
            // 
            // meObservacionesNuevas
            // 
            this.meObservacionesNuevas.Location = new System.Drawing.Point(12, 465);
            this.meObservacionesNuevas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meObservacionesNuevas.Name = "meObservacionesNuevas";
            this.meObservacionesNuevas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.meObservacionesNuevas.Properties.Appearance.Options.UseFont = true;
            this.meObservacionesNuevas.Size = new System.Drawing.Size(560, 92);
            this.meObservacionesNuevas.StyleController = this.layoutControl1;
            this.meObservacionesNuevas.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(584, 612);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.meObservacionesNuevas;
            this.layoutControlItem1.CustomizationFormText = "Nuevas observaciones:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(564, 117);
            this.layoutControlItem1.Text = "Nuevas observaciones:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(248, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.meObservaciones;
            this.layoutControlItem2.CustomizationFormText = "Observaciones anteriores (Solo lectura):";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(564, 142);
            this.layoutControlItem2.Text = "Observaciones anteriores (Solo lectura):";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(248, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbAceptar;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(384, 549);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 549);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(204, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridProductosenviados;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(564, 290);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbCancelar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(204, 549);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // FObservacionesTrasp
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 612);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FObservacionesTrasp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Observaciones para esta transferencia.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FObservacionesTraspFormClosing);
            this.Load += new System.EventHandler(this.FObservacionesTraspLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FObservacionesTraspKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosenviados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosenviados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantEnv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservacionesNuevas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit meObservaciones;
        private DevExpress.XtraEditors.MemoEdit meObservacionesNuevas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridProductosenviados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductosenviados;
        /// <summary>
        /// Each column binds by FieldName to a product property. Only the sent and received columns
        /// have edit permission set here, and the code-behind changes that for the sent column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gvcProducto;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidadEnv;
        /// <summary>
        /// Both spin editors use an n3 mask, so quantities are edited and shown with three
        /// decimals.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeCantEnv;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantRec;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeCantRec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

    }
}
