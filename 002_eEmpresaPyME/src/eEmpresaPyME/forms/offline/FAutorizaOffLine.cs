/*
 * Lets a user approve one operation, named by an event code, by entering credentials. Accept
 * validates both fields, then a background worker looks the user up by trimmed login. On
 * completion, the typed password is passed through MD5.Cifrar and compared with the stored
 * Password, and the event code decides which permission flag must be set. Success sets Autorizo
 * and UsuAutorizo and closes the form, so the caller reads those two properties afterwards. Any
 * failure leaves the form open with an error marked on the field at fault.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.Properties;

namespace eEmpresaPyME.forms.offline
{
    public class FAutorizaOffLine : XtraForm
    {
        /// <summary>
        /// Event code checked in EvaluaPermisos; only "CambioPre", "Desc" and "RetiroEfec" can
        /// grant authorization.
        /// </summary>
        private string _evento;
        /// <summary>
        /// Handed unchanged to the login lookup; this form never commits or disposes it.
        /// </summary>
        private UnitOfWork _session;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit tePass;
        private DevExpress.XtraEditors.TextEdit teUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        /// <summary>
        /// Runs the user lookup off the UI thread; InitializeComponent creates it with cancellation
        /// support.
        /// </summary>
        private BackgroundWorker workerLogin;
        /// <summary>
        /// True only after a matching password and a granted permission; reset to false on Load.
        /// </summary>
        public bool Autorizo { get; set; }
        public UsuarioLiteXpo UsuAutorizo { get;  set; }
        /// <summary>
        /// Copied into the window caption on Load, so it must be set before the form is shown.
        /// </summary>
        public string _tituloVen { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Both values are only stored here; nothing is checked or queried until Accept.
        /// </summary>
        public FAutorizaOffLine(UnitOfWork session, string evento)
        {
            InitializeComponent();
            _session = session;
            _evento = evento;
        }

        /// <summary>
        /// Resetting here keeps results from an earlier showing of the same instance from carrying
        /// over.
        /// </summary>
        private void FAutorizaLoad(object sender, EventArgs e)
        {
            Autorizo = false;
            UsuAutorizo = null;
            Text = _tituloVen;
            teUsuario.Focus();
        }

        /// <summary>
        /// Also called with null arguments from the Enter and F1 key handlers, so it must not use
        /// sender or e.
        /// </summary>
        private void SbAceptarClick(object sender, EventArgs e)
        {
            if (!Valida()) return;
            IniciaWorkerLogin();
        }

        /// <summary>
        /// Clears old marks, then checks the trimmed user before the password, so only the first
        /// empty field is flagged and focused; for example, when both are blank only the user field
        /// is marked.
        /// </summary>
        private bool Valida()
        {
            epValida.ClearErrors();
            if (teUsuario.Text.Trim().Equals(string.Empty))
            {
                epValida.SetError(teUsuario, "* Campo requerido");
                teUsuario.Focus();
                return false;
            }
            if (tePass.Text.Trim().Equals(string.Empty))
            {
                epValida.SetError(tePass, "* Campo requerido");
                tePass.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Undoes Deshabilitar; turning KeyPreview back on re-enables the form-level F1 and Escape
        /// shortcuts.
        /// </summary>
        private void Habilitar()
        {
            teUsuario.Enabled = true;
            tePass.Enabled = true;
            sbAceptar.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Turning KeyPreview off stops F1 and Escape from firing at form level while the lookup
        /// runs.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            teUsuario.Enabled = false;
            tePass.Enabled = false;
            sbAceptar.Enabled = false;
        }

        private void IniciaWorkerLogin()
        {
            // A second RunWorkerAsync while busy would throw InvalidOperationException, so
            // repeated Enter or F1 presses are ignored.
            if (workerLogin.IsBusy) return;
            Deshabilitar();
            workerLogin.RunWorkerAsync();
        }

        /// <summary>
        /// Only fetches the user record; the password check happens back on the UI thread in the
        /// completion handler. If the lookup throws, UsuAutorizo is not assigned and keeps its
        /// previous value.
        /// </summary>
        private void WorkerLoginDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                UsuAutorizo =  new UsuarioLiteManagement().ToSelectByLogin(_session, teUsuario.Text.Trim());
            }
            catch (InvalidOperationException)
            {
                FinalizaWorkers();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex,false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Controls are re-enabled first so the Focus and SelectAll calls below can take effect.
        /// </summary>
        private void WorkerLoginRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (UsuAutorizo != null)
            {
                // The stored Password must equal MD5.Cifrar applied to the trimmed input, so
                // spaces at either end of the typed password are ignored.
                if (UsuAutorizo.Password.Equals(brateVex.utils.MD5.Cifrar(tePass.Text.Trim())))
                {
                    EvaluaPermisos(UsuAutorizo);
                }
                else
                {
                    XtraMessageBox.Show("La contraseña proporcionada no coincide, Verifique la información. ",
                                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    epValida.SetError(tePass, "* Contraseña inválida.");
                    Autorizo = false;
                    UsuAutorizo = null;
                    tePass.Focus();
                    tePass.SelectAll();
                }
            }
            else
            {
                XtraMessageBox.Show("El nombre de usuario no existe, Verifique la información. ", "Advertencia",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                epValida.SetError(teUsuario, "* Nombre de usuario no exsite.");
                Autorizo = false;
                UsuAutorizo = null;
                teUsuario.Focus();
                teUsuario.SelectAll();
            }

            // Autorizo is true only when EvaluaPermisos granted it, so every failure path leaves
            // the form open for another try.
            if (Autorizo)
            {
                Close();
            }
        }

        /// <summary>
        /// CancelAsync only requests cancellation. It relies on WorkerSupportsCancellation being
        /// set in InitializeComponent; without that, the call would throw.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (workerLogin != null && workerLogin.IsBusy)
                workerLogin.CancelAsync();
        }

        /// <summary>
        /// Each known code checks one thing: CambioPre needs CambiaPrecios, Desc needs
        /// AseDescuentos, and RetiroEfec needs Super or a ToString equal to "Administrador". Any
        /// other code matches no case, so Autorizo stays false and the form stays open with no
        /// message.
        /// </summary>
        private void EvaluaPermisos(UsuarioLiteXpo usu)
        {
            switch (_evento)
            {
                case "CambioPre":
                    if (usu.CambiaPrecios)
                    {
                        Autorizo = true;
                        UsuAutorizo = usu;
                    }
                    else
                    {
                        Autorizo = false;
                        UsuAutorizo = null;
                        XtraMessageBox.Show("Este usuario no tiene permisos para el \"Cambio de Precios\", consulte al administrador del sistema.",
                                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        teUsuario.Focus();
                    }
                    break;
                case "Desc":
                    if (usu.AseDescuentos)
                    {
                        Autorizo = true;
                        UsuAutorizo = usu;
                    }
                    else
                    {
                        Autorizo = false;
                        UsuAutorizo = null;
                        XtraMessageBox.Show("Este usuario no tiene permisos para \"Realizar Descuentos\", consulte al administrador del sistema.",
                                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        teUsuario.Focus();
                    }
                    break;
                case "RetiroEfec":
                    if (usu.Super || usu.ToString().Equals("Administrador"))
                    {
                        Autorizo = true;
                        UsuAutorizo = usu;
                    }
                    else
                    {
                        Autorizo = false;
                        UsuAutorizo = null;
                        XtraMessageBox.Show("Este usuario no tiene permisos para realizar un  \"Retiro de Efectivo\", consulte al administrador del sistema.",
                                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        teUsuario.Focus();
                    }
                    break;
            }
        }

        private void TePassKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SbAceptarClick(null,null);
        }

        /// <summary>
        /// Receives keys first because KeyPreview is on. F1 submits; Escape closes without
        /// authorizing, leaving Autorizo false.
        /// </summary>
        private void FAutorizaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                SbAceptarClick(null,null);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// A lookup still running is asked to stop before the form goes away.
        /// </summary>
        private void FAutorizaFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        /// <summary>
        /// Enter in the user field only moves to the password field; submitting happens from the
        /// password field or F1.
        /// </summary>
        private void TeUsuarioKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tePass.Focus();
                tePass.SelectAll();
            }
        }

        /// <summary>
        /// components owns epValida, so disposing it also releases the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 450 by 251 window, masks the password with '*' and limits both fields to
        /// 255 characters. It also wires every handler used above and turns on the worker's
        /// cancellation support.
        /// </summary>
        private void InitializeComponent()
        {
            Icon = Resources.E;
            components = new Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            tePass = new DevExpress.XtraEditors.TextEdit();
            teUsuario = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            workerLogin = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)tePass.Properties).BeginInit();
            ((ISupportInitialize)teUsuario.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)epValida).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Controls.Add(tePass);
            layoutControl1.Controls.Add(teUsuario);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(434, 212);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // sbAceptar
            // 
            sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Image = Resources.check;
            sbAceptar.Location = new System.Drawing.Point(315, 169);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new System.Drawing.Size(114, 38);
            sbAceptar.StyleController = layoutControl1;
            sbAceptar.TabIndex = 7;
            sbAceptar.Text = "F1 Aceptar";
            sbAceptar.Click += new EventHandler(SbAceptarClick);
            // 
            // tePass
            // 
            tePass.Location = new System.Drawing.Point(79, 117);
            tePass.Name = "tePass";
            tePass.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tePass.Properties.Appearance.Options.UseFont = true;
            tePass.Properties.MaxLength = 255;
            tePass.Properties.PasswordChar = '*';
            tePass.Size = new System.Drawing.Size(350, 24);
            tePass.StyleController = layoutControl1;
            tePass.TabIndex = 6;
            tePass.KeyDown += new KeyEventHandler(TePassKeyDown);
            // 
            // teUsuario
            // 
            teUsuario.Location = new System.Drawing.Point(79, 79);
            teUsuario.Name = "teUsuario";
            teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            teUsuario.Properties.Appearance.Options.UseFont = true;
            teUsuario.Properties.MaxLength = 255;
            teUsuario.Size = new System.Drawing.Size(350, 24);
            teUsuario.StyleController = layoutControl1;
            teUsuario.TabIndex = 5;
            teUsuario.KeyDown += new KeyEventHandler(TeUsuarioKeyDown);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(169, 171, 173);
            labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Location = new System.Drawing.Point(5, 5);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(424, 36);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 4;
            labelControl1.Text = "» Ingrese credenciales de autorización «";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                emptySpaceItem1,
                emptySpaceItem2,
                emptySpaceItem3,
                emptySpaceItem4});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new System.Drawing.Size(434, 212);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem1.MinSize = new System.Drawing.Size(67, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(428, 40);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = teUsuario;
            layoutControlItem2.CustomizationFormText = "Usuario:";
            layoutControlItem2.Location = new System.Drawing.Point(0, 74);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(428, 28);
            layoutControlItem2.Text = "Usuario:";
            layoutControlItem2.TextSize = new System.Drawing.Size(71, 18);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = tePass;
            layoutControlItem3.CustomizationFormText = "Contraseña:";
            layoutControlItem3.Location = new System.Drawing.Point(0, 112);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(428, 28);
            layoutControlItem3.Text = "Contraseña:";
            layoutControlItem3.TextSize = new System.Drawing.Size(71, 18);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sbAceptar;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(310, 164);
            layoutControlItem4.MaxSize = new System.Drawing.Size(118, 42);
            layoutControlItem4.MinSize = new System.Drawing.Size(118, 42);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(118, 42);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 164);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(310, 42);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 140);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(428, 24);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(428, 34);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(0, 102);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(428, 10);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // epValida
            // 
            epValida.ContainerControl = this;
            // 
            // workerLogin
            // 
            workerLogin.WorkerSupportsCancellation = true;
            workerLogin.DoWork += new DoWorkEventHandler(WorkerLoginDoWork);
            workerLogin.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerLoginRunWorkerCompleted);
            // 
            // FAutorizaOffLine
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(434, 212);
            Controls.Add(layoutControl1);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(450, 251);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(450, 251);
            Name = "FAutorizaOffLine";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Autorización de movimientos Off-Line.";
            FormClosing += new FormClosingEventHandler(FAutorizaFormClosing);
            Load += new EventHandler(FAutorizaLoad);
            KeyDown += new KeyEventHandler(FAutorizaKeyDown);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)tePass.Properties).EndInit();
            ((ISupportInitialize)teUsuario.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)epValida).EndInit();
            ResumeLayout(false);
        }
    }
}
