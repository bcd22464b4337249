namespace Torrivia.ActualizadorLibrerias
{
    partial class FSincronizador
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
            this.lbMensajes = new System.Windows.Forms.Label();
            this.pbCarga = new System.Windows.Forms.ProgressBar();
            this.workerDescargar = new System.ComponentModel.BackgroundWorker();
            this.btnCerrar = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbMensajes
            // 
            this.lbMensajes.BackColor = System.Drawing.Color.Transparent;
            this.lbMensajes.Font = new System.Drawing.Font("NewsGoth BT", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMensajes.ForeColor = System.Drawing.Color.White;
            this.lbMensajes.Location = new System.Drawing.Point(12, 2);
            this.lbMensajes.Name = "lbMensajes";
            this.lbMensajes.Size = new System.Drawing.Size(487, 56);
            this.lbMensajes.TabIndex = 0;
            this.lbMensajes.Text = "lbMensajes";
            this.lbMensajes.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pbCarga
            // 
            this.pbCarga.BackColor = System.Drawing.Color.White;
            this.pbCarga.Location = new System.Drawing.Point(23, 62);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Size = new System.Drawing.Size(654, 26);
            this.pbCarga.TabIndex = 1;
            // 
            // workerDescargar
            // 
            this.workerDescargar.WorkerSupportsCancellation = true;
            this.workerDescargar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerDescargar_DoWork);
            this.workerDescargar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerDescargar_RunWorkerCompleted);
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.Font = new System.Drawing.Font("NewsGoth BT", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Image = Properties.Resources.cerrar;
            this.btnCerrar.Location = new System.Drawing.Point(658, 9);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(27, 24);
            this.btnCerrar.TabIndex = 2;
            this.btnCerrar.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.btnCerrar.MouseLeave += new System.EventHandler(this.btnCerrar_MouseLeave);
            this.btnCerrar.MouseHover += new System.EventHandler(this.btnCerrar_MouseHover);
            // 
            // FSincronizador
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.YellowGreen;
            this.BackgroundImage = Properties.Resources.actualizando;
            this.ClientSize = new System.Drawing.Size(697, 98);
            this.ControlBox = false;
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.lbMensajes);
            this.Controls.Add(this.pbCarga);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(697, 98);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(697, 98);
            this.Name = "FSincronizador";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torrivia - Actualizador";
            this.TransparencyKey = System.Drawing.Color.YellowGreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FSincronizador_FormClosing);
            this.Load += new System.EventHandler(this.fSincronizador_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbMensajes;
        private System.Windows.Forms.ProgressBar pbCarga;
        private System.ComponentModel.BackgroundWorker workerDescargar;
        private System.Windows.Forms.Label btnCerrar;
    }
}
