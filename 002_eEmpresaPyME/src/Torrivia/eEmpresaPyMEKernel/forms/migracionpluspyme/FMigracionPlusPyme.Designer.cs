namespace Torrivia.eEmpresaPyMEKernel.forms.migracionpluspyme
{
    partial class FMigracionPlusPyme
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBasesDeDatos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnIniciarMigracion = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerMigrarPlusPyme = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBasesDeDatos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.btnIniciarMigracion);
            this.layoutControl1.Controls.Add(this.comboBasesDeDatos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(647, 160);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutCarga,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 160);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.comboBasesDeDatos;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(627, 42);
            this.layoutControlItem1.Text = "SELEECIONA BASE DE DATOS:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(158, 13);
            // 
            // comboBasesDeDatos
            // 
            this.comboBasesDeDatos.Location = new System.Drawing.Point(12, 28);
            this.comboBasesDeDatos.Name = "comboBasesDeDatos";
            this.comboBasesDeDatos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBasesDeDatos.Properties.Appearance.Options.UseFont = true;
            this.comboBasesDeDatos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBasesDeDatos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBasesDeDatos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBasesDeDatos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBasesDeDatos.Size = new System.Drawing.Size(623, 22);
            this.comboBasesDeDatos.StyleController = this.layoutControl1;
            this.comboBasesDeDatos.TabIndex = 4;
            // 
            // btnIniciarMigracion
            // 
            this.btnIniciarMigracion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIniciarMigracion.Appearance.Options.UseFont = true;
            this.btnIniciarMigracion.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.btnIniciarMigracion.Location = new System.Drawing.Point(12, 54);
            this.btnIniciarMigracion.Name = "btnIniciarMigracion";
            this.btnIniciarMigracion.Size = new System.Drawing.Size(623, 38);
            this.btnIniciarMigracion.StyleController = this.layoutControl1;
            this.btnIniciarMigracion.TabIndex = 5;
            this.btnIniciarMigracion.Text = "REALIZAR MIGRACION";
            this.btnIniciarMigracion.Click += new System.EventHandler(this.btnIniciarMigracion_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnIniciarMigracion;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(627, 42);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando ...";
            this.pbCarga.Location = new System.Drawing.Point(12, 132);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(623, 16);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 6;
            // 
            // layoutCarga
            // 
            this.layoutCarga.Control = this.pbCarga;
            this.layoutCarga.Location = new System.Drawing.Point(0, 120);
            this.layoutCarga.Name = "layoutCarga";
            this.layoutCarga.Size = new System.Drawing.Size(627, 20);
            this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCarga.TextVisible = false;
            this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(627, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerMigrarPlusPyme
            // 
            this.workerMigrarPlusPyme.WorkerReportsProgress = true;
            this.workerMigrarPlusPyme.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerMigrarPlusPyme_DoWork);
            this.workerMigrarPlusPyme.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMigrarPlusPyme_RunWorkerCompleted);
            // 
            // FMigracionPlusPyme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 160);
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(663, 199);
            this.MinimumSize = new System.Drawing.Size(663, 199);
            this.Name = "FMigracionPlusPyme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Migración Plus-PyME";
            this.Load += new System.EventHandler(this.FMigracionPlusPyme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBasesDeDatos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraEditors.SimpleButton btnIniciarMigracion;
        private DevExpress.XtraEditors.ComboBoxEdit comboBasesDeDatos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.BackgroundWorker workerMigrarPlusPyme;
    }
}
