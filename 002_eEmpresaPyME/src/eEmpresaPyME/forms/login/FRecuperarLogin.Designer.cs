namespace eEmpresaPyME.forms.login
{
    partial class FRecuperarLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCorreo = new DevExpress.XtraEditors.TextEdit();
            this.btnEnviarPorLogin = new DevExpress.XtraEditors.LabelControl();
            this.btnEnviarPorMail = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.workerRecueperar = new System.ComponentModel.BackgroundWorker();
            this.epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sbCerrar = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(12, 562);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Properties.Appearance.Options.UseFont = true;
            this.txtUsuario.Properties.NullValuePrompt = "USUARIO";
            this.txtUsuario.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtUsuario.Size = new System.Drawing.Size(439, 26);
            this.txtUsuario.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 518);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(443, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "NOMBRE DE USUARIO:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 348);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(443, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "CORREO ELECTRÓNICO:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCorreo
            // 
            this.txtCorreo.Location = new System.Drawing.Point(12, 386);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorreo.Properties.Appearance.Options.UseFont = true;
            this.txtCorreo.Properties.NullValuePrompt = "CORREO ELECTRÓNICO";
            this.txtCorreo.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCorreo.Size = new System.Drawing.Size(439, 26);
            this.txtCorreo.TabIndex = 3;
            // 
            // btnEnviarPorLogin
            // 
            this.btnEnviarPorLogin.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarPorLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEnviarPorLogin.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.enviar1;
            this.btnEnviarPorLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarPorLogin.Location = new System.Drawing.Point(211, 594);
            this.btnEnviarPorLogin.MinimumSize = new System.Drawing.Size(46, 47);
            this.btnEnviarPorLogin.Name = "btnEnviarPorLogin";
            this.btnEnviarPorLogin.Size = new System.Drawing.Size(46, 47);
            this.btnEnviarPorLogin.TabIndex = 24;
            this.btnEnviarPorLogin.Click += new System.EventHandler(this.btnEnviarPorLogin_Click);
            this.btnEnviarPorLogin.MouseLeave += new System.EventHandler(this.btnEnviarPorLogin_MouseLeave);
            this.btnEnviarPorLogin.MouseHover += new System.EventHandler(this.btnEnviarPorLogin_MouseHover);
            // 
            // btnEnviarPorMail
            // 
            this.btnEnviarPorMail.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarPorMail.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEnviarPorMail.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.enviar1;
            this.btnEnviarPorMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarPorMail.Location = new System.Drawing.Point(211, 432);
            this.btnEnviarPorMail.MinimumSize = new System.Drawing.Size(46, 47);
            this.btnEnviarPorMail.Name = "btnEnviarPorMail";
            this.btnEnviarPorMail.Size = new System.Drawing.Size(46, 47);
            this.btnEnviarPorMail.TabIndex = 25;
            this.btnEnviarPorMail.Click += new System.EventHandler(this.btnEnviarPorMail_Click);
            this.btnEnviarPorMail.MouseLeave += new System.EventHandler(this.btnEnviarPorLogin_MouseLeave);
            this.btnEnviarPorMail.MouseHover += new System.EventHandler(this.btnEnviarPorLogin_MouseHover);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando ...";
            this.pbCarga.Location = new System.Drawing.Point(12, 749);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(439, 21);
            this.pbCarga.TabIndex = 26;
            this.pbCarga.Visible = false;
            // 
            // workerRecueperar
            // 
            this.workerRecueperar.WorkerSupportsCancellation = true;
            this.workerRecueperar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerRecueperar_DoWork);
            this.workerRecueperar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerRecueperar_RunWorkerCompleted);
            // 
            // epValida
            // 
            this.epValida.ContainerControl = this;
            // 
            // sbCerrar
            // 
            this.sbCerrar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbCerrar.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarLogin1;
            this.sbCerrar.Location = new System.Drawing.Point(408, 29);
            this.sbCerrar.MinimumSize = new System.Drawing.Size(28, 24);
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.Size = new System.Drawing.Size(28, 24);
            this.sbCerrar.TabIndex = 27;
            this.sbCerrar.Click += new System.EventHandler(this.sbCerrar_Click);
            this.sbCerrar.MouseLeave += new System.EventHandler(this.sbCerrar_MouseLeave);
            this.sbCerrar.MouseHover += new System.EventHandler(this.sbCerrar_MouseHover);
            // 
            // FRecuperarLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.fondoRecuperacionLogin;
            this.ClientSize = new System.Drawing.Size(463, 799);
            this.ControlBox = false;
            this.Controls.Add(this.sbCerrar);
            this.Controls.Add(this.pbCarga);
            this.Controls.Add(this.btnEnviarPorMail);
            this.Controls.Add(this.btnEnviarPorLogin);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUsuario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximumSize = new System.Drawing.Size(463, 799);
            this.MinimumSize = new System.Drawing.Size(463, 799);
            this.Name = "FRecuperarLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FRecuperarLogin";
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.Load += new System.EventHandler(this.FRecuperarLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCorreo;
        private DevExpress.XtraEditors.LabelControl btnEnviarPorLogin;
        private DevExpress.XtraEditors.LabelControl btnEnviarPorMail;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private System.ComponentModel.BackgroundWorker workerRecueperar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private DevExpress.XtraEditors.LabelControl sbCerrar;
    }
}
