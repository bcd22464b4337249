using System.Drawing;
using System.Windows.Forms;

namespace NominaKernel.formas.cfdiScan
{
    partial class fCfdiScan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.txtCarpeta = new DevExpress.XtraEditors.TextEdit();
            this.btnExaminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnArchivos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCfdis = new DevExpress.XtraGrid.GridControl();
            this.gridViewCfdis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReceptor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnResultado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.workerImportar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCfdis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCfdis)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new Point(12, 12);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new Size(600, 16);
            // 
            // txtCarpeta: la carpeta de los XML a importar
            // 
            this.txtCarpeta.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCarpeta.Location = new Point(12, 36);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new Size(500, 20);
            this.btnExaminar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExaminar.Location = new Point(518, 33);
            this.btnExaminar.Name = "btnExaminar";
            this.btnExaminar.Size = new Size(90, 26);
            this.btnExaminar.Text = "Carpeta...";
            this.btnExaminar.Click += new System.EventHandler(this.btnExaminar_Click);
            this.btnImportar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImportar.Location = new Point(614, 33);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new Size(120, 26);
            this.btnImportar.Text = "Importar carpeta";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.btnArchivos.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnArchivos.Location = new Point(740, 33);
            this.btnArchivos.Name = "btnArchivos";
            this.btnArchivos.Size = new Size(136, 26);
            this.btnArchivos.Text = "Importar archivos...";
            this.btnArchivos.Click += new System.EventHandler(this.btnArchivos_Click);
            // 
            // gridControlCfdis: un CfdiScaneado por archivo revisado
            // 
            this.gridControlCfdis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlCfdis.Location = new Point(12, 66);
            this.gridControlCfdis.MainView = this.gridViewCfdis;
            this.gridControlCfdis.Name = "gridControlCfdis";
            this.gridControlCfdis.Size = new Size(864, 400);
            this.gridControlCfdis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCfdis });
            this.gridViewCfdis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnArchivo, this.gridColumnUuid, this.gridColumnEmisor, this.gridColumnReceptor, this.gridColumnFecha,
                this.gridColumnTotal, this.gridColumnEstado, this.gridColumnResultado });
            this.gridViewCfdis.GridControl = this.gridControlCfdis;
            this.gridViewCfdis.Name = "gridViewCfdis";
            this.gridViewCfdis.OptionsBehavior.ReadOnly = true;
            this.gridViewCfdis.OptionsView.ShowGroupPanel = false;
            Columna(this.gridColumnArchivo, "gridColumnArchivo", "Archivo", "Archivo", 0, 140);
            Columna(this.gridColumnUuid, "gridColumnUuid", "UUID", "Uuid", 1, 220);
            Columna(this.gridColumnEmisor, "gridColumnEmisor", "Emisor", "Emisor", 2, 180);
            Columna(this.gridColumnReceptor, "gridColumnReceptor", "Receptor", "Receptor", 3, 180);
            Columna(this.gridColumnFecha, "gridColumnFecha", "Fecha", "Fecha", 4, 90);
            Columna(this.gridColumnTotal, "gridColumnTotal", "Total", "Total", 5, 90);
            this.gridColumnTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Columna(this.gridColumnEstado, "gridColumnEstado", "Estado SAT", "Estado", 6, 90);
            Columna(this.gridColumnResultado, "gridColumnResultado", "Resultado", "Resultado", 7, 240);
            // 
            // pbCarga
            // 
            this.pbCarga.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbCarga.Location = new Point(12, 474);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Size = new Size(864, 18);
            this.pbCarga.Text = "Importando CFDI ...";
            this.pbCarga.Visible = false;
            // 
            // workerImportar
            // 
            this.workerImportar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImportar_DoWork);
            this.workerImportar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerImportar_RunWorkerCompleted);
            // 
            // fCfdiScan
            // 
            this.ClientSize = new Size(888, 504);
            this.Controls.AddRange(new Control[] { this.lblEmpresa, this.txtCarpeta, this.btnExaminar, this.btnImportar, this.btnArchivos, this.gridControlCfdis, this.pbCarga });
            this.Name = "fCfdiScan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CfdiScan";
            this.Load += new System.EventHandler(this.fCfdiScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCfdis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCfdis)).EndInit();
            this.ResumeLayout(false);
        }

        private static void Columna(DevExpress.XtraGrid.Columns.GridColumn columna, string nombre, string titulo, string campo, int indice, int ancho)
        {
            columna.Caption = titulo;
            columna.FieldName = campo;
            columna.Name = nombre;
            columna.Visible = true;
            columna.VisibleIndex = indice;
            columna.Width = ancho;
        }

        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private DevExpress.XtraEditors.TextEdit txtCarpeta;
        private DevExpress.XtraEditors.SimpleButton btnExaminar;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.SimpleButton btnArchivos;
        private DevExpress.XtraGrid.GridControl gridControlCfdis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCfdis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArchivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUuid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReceptor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnResultado;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private System.ComponentModel.BackgroundWorker workerImportar;
    }
}
