using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using pymeClientPerformance.utilsStandalone;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    partial class FDownloadCFDI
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
            this.lblFechaInicial = new DevExpress.XtraEditors.LabelControl();
            this.dateEditInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaFinal = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFinal = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupTipo = new DevExpress.XtraEditors.RadioGroup();
            this.btnDescargar = new DevExpress.XtraEditors.SimpleButton();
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
            this.workerDescarga = new System.ComponentModel.BackgroundWorker();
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
            // periodo y tipo de la descarga
            // 
            this.lblFechaInicial.Location = new Point(12, 42);
            this.lblFechaInicial.Name = "lblFechaInicial";
            this.lblFechaInicial.Size = new Size(70, 16);
            this.lblFechaInicial.Text = "Del:";
            this.dateEditInicial.Location = new Point(86, 38);
            this.dateEditInicial.Name = "dateEditInicial";
            this.dateEditInicial.Size = new Size(120, 20);
            this.lblFechaFinal.Location = new Point(216, 42);
            this.lblFechaFinal.Name = "lblFechaFinal";
            this.lblFechaFinal.Size = new Size(30, 16);
            this.lblFechaFinal.Text = "Al:";
            this.dateEditFinal.Location = new Point(250, 38);
            this.dateEditFinal.Name = "dateEditFinal";
            this.dateEditFinal.Size = new Size(120, 20);
            this.radioGroupTipo.Location = new Point(384, 34);
            this.radioGroupTipo.Name = "radioGroupTipo";
            this.radioGroupTipo.Properties.Columns = 2;
            this.radioGroupTipo.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(TipoDescargaMasiva.Recibidos, "Recibidos"), new RadioGroupItem(TipoDescargaMasiva.Emitidos, "Emitidos") });
            this.radioGroupTipo.Size = new Size(200, 28);
            this.btnDescargar.Location = new Point(596, 34);
            this.btnDescargar.Name = "btnDescargar";
            this.btnDescargar.Size = new Size(120, 28);
            this.btnDescargar.Text = "Descargar";
            this.btnDescargar.Click += new System.EventHandler(this.btnDescargar_Click);
            // 
            // gridControlCfdis: un CfdiScaneado por XML descargado
            // 
            this.gridControlCfdis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlCfdis.Location = new Point(12, 72);
            this.gridControlCfdis.MainView = this.gridViewCfdis;
            this.gridControlCfdis.Name = "gridControlCfdis";
            this.gridControlCfdis.Size = new Size(864, 394);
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
            this.pbCarga.Text = "Descargando CFDI del SAT ...";
            this.pbCarga.Visible = false;
            // 
            // workerDescarga
            // 
            this.workerDescarga.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerDescarga_DoWork);
            this.workerDescarga.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerDescarga_RunWorkerCompleted);
            // 
            // FDownloadCFDI
            // 
            this.ClientSize = new Size(888, 504);
            this.Controls.AddRange(new Control[] {
                this.lblEmpresa, this.lblFechaInicial, this.dateEditInicial, this.lblFechaFinal, this.dateEditFinal, this.radioGroupTipo,
                this.btnDescargar, this.gridControlCfdis, this.pbCarga });
            this.Name = "FDownloadCFDI";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Descarga masiva";
            this.Load += new System.EventHandler(this.FDownloadCFDI_Load);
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
        private DevExpress.XtraEditors.LabelControl lblFechaInicial;
        private DevExpress.XtraEditors.DateEdit dateEditInicial;
        private DevExpress.XtraEditors.LabelControl lblFechaFinal;
        private DevExpress.XtraEditors.DateEdit dateEditFinal;
        private DevExpress.XtraEditors.RadioGroup radioGroupTipo;
        private DevExpress.XtraEditors.SimpleButton btnDescargar;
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
        private System.ComponentModel.BackgroundWorker workerDescarga;
    }
}
