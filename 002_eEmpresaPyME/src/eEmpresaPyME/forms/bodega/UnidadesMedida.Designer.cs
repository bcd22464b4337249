namespace eEmpresaPyME.forms.bodega
{
    partial class UnidadesMedida
    {
        private System.ComponentModel.IContainer components = null;
        private ucUnidadesDeMedida ucUnidadesDeMedida1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ucUnidadesDeMedida1 = new ucUnidadesDeMedida();
            SuspendLayout();
            ucUnidadesDeMedida1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucUnidadesDeMedida1.Name = "ucUnidadesDeMedida1";
            Controls.Add(ucUnidadesDeMedida1);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 350);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "UnidadesMedida";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Unidades de medida";
            ResumeLayout(false);
        }
    }
}
