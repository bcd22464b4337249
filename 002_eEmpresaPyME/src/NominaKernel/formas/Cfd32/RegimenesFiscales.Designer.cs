namespace NominaKernel.formas.Cfd32
{
    partial class RegimenesFiscales
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.CheckedListBox clbRegimenes;
        private DevExpress.XtraLayout.LayoutControlItem lciClbRegimenes;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCatalogo;
        private DevExpress.XtraLayout.LayoutControlItem lciCbeCatalogo;
        private DevExpress.XtraEditors.SimpleButton sbAgregarRegimen;
        private DevExpress.XtraLayout.LayoutControlItem lciSbAgregarRegimen;
        private DevExpress.XtraEditors.ComboBoxEdit cbeRegimenCfdi;
        private DevExpress.XtraLayout.LayoutControlItem lciCbeRegimenCfdi;
        private DevExpress.XtraEditors.ComboBoxEdit cbeRegimenNomina;
        private DevExpress.XtraLayout.LayoutControlItem lciCbeRegimenNomina;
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
            clbRegimenes = new System.Windows.Forms.CheckedListBox();
            lciClbRegimenes = new DevExpress.XtraLayout.LayoutControlItem();
            cbeCatalogo = new DevExpress.XtraEditors.ComboBoxEdit();
            lciCbeCatalogo = new DevExpress.XtraLayout.LayoutControlItem();
            sbAgregarRegimen = new DevExpress.XtraEditors.SimpleButton();
            lciSbAgregarRegimen = new DevExpress.XtraLayout.LayoutControlItem();
            cbeRegimenCfdi = new DevExpress.XtraEditors.ComboBoxEdit();
            lciCbeRegimenCfdi = new DevExpress.XtraLayout.LayoutControlItem();
            cbeRegimenNomina = new DevExpress.XtraEditors.ComboBoxEdit();
            lciCbeRegimenNomina = new DevExpress.XtraLayout.LayoutControlItem();
            workerCarga = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            Controls.Add(layoutControl1);
            clbRegimenes.Location = new System.Drawing.Point(260, 10);
            clbRegimenes.Size = new System.Drawing.Size(500, 150);
            clbRegimenes.Name = "clbRegimenes";
            clbRegimenes.CheckOnClick = true;
            layoutControl1.Controls.Add(clbRegimenes);
            lciClbRegimenes.Control = clbRegimenes;
            lciClbRegimenes.Text = "Regímenes fiscales de la empresa:";
            cbeCatalogo.Location = new System.Drawing.Point(260, 170);
            cbeCatalogo.Size = new System.Drawing.Size(380, 22);
            cbeCatalogo.Name = "cbeCatalogo";
            cbeCatalogo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            layoutControl1.Controls.Add(cbeCatalogo);
            lciCbeCatalogo.Control = cbeCatalogo;
            lciCbeCatalogo.Text = "Catálogo del SAT:";
            sbAgregarRegimen.Location = new System.Drawing.Point(650, 166);
            sbAgregarRegimen.Size = new System.Drawing.Size(110, 30);
            sbAgregarRegimen.Name = "sbAgregarRegimen";
            sbAgregarRegimen.Text = "Agregar";
            layoutControl1.Controls.Add(sbAgregarRegimen);
            lciSbAgregarRegimen.Control = sbAgregarRegimen;
            lciSbAgregarRegimen.TextVisible = false;
            cbeRegimenCfdi.Location = new System.Drawing.Point(260, 215);
            cbeRegimenCfdi.Size = new System.Drawing.Size(500, 22);
            cbeRegimenCfdi.Name = "cbeRegimenCfdi";
            cbeRegimenCfdi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            layoutControl1.Controls.Add(cbeRegimenCfdi);
            lciCbeRegimenCfdi.Control = cbeRegimenCfdi;
            lciCbeRegimenCfdi.Text = "Régimen fiscal para timbrado de CFDI:";
            cbeRegimenNomina.Location = new System.Drawing.Point(260, 245);
            cbeRegimenNomina.Size = new System.Drawing.Size(500, 22);
            cbeRegimenNomina.Name = "cbeRegimenNomina";
            cbeRegimenNomina.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            layoutControl1.Controls.Add(cbeRegimenNomina);
            lciCbeRegimenNomina.Control = cbeRegimenNomina;
            lciCbeRegimenNomina.Text = "Régimen fiscal para timbrado de nómina:";
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciClbRegimenes, lciCbeCatalogo, lciSbAgregarRegimen, lciCbeRegimenCfdi, lciCbeRegimenNomina });
            workerCarga.DoWork += WorkerCargaDoWork;
            workerCarga.RunWorkerCompleted += WorkerCargaRunWorkerCompleted;
            clbRegimenes.ItemCheck += ClbRegimenesItemCheck;
            sbAgregarRegimen.Click += SbAgregarRegimenClick;
            cbeRegimenCfdi.SelectedIndexChanged += CbeRegimenCfdiSelectedIndexChanged;
            cbeRegimenNomina.SelectedIndexChanged += CbeRegimenNominaSelectedIndexChanged;
            Load += RegimenesFiscalesLoad;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "RegimenesFiscales";
            Size = new System.Drawing.Size(800, 300);
            ResumeLayout(false);
        }
    }
}
