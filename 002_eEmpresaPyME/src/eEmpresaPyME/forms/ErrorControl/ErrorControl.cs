/*
 * Builds the layout of the error-report dialog: two labels, a read-only multiline description box,
 * Send and Accept buttons wired to click handlers, a cancellable background worker for sending,
 * and a hidden marquee bar. Equal minimum and maximum sizes fix the form at 600x500.
 */
namespace eEmpresaPyME.forms.ErrorControl
{
    partial class ErrorControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, as opposed to a
            // finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.components = new System.ComponentModel.Container();
            this.lbNombre = new System.Windows.Forms.Label();
            this.lbTipo = new System.Windows.Forms.Label();
            this.tbDescripcion = new System.Windows.Forms.TextBox();
            this.sbEnviar = new System.Windows.Forms.Button();
            this.sbAceptar = new System.Windows.Forms.Button();
            this.ttGeneral = new System.Windows.Forms.ToolTip(this.components);
            this.workerEnviaCorreo = new System.ComponentModel.BackgroundWorker();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNombre
            // 
            this.lbNombre.AutoSize = true;
            this.lbNombre.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNombre.Location = new System.Drawing.Point(12, 9);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(58, 18);
            this.lbNombre.TabIndex = 1;
            this.lbNombre.Text = "Nombre:";
            // 
            // lbTipo
            // 
            this.lbTipo.AutoSize = true;
            this.lbTipo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipo.Location = new System.Drawing.Point(12, 38);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(38, 18);
            this.lbTipo.TabIndex = 2;
            this.lbTipo.Text = "Tipo:";
            // 
            // tbDescripcion
            // 
            this.tbDescripcion.AcceptsReturn = true;
            this.tbDescripcion.BackColor = System.Drawing.Color.White;
            this.tbDescripcion.Location = new System.Drawing.Point(15, 74);
            this.tbDescripcion.Multiline = true;
            this.tbDescripcion.Name = "tbDescripcion";
            this.tbDescripcion.ReadOnly = true;
            this.tbDescripcion.Size = new System.Drawing.Size(557, 336);
            this.tbDescripcion.TabIndex = 3;
            this.ttGeneral.SetToolTip(this.tbDescripcion, @"Descripción detallada de la contingencia");
            // 
            // sbEnviar
            // 
            this.sbEnviar.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbEnviar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.email;
            this.sbEnviar.Location = new System.Drawing.Point(366, 413);
            this.sbEnviar.Name = "sbEnviar";
            this.sbEnviar.Size = new System.Drawing.Size(100, 42);
            this.sbEnviar.TabIndex = 4;
            this.sbEnviar.Text = @"Enviar";
            this.sbEnviar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ttGeneral.SetToolTip(this.sbEnviar, @"Enviar el informe a nuestra liena de sorporte técnico.");
            this.sbEnviar.UseVisualStyleBackColor = true;
            this.sbEnviar.Click += new System.EventHandler(this.SbEnviarClick);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(472, 413);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(100, 42);
            this.sbAceptar.TabIndex = 0;
            this.sbAceptar.Text = @"Aceptar";
            this.sbAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ttGeneral.SetToolTip(this.sbAceptar, @"Cerrar la ventana.");
            this.sbAceptar.UseVisualStyleBackColor = true;
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // workerEnviaCorreo
            // 
            this.workerEnviaCorreo.WorkerSupportsCancellation = true;
            this.workerEnviaCorreo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerEnviaCorreo_DoWork);
            this.workerEnviaCorreo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerEnviaCorreo_RunWorkerCompleted);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = @"Enviando reporte de contingencia ...";
            this.pbCarga.Location = new System.Drawing.Point(2, 416);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(358, 34);
            this.pbCarga.TabIndex = 5;
            this.pbCarga.Visible = false;
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.pbCarga);
            this.Controls.Add(this.sbEnviar);
            this.Controls.Add(this.tbDescripcion);
            this.Controls.Add(this.lbTipo);
            this.Controls.Add(this.lbNombre);
            this.Controls.Add(this.sbAceptar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "ErrorControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = @"Control de contigencias e-Empresa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorControl_FormClosing);
            this.Load += new System.EventHandler(this.ErrorControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button sbAceptar;
        private System.Windows.Forms.Label lbNombre;
        private System.Windows.Forms.Label lbTipo;
        private System.Windows.Forms.TextBox tbDescripcion;
        private System.Windows.Forms.Button sbEnviar;
        private System.Windows.Forms.ToolTip ttGeneral;
        private System.ComponentModel.BackgroundWorker workerEnviaCorreo;
        /// <summary>
        /// Starts hidden, since InitializeComponent sets Visible to false.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
    }
}
