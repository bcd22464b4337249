namespace eEmpresaPyME.forms.essentials
{
    partial class FIngresoEfectivo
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
            this.lbMonto = new DevExpress.XtraEditors.LabelControl();
            this.seMonto = new DevExpress.XtraEditors.SpinEdit();
            this.lbDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.meDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbMonto
            // 
            this.lbMonto.Location = new System.Drawing.Point(12, 15);
            this.lbMonto.Name = "lbMonto";
            this.lbMonto.Text = "Monto:";
            // 
            // seMonto
            // 
            this.seMonto.Location = new System.Drawing.Point(110, 12);
            this.seMonto.Name = "seMonto";
            this.seMonto.Properties.DisplayFormat.FormatString = "c2";
            this.seMonto.Size = new System.Drawing.Size(200, 24);
            this.seMonto.TabIndex = 0;
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.Location = new System.Drawing.Point(12, 47);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Text = "Descripción:";
            // 
            // meDescripcion
            // 
            this.meDescripcion.Location = new System.Drawing.Point(110, 44);
            this.meDescripcion.Name = "meDescripcion";
            this.meDescripcion.Size = new System.Drawing.Size(300, 80);
            this.meDescripcion.TabIndex = 1;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Location = new System.Drawing.Point(290, 132);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(120, 32);
            this.sbGuardar.TabIndex = 2;
            this.sbGuardar.Text = "Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // FIngresoEfectivo
            // 
            this.ClientSize = new System.Drawing.Size(422, 176);
            this.Controls.Add(this.lbMonto);
            this.Controls.Add(this.seMonto);
            this.Controls.Add(this.lbDescripcion);
            this.Controls.Add(this.meDescripcion);
            this.Controls.Add(this.sbGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximizeBox = false;
            this.Name = "FIngresoEfectivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ingreso de efectivo";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbMonto;
        private DevExpress.XtraEditors.SpinEdit seMonto;
        private DevExpress.XtraEditors.LabelControl lbDescripcion;
        private DevExpress.XtraEditors.MemoEdit meDescripcion;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
    }
}
