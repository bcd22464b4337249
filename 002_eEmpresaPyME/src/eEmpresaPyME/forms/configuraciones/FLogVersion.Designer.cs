namespace eEmpresaPyME.forms.configuraciones
{
    partial class FLogVersion
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbVersion;
        private DevExpress.XtraLayout.LayoutControlItem lciLbVersion;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbRecargar;
        private DevExpress.XtraEditors.SimpleButton sbSalir;
        private DevExpress.XtraLayout.LayoutControlItem lciSbSalir;
        private DevExpress.XtraGrid.GridControl gcVersiones;
        private DevExpress.XtraLayout.LayoutControlItem lciGcVersiones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersiones;
        private DevExpress.XtraGrid.Columns.GridColumn gvcVersionDb;
        private DevExpress.XtraGrid.Columns.GridColumn gvcVersionApp;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNewest;
        private DevExpress.XtraGrid.Columns.GridColumn gvcReleaseDate;
        private System.ComponentModel.BackgroundWorker workerCarga;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lbVersion = new DevExpress.XtraEditors.LabelControl();
            lciLbVersion = new DevExpress.XtraLayout.LayoutControlItem();
            sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            lciSbRecargar = new DevExpress.XtraLayout.LayoutControlItem();
            sbSalir = new DevExpress.XtraEditors.SimpleButton();
            lciSbSalir = new DevExpress.XtraLayout.LayoutControlItem();
            gcVersiones = new DevExpress.XtraGrid.GridControl();
            lciGcVersiones = new DevExpress.XtraLayout.LayoutControlItem();
            gvVersiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            gvcVersionDb = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcVersionApp = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcNewest = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcReleaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            workerCarga = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            Controls.Add(layoutControl1);
            lbVersion.Location = new System.Drawing.Point(5, 12);
            lbVersion.Size = new System.Drawing.Size(400, 22);
            lbVersion.Name = "lbVersion";
            lbVersion.Text = "";
            layoutControl1.Controls.Add(lbVersion);
            lciLbVersion.Control = lbVersion;
            lciLbVersion.TextVisible = false;
            sbRecargar.Location = new System.Drawing.Point(450, 5);
            sbRecargar.Size = new System.Drawing.Size(120, 32);
            sbRecargar.Name = "sbRecargar";
            sbRecargar.Text = "F5 Recargar";
            layoutControl1.Controls.Add(sbRecargar);
            lciSbRecargar.Control = sbRecargar;
            lciSbRecargar.TextVisible = false;
            sbSalir.Location = new System.Drawing.Point(580, 5);
            sbSalir.Size = new System.Drawing.Size(120, 32);
            sbSalir.Name = "sbSalir";
            sbSalir.Text = "Salir";
            layoutControl1.Controls.Add(sbSalir);
            lciSbSalir.Control = sbSalir;
            lciSbSalir.TextVisible = false;
            gcVersiones.Location = new System.Drawing.Point(5, 43);
            gcVersiones.Size = new System.Drawing.Size(870, 400);
            gcVersiones.Name = "gcVersiones";
            layoutControl1.Controls.Add(gcVersiones);
            lciGcVersiones.Control = gcVersiones;
            lciGcVersiones.TextVisible = false;
            gcVersiones.MainView = gvVersiones;
            gcVersiones.ViewCollection.Add(gvVersiones);
            gvVersiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gvcVersionDb, gvcVersionApp, gvcNewest, gvcReleaseDate });
            gvVersiones.OptionsBehavior.ReadOnly = true;
            gvVersiones.OptionsView.ShowGroupPanel = false;
            gvcVersionDb.Caption = "Versión de la base de datos"; gvcVersionDb.FieldName = "VersionDb"; gvcVersionDb.Visible = true; gvcVersionDb.VisibleIndex = 0;
            gvcVersionApp.Caption = "Versión del programa"; gvcVersionApp.FieldName = "VersionApp"; gvcVersionApp.Visible = true; gvcVersionApp.VisibleIndex = 1;
            gvcNewest.Caption = "Novedades"; gvcNewest.FieldName = "Newest"; gvcNewest.Visible = true; gvcNewest.VisibleIndex = 2;
            gvcReleaseDate.Caption = "Fecha"; gvcReleaseDate.FieldName = "ReleaseDate"; gvcReleaseDate.Visible = true; gvcReleaseDate.VisibleIndex = 3;
            gvcReleaseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gvcReleaseDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciLbVersion, lciSbRecargar, lciSbSalir, lciGcVersiones });
            workerCarga.WorkerSupportsCancellation = true;
            workerCarga.DoWork += WorkerCargaDoWork;
            workerCarga.RunWorkerCompleted += WorkerCargaRunWorkerCompleted;
            sbRecargar.Click += SbRecargarClick;
            sbSalir.Click += SbSalirClick;
            Load += FLogVersionLoad;
            KeyDown += FLogVersionKeyDown;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(880, 450);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            Name = "FLogVersion";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Log de versiones";
            ResumeLayout(false);
        }
    }
}
