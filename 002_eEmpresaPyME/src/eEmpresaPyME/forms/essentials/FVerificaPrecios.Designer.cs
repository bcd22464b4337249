namespace eEmpresaPyME.forms.essentials
{
    partial class FVerificaPrecios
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

        private void InitializeComponent()
        {
            this.lbCodigo = new DevExpress.XtraEditors.LabelControl();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.lbNombre = new DevExpress.XtraEditors.LabelControl();
            this.lbPrecio = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lbCodigo
            // 
            this.lbCodigo.Location = new System.Drawing.Point(12, 19);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Text = "Código del producto:";
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(140, 16);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Size = new System.Drawing.Size(300, 24);
            this.teCodigo.TabIndex = 0;
            this.teCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeCodigoKeyDown);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Location = new System.Drawing.Point(448, 12);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(120, 32);
            this.sbBuscar.TabIndex = 1;
            this.sbBuscar.Text = "Verificar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // lbNombre
            // 
            this.lbNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbNombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbNombre.Location = new System.Drawing.Point(12, 60);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(556, 60);
            // 
            // lbPrecio
            // 
            this.lbPrecio.Appearance.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lbPrecio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbPrecio.Location = new System.Drawing.Point(12, 128);
            this.lbPrecio.Name = "lbPrecio";
            this.lbPrecio.Size = new System.Drawing.Size(556, 56);
            // 
            // FVerificaPrecios
            // 
            this.ClientSize = new System.Drawing.Size(580, 196);
            this.Controls.Add(this.lbCodigo);
            this.Controls.Add(this.teCodigo);
            this.Controls.Add(this.sbBuscar);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.lbPrecio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximizeBox = false;
            this.Name = "FVerificaPrecios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verificador de precios";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbCodigo;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraEditors.LabelControl lbNombre;
        private DevExpress.XtraEditors.LabelControl lbPrecio;
    }
}
