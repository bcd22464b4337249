namespace eEmpresaPyME.forms.configuraciones
{
    partial class Bienvenida2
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
            this.workerEntrar = new System.ComponentModel.BackgroundWorker();
            this.mpbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.timerGeneral = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCargar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // workerEntrar
            // 
            this.workerEntrar.WorkerSupportsCancellation = true;
            this.workerEntrar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerEntrarDoWork);
            this.workerEntrar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerEntrarRunWorkerCompleted);
            // 
            // mpbCargar
            // 
            this.mpbCargar.EditValue = "Verificando...";
            this.mpbCargar.Location = new System.Drawing.Point(12, 359);
            this.mpbCargar.Name = "mpbCargar";
            this.mpbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.mpbCargar.Properties.ShowTitle = true;
            this.mpbCargar.Size = new System.Drawing.Size(776, 22);
            this.mpbCargar.TabIndex = 0;
            // 
            // timerGeneral
            // 
            this.timerGeneral.Interval = 1000;
            this.timerGeneral.Tick += new System.EventHandler(this.TimerGeneralTick);
            // 
            // Bienvenida2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.presentacionPyme;
            this.ClientSize = new System.Drawing.Size(800, 415);
            this.ControlBox = false;
            this.Controls.Add(this.mpbCargar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximumSize = new System.Drawing.Size(800, 415);
            this.MinimumSize = new System.Drawing.Size(800, 415);
            this.Name = "Bienvenida2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bienvenida";
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bienvenida2FormClosing);
            this.Load += new System.EventHandler(this.Bienvenida2Load);
            this.Shown += new System.EventHandler(this.Bienvenida2Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mpbCargar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker workerEntrar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCargar;
        private System.Windows.Forms.Timer timerGeneral;
    }
}
