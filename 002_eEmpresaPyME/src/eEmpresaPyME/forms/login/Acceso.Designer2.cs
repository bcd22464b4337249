/*
 * Builds the borderless, screen-centred login window. It has user and password text edits with
 * rich tooltips, white caption labels, a hidden marquee progress bar, and image labels that act as
 * the close, enter and new-company buttons. It also sets up an error provider and a cancellable
 * background worker wired to the form's handlers. The form's back colour matches its
 * TransparencyKey, and KeyPreview lets the form see keys before the focused control does.
 */
namespace eEmpresaPyME.forms.login
{
    partial class Acceso2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The container is disposed only when called from Dispose, not from a finalizer. Base
            // disposal always runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lbEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.timer = new System.Windows.Forms.Timer();
            this.lbModalidad = new DevExpress.XtraEditors.LabelControl();
            this.lbNoPuedoEntrar = new DevExpress.XtraEditors.LabelControl();
            this.workerComprobarLicencia = new System.ComponentModel.BackgroundWorker();
            this.btnCrearEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.sbCerrar = new DevExpress.XtraEditors.LabelControl();
            this.sbEntrar = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(87, 10);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(257, 32);
            this.layoutControlItem2.Text = "Usuario:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(91, 22);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem1.Location = new System.Drawing.Point(87, 10);
            this.layoutControlItem1.Name = "layoutControlItem2";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 32);
            this.layoutControlItem1.Text = "Usuario:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(91, 22);
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(12, 283);
            this.txtLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLogin.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogin.Properties.Appearance.Options.UseBackColor = true;
            this.txtLogin.Properties.Appearance.Options.UseFont = true;
            this.txtLogin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLogin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLogin.Properties.NullValuePrompt = "USUARIO";
            this.txtLogin.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtLogin.Size = new System.Drawing.Size(304, 28);
            toolTipTitleItem25.Text = "Usuario:";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Nombre de usuario asignado";
            toolTipTitleItem26.LeftIndent = 6;
            toolTipTitleItem26.Text = "Por defecto: admin";
            superToolTip3.Items.Add(toolTipTitleItem25);
            superToolTip3.Items.Add(toolTipItem11);
            superToolTip3.Items.Add(toolTipSeparatorItem11);
            superToolTip3.Items.Add(toolTipTitleItem26);
            this.txtLogin.SuperTip = superToolTip3;
            this.txtLogin.TabIndex = 6;
            this.txtLogin.Enter += new System.EventHandler(this.TxtLoginEnter);
            this.txtLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLoginKeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(138, 254);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 22);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Usuario:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Location = new System.Drawing.Point(121, 332);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 22);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Contraseña:";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(12, 361);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPwd.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwd.Properties.Appearance.Options.UseBackColor = true;
            this.txtPwd.Properties.Appearance.Options.UseFont = true;
            this.txtPwd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPwd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPwd.Properties.NullValuePrompt = "CONTRASEÑA";
            this.txtPwd.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(304, 28);
            toolTipTitleItem27.Text = "Contraseña";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Coontrasela asignada a este usuario.";
            toolTipTitleItem28.LeftIndent = 6;
            toolTipTitleItem28.Text = "Consulte al administrador del sistema.";
            superToolTip4.Items.Add(toolTipTitleItem27);
            superToolTip4.Items.Add(toolTipItem12);
            superToolTip4.Items.Add(toolTipSeparatorItem12);
            superToolTip4.Items.Add(toolTipTitleItem28);
            this.txtPwd.SuperTip = superToolTip4;
            this.txtPwd.TabIndex = 9;
            this.txtPwd.Enter += new System.EventHandler(this.TxtPwdEnter);
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPwdKeyDown);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Iniciando sesión ...";
            this.pbCarga.Location = new System.Drawing.Point(22, 568);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.MarqueeAnimationSpeed = 50;
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(294, 16);
            this.pbCarga.TabIndex = 14;
            this.pbCarga.Visible = false;
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbEmpresa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbEmpresa.Location = new System.Drawing.Point(25, 206);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(247, 24);
            this.lbEmpresa.TabIndex = 16;
            this.lbEmpresa.Text = "Empresa:";
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // lbModalidad
            // 
            this.lbModalidad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModalidad.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbModalidad.Location = new System.Drawing.Point(22, 543);
            this.lbModalidad.Name = "lbModalidad";
            this.lbModalidad.Size = new System.Drawing.Size(36, 18);
            this.lbModalidad.TabIndex = 19;
            this.lbModalidad.Text = "MODO";
            // 
            // lbNoPuedoEntrar
            // 
            this.lbNoPuedoEntrar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoPuedoEntrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbNoPuedoEntrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoPuedoEntrar.Location = new System.Drawing.Point(195, 543);
            this.lbNoPuedoEntrar.Name = "lbNoPuedoEntrar";
            this.lbNoPuedoEntrar.Size = new System.Drawing.Size(121, 18);
            toolTipItem13.Text = "Si nececesita recuperar su contrasela de click aqui.";
            toolTipTitleItem29.Text = "Consulte al administrador del sistema para obtener acceso.";
            superToolTip5.Items.Add(toolTipItem13);
            superToolTip5.Items.Add(toolTipSeparatorItem13);
            superToolTip5.Items.Add(toolTipTitleItem29);
            this.lbNoPuedoEntrar.SuperTip = superToolTip5;
            this.lbNoPuedoEntrar.TabIndex = 20;
            this.lbNoPuedoEntrar.Text = "¿No puede accesar?";
            this.lbNoPuedoEntrar.Click += new System.EventHandler(this.lbNoPuedoEntrar_Click);
            // 
            // workerComprobarLicencia
            // 
            this.workerComprobarLicencia.WorkerSupportsCancellation = true;
            this.workerComprobarLicencia.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerComprobarLicencia_DoWork);
            this.workerComprobarLicencia.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerComprobarLicencia_RunWorkerCompleted);
            // 
            // btnCrearEmpresa
            // 
            this.btnCrearEmpresa.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCrearEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCrearEmpresa.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.registrar1;
            this.btnCrearEmpresa.Location = new System.Drawing.Point(278, 207);
            this.btnCrearEmpresa.MinimumSize = new System.Drawing.Size(28, 24);
            this.btnCrearEmpresa.Name = "btnCrearEmpresa";
            this.btnCrearEmpresa.Size = new System.Drawing.Size(28, 26);
            toolTipTitleItem30.Text = "NUEVA EMPRESA:";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Inicar el formulario de registro para una nueva empresa.";
            superToolTip6.Items.Add(toolTipTitleItem30);
            superToolTip6.Items.Add(toolTipItem14);
            this.btnCrearEmpresa.SuperTip = superToolTip6;
            this.btnCrearEmpresa.TabIndex = 21;
            this.btnCrearEmpresa.Click += new System.EventHandler(this.BtnCrearEmpresaClick);
            this.btnCrearEmpresa.MouseLeave += new System.EventHandler(this.btnCrearEmpresa_MouseLeave);
            this.btnCrearEmpresa.MouseHover += new System.EventHandler(this.btnCrearEmpresa_MouseHover);
            // 
            // sbCerrar
            // 
            this.sbCerrar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbCerrar.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarLogin1;
            this.sbCerrar.Location = new System.Drawing.Point(288, 12);
            this.sbCerrar.MinimumSize = new System.Drawing.Size(28, 24);
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.Size = new System.Drawing.Size(28, 24);
            this.sbCerrar.TabIndex = 22;
            this.sbCerrar.Click += new System.EventHandler(this.SbCerrarClick);
            this.sbCerrar.MouseLeave += new System.EventHandler(this.sbCerrar_MouseLeave);
            this.sbCerrar.MouseHover += new System.EventHandler(this.sbCerrar_MouseHover);
            // 
            // sbEntrar
            // 
            this.sbEntrar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbEntrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbEntrar.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.entrar1;
            this.sbEntrar.Location = new System.Drawing.Point(103, 409);
            this.sbEntrar.MinimumSize = new System.Drawing.Size(140, 49);
            this.sbEntrar.Name = "sbEntrar";
            this.sbEntrar.Size = new System.Drawing.Size(140, 49);
            this.sbEntrar.TabIndex = 23;
            this.sbEntrar.Click += new System.EventHandler(this.BtnEntrarClick);
            this.sbEntrar.MouseLeave += new System.EventHandler(this.sbEntrar_MouseLeave);
            this.sbEntrar.MouseHover += new System.EventHandler(this.sbEntrar_MouseHover);
            // 
            // Acceso2
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.fondoLoginPyme;
            this.ClientSize = new System.Drawing.Size(328, 588);
            this.ControlBox = false;
            this.Controls.Add(this.sbEntrar);
            this.Controls.Add(this.sbCerrar);
            this.Controls.Add(this.btnCrearEmpresa);
            this.Controls.Add(this.lbNoPuedoEntrar);
            this.Controls.Add(this.lbModalidad);
            this.Controls.Add(this.lbEmpresa);
            this.Controls.Add(this.pbCarga);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtLogin);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "Acceso2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-Empresa Acceso";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Acceso2FormClosing);
            this.Load += new System.EventHandler(this.AccesoLoad);
            this.Shown += new System.EventHandler(this.Acceso2Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Acceso2KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraEditors.LabelControl lbEmpresa;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl lbModalidad;
        private DevExpress.XtraEditors.LabelControl lbNoPuedoEntrar;
        private System.ComponentModel.BackgroundWorker workerComprobarLicencia;
        /// <summary>
        /// These are labels used as buttons. Each shows an image that its MouseHover and MouseLeave
        /// handlers swap, and its Click handler does the action.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl btnCrearEmpresa;
        private DevExpress.XtraEditors.LabelControl sbCerrar;
        private DevExpress.XtraEditors.LabelControl sbEntrar;
    }
}
