namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    partial class FTpvCfdi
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
            var elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.ehTpvCfdi = elementHost;
            this.SuspendLayout();
            // 
            // ehTpvCfdi
            // 
            this.ehTpvCfdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ehTpvCfdi.Location = new System.Drawing.Point(0, 0);
            this.ehTpvCfdi.Name = "ehTpvCfdi";
            this.ehTpvCfdi.Size = new System.Drawing.Size(1180, 621);
            this.ehTpvCfdi.TabIndex = 0;
            elementHost.Child = new eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta.TPVCfdi();
            // 
            // FTpvCfdi
            // 
            this.ClientSize = new System.Drawing.Size(1180, 621);
            this.Controls.Add(this.ehTpvCfdi);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Name = "FTpvCfdi";
            this.Text = "Punto de venta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTpvCfdiFormClosing);
            this.ResumeLayout(false);
        }

        // The ElementHost that holds TPVCfdi, kept as a Control: the licence names its functionality by this window's
        // type (typeof(FTpvCfdi) when the main window assigns its menus), and a field of a WPF type would keep that
        // type from loading where WPF is missing (Mono).
        private System.Windows.Forms.Control ehTpvCfdi;
    }
}
