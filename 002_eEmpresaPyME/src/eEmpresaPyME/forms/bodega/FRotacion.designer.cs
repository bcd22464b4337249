namespace eEmpresaPyME.forms.bodega
{
    partial class FRotacion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGraficar = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.tePromedio = new DevExpress.XtraEditors.TextEdit();
            this.teCantDisp = new DevExpress.XtraEditors.TextEdit();
            this.meSug = new DevExpress.XtraEditors.MemoEdit();
            this.teProducto = new DevExpress.XtraEditors.MemoEdit();
            this.teUltComp = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerRotacion = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePromedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCantDisp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUltComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnGraficar);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.tePromedio);
            this.layoutControl1.Controls.Add(this.teCantDisp);
            this.layoutControl1.Controls.Add(this.meSug);
            this.layoutControl1.Controls.Add(this.teProducto);
            this.layoutControl1.Controls.Add(this.teUltComp);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(484, 507);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnGraficar
            // 
            this.btnGraficar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraficar.Appearance.Options.UseFont = true;
            this.btnGraficar.Location = new System.Drawing.Point(12, 447);
            this.btnGraficar.Name = "btnGraficar";
            this.btnGraficar.Size = new System.Drawing.Size(460, 23);
            this.btnGraficar.StyleController = this.layoutControl1;
            this.btnGraficar.TabIndex = 10;
            this.btnGraficar.Text = "GRAFICAR ROTACIÓN";
            this.btnGraficar.Click += new System.EventHandler(this.btnGraficar_Click);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(12, 474);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(460, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 9;
            // 
            // tePromedio
            // 
            this.tePromedio.Location = new System.Drawing.Point(12, 310);
            this.tePromedio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tePromedio.Name = "tePromedio";
            this.tePromedio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.tePromedio.Properties.Appearance.Options.UseFont = true;
            this.tePromedio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tePromedio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tePromedio.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.tePromedio.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePromedio.Properties.ReadOnly = true;
            this.tePromedio.Size = new System.Drawing.Size(460, 24);
            this.tePromedio.StyleController = this.layoutControl1;
            this.tePromedio.TabIndex = 7;
            this.tePromedio.TabStop = false;
            // 
            // teCantDisp
            // 
            this.teCantDisp.Location = new System.Drawing.Point(12, 160);
            this.teCantDisp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCantDisp.Name = "teCantDisp";
            this.teCantDisp.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teCantDisp.Properties.Appearance.Options.UseFont = true;
            this.teCantDisp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCantDisp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCantDisp.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teCantDisp.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teCantDisp.Properties.ReadOnly = true;
            this.teCantDisp.Size = new System.Drawing.Size(460, 24);
            this.teCantDisp.StyleController = this.layoutControl1;
            this.teCantDisp.TabIndex = 5;
            this.teCantDisp.TabStop = false;
            // 
            // meSug
            // 
            this.meSug.Location = new System.Drawing.Point(12, 363);
            this.meSug.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meSug.Name = "meSug";
            this.meSug.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.meSug.Properties.Appearance.Options.UseFont = true;
            this.meSug.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.meSug.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meSug.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.meSug.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.meSug.Properties.ReadOnly = true;
            this.meSug.Size = new System.Drawing.Size(460, 80);
            this.meSug.StyleController = this.layoutControl1;
            this.meSug.TabIndex = 8;
            this.meSug.TabStop = false;
            // 
            // teProducto
            // 
            this.teProducto.EditValue = "";
            this.teProducto.Location = new System.Drawing.Point(12, 39);
            this.teProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teProducto.Name = "teProducto";
            this.teProducto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teProducto.Properties.Appearance.Options.UseFont = true;
            this.teProducto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teProducto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teProducto.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teProducto.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teProducto.Properties.ReadOnly = true;
            this.teProducto.Size = new System.Drawing.Size(460, 92);
            this.teProducto.StyleController = this.layoutControl1;
            this.teProducto.TabIndex = 4;
            this.teProducto.TabStop = false;
            // 
            // teUltComp
            // 
            this.teUltComp.Location = new System.Drawing.Point(12, 213);
            this.teUltComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teUltComp.Name = "teUltComp";
            this.teUltComp.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUltComp.Properties.Appearance.Options.UseFont = true;
            this.teUltComp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teUltComp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUltComp.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teUltComp.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teUltComp.Properties.ReadOnly = true;
            this.teUltComp.Size = new System.Drawing.Size(460, 68);
            this.teUltComp.StyleController = this.layoutControl1;
            this.teUltComp.TabIndex = 6;
            this.teUltComp.TabStop = false;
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
            this.lciCarga,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(484, 507);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.teProducto;
            this.layoutControlItem1.CustomizationFormText = "Producto:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(464, 123);
            this.layoutControlItem1.Text = "Rotación para el producto:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(241, 24);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem2.Control = this.teCantDisp;
            this.layoutControlItem2.CustomizationFormText = "Cantidad disponible:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(464, 53);
            this.layoutControlItem2.Text = "Cantidad disponible:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(241, 22);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.Control = this.teUltComp;
            this.layoutControlItem3.CustomizationFormText = "Ultima Compra:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(464, 97);
            this.layoutControlItem3.Text = "Ultima Compra:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(241, 22);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.Control = this.tePromedio;
            this.layoutControlItem4.CustomizationFormText = "Promedio:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(464, 53);
            this.layoutControlItem4.Text = "Promedio semanal:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(241, 22);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem5.Control = this.meSug;
            this.layoutControlItem5.CustomizationFormText = "Sugerencia:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 326);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(464, 109);
            this.layoutControlItem5.Text = "Sugerencia:";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(241, 22);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 462);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 2522);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(464, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.Text = "lciCarga";
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextToControlDistance = 0;
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnGraficar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 435);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(464, 27);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // workerRotacion
            // 
            this.workerRotacion.WorkerSupportsCancellation = true;
            this.workerRotacion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerRotacionDoWork);
            this.workerRotacion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerRotacionRunWorkerCompleted);
            // 
            // FRotacion
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 507);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FRotacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rotación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRotacionFormClosing);
            this.Load += new System.EventHandler(this.FRotacionLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePromedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCantDisp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUltComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit tePromedio;
        private DevExpress.XtraEditors.TextEdit teCantDisp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit meSug;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit teProducto;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerRotacion;
        private DevExpress.XtraEditors.MemoEdit teUltComp;
        private DevExpress.XtraEditors.SimpleButton btnGraficar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
