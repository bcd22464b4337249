/*
 * Runs the wizard inside a single form. The pages are GroupControls placed at the same spot, and
 * only the current one is visible. Siguiente validates just the current page; on the last page it
 * locks the buttons and runs Config.CargaConfiguracion on a BackgroundWorker. The completion
 * handler runs back on the UI thread. It unlocks the buttons and sets Instalado only when the
 * worker finished without error and returned true.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using pymeClient.Brokers.Rest.Auth;

namespace NominaKernel.formas.Instalador
{
    /// <summary>
    /// Asistente de la primera instalación de una empresa, en tres pasos: la cuenta CODE-ID (que la bienvenida
    /// verifica en cada inicio), los datos de la empresa y el servidor de base de datos. Al terminar, el programa
    /// que lo abre (Config.CargaConfiguracion) crea la base de datos, el administrador y el archivo de configuración.
    /// Los datos del servidor se proponen desde los ajustes ServidorBaseDatos, PuertoBaseDatos, UsuarioBaseDatos y
    /// PasswordBaseDatos.
    /// </summary>
    public class InstaladorPrincipal : XtraForm
    {
        /// <summary>
        /// May be null; it is only hidden when the wizard is first shown.
        /// </summary>
        private readonly Form _padre;
        /// <summary>
        /// Indexed 0 to 2. _paso holds the visible index and is changed only through MuestraPaso.
        /// </summary>
        private readonly GroupControl[] _pasos;
        private int _paso;
        private TextEdit teCodeId, tePasswordCodeId, teRfc, teRazonSocial, teServidor, tePuerto, teUsuarioBd, tePasswordBd;
        private RadioGroup rgTipoInstalacion;
        private SimpleButton sbAnterior, sbSiguiente, sbCancelar;
        private MarqueeProgressBarControl mpbInstalando;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private BackgroundWorker workerInstalar;

        /// <summary>
        /// Verdadero cuando la empresa quedó instalada.
        /// </summary>
        public bool Instalado { get; private set; }

        public InstaladorPrincipal(Form padre)
        {
            _padre = padre;
            // The order matters because ValidaPaso chooses the required fields by this index.
            _pasos = new[] { CreaPaso("Paso 1 de 3: cuenta CODE-ID"), CreaPaso("Paso 2 de 3: datos de la empresa"), CreaPaso("Paso 3 de 3: base de datos") };
            teCodeId = CreaCampo(_pasos[0], "CODE-ID:", "teCodeId", false, string.Empty);
            tePasswordCodeId = CreaCampo(_pasos[0], "Contraseña:", "tePasswordCodeId", true, string.Empty);
            teRfc = CreaCampo(_pasos[1], "RFC:", "teRfc", false, string.Empty);
            teRazonSocial = CreaCampo(_pasos[1], "Razón social:", "teRazonSocial", false, string.Empty);
            teServidor = CreaCampo(_pasos[2], "Servidor:", "teServidor", false, Ajuste("ServidorBaseDatos", "localhost"));
            tePuerto = CreaCampo(_pasos[2], "Puerto:", "tePuerto", false, Ajuste("PuertoBaseDatos", "3306"));
            teUsuarioBd = CreaCampo(_pasos[2], "Usuario:", "teUsuarioBd", false, Ajuste("UsuarioBaseDatos", "root"));
            tePasswordBd = CreaCampo(_pasos[2], "Contraseña:", "tePasswordBd", true, Ajuste("PasswordBaseDatos", string.Empty));
            // The database page has four field rows, and the last editor ends at about y 169, so
            // the radio group goes below them at 185.
            rgTipoInstalacion = new RadioGroup { Name = "rgTipoInstalacion", Location = new Point(120, 185), Size = new Size(330, 60) };
            rgTipoInstalacion.Properties.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Crear la base de datos de la empresa"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Usar una base de datos que ya existe")
            });
            // Selects the first item, value 1, so the worker's (int) cast of EditValue has a value
            // to read.
            rgTipoInstalacion.SelectedIndex = 0;
            _pasos[2].Controls.Add(rgTipoInstalacion);
            // Must run after the pages exist, because it adds _pasos to Controls. MuestraPaso must
            // come after it, because it uses sbAnterior and sbSiguiente, which are created there.
            InitializeComponent();
            MuestraPaso(0);
        }

        /// <summary>
        /// Only a missing key falls back to the default; a key set to an empty string returns
        /// empty.
        /// </summary>
        private static string Ajuste(string nombre, string porDefecto)
        {
            return ConfigurationManager.AppSettings[nombre] ?? porDefecto;
        }

        private static GroupControl CreaPaso(string titulo)
        {
            return new GroupControl { Text = titulo, Location = new Point(12, 12), Size = new Size(470, 260), Visible = false };
        }

        /// <summary>
        /// Each field adds two controls, a label and an editor, so half the page's control count
        /// gives the next row. For example, the third field on the database page sees 4 controls
        /// and goes in row 2, with its editor at y = 37 + 72 = 109.
        /// </summary>
        private static TextEdit CreaCampo(GroupControl paso, string etiqueta, string nombre, bool password, string valor)
        {
            var renglon = paso.Controls.Count / 2;
            paso.Controls.Add(new LabelControl { Text = etiqueta, Location = new Point(15, 40 + renglon * 36), AutoSize = true });
            var campo = new TextEdit { Name = nombre, Location = new Point(120, 37 + renglon * 36), Size = new Size(330, 24), Text = valor };
            if (password) campo.Properties.PasswordChar = '*';
            paso.Controls.Add(campo);
            return campo;
        }

        /// <summary>
        /// On the first page Anterior is disabled, and on the last page Siguiente reads "Instalar".
        /// </summary>
        private void MuestraPaso(int paso)
        {
            _paso = paso;
            for (var i = 0; i < _pasos.Length; i++) _pasos[i].Visible = i == paso;
            sbAnterior.Enabled = paso > 0;
            sbSiguiente.Text = paso == _pasos.Length - 1 ? "Instalar" : "Siguiente";
        }

        /// <summary>
        /// Checks only the current page and stops at the first empty required field. The database
        /// password is not in the list, so it may be left empty.
        /// </summary>
        private bool ValidaPaso()
        {
            epValida.ClearErrors();
            TextEdit[] requeridos;
            if (_paso == 0) requeridos = new[] { teCodeId, tePasswordCodeId };
            else if (_paso == 1) requeridos = new[] { teRfc, teRazonSocial };
            else requeridos = new[] { teServidor, tePuerto, teUsuarioBd };
            foreach (var campo in requeridos)
            {
                if (campo.Text.Trim().Length > 0) continue;
                epValida.SetError(campo, "* Campo requerido");
                campo.Focus();
                return false;
            }
            var rfc = teRfc.Text.Trim();
            // An RFC of 12 or 13 characters after trimming passes, so "ABC" fails.
            if (_paso == 1 && rfc.Length != 12 && rfc.Length != 13)
            {
                epValida.SetError(teRfc, "* El RFC tiene 12 caracteres (persona moral) o 13 (persona física)");
                teRfc.Focus();
                return false;
            }
            int puerto;
            // "3306" passes, while "33o6" fails; this is what makes the later int.Parse in the
            // worker succeed.
            if (_paso == 2 && !int.TryParse(tePuerto.Text.Trim(), out puerto))
            {
                epValida.SetError(tePuerto, "* Puerto inválido");
                tePuerto.Focus();
                return false;
            }
            return true;
        }

        private void SbSiguienteClick(object sender, EventArgs e)
        {
            if (!ValidaPaso()) return;
            if (_paso < _pasos.Length - 1)
            {
                MuestraPaso(_paso + 1);
                return;
            }
            // The IsBusy check stops a second run from starting. Disabling all three buttons
            // prevents navigating or closing while the install runs.
            if (workerInstalar.IsBusy) return;
            sbAnterior.Enabled = sbSiguiente.Enabled = sbCancelar.Enabled = false;
            mpbInstalando.Visible = true;
            UseWaitCursor = true;
            workerInstalar.RunWorkerAsync();
        }

        private void SbAnteriorClick(object sender, EventArgs e)
        {
            if (_paso > 0) MuestraPaso(_paso - 1);
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void WorkerInstalarDoWork(object sender, DoWorkEventArgs e)
        {
            var codeAuth = new CodeAuth { CodeId = teCodeId.Text.Trim(), PasswordCodeId = tePasswordCodeId.Text.Trim() };
            // The RFC is upper-cased and the CODE-ID password trimmed, but the database password
            // is passed as typed. The returned value becomes e.Result.
            e.Result = utils.Config.CargaConfiguracion(codeAuth, teRazonSocial.Text.Trim(), teRfc.Text.Trim().ToUpper(),
                (int)rgTipoInstalacion.EditValue, teServidor.Text.Trim(), teUsuarioBd.Text.Trim(), tePasswordBd.Text,
                int.Parse(tePuerto.Text.Trim()));
        }

        private void WorkerInstalarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mpbInstalando.Visible = false;
            UseWaitCursor = false;
            sbAnterior.Enabled = sbSiguiente.Enabled = sbCancelar.Enabled = true;
            // The Error check comes first because reading Result on a RunWorkerCompletedEventArgs
            // that carries an error throws.
            if (e.Error != null || !(bool)e.Result)
            {
                XtraMessageBox.Show("No se pudo instalar la empresa, verifique los datos del servidor de base de datos." +
                    (e.Error == null ? string.Empty : Environment.NewLine + e.Error.Message), "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The wizard closes only on success; on failure it stays open with the buttons enabled
            // so the data can be corrected.
            Instalado = true;
            XtraMessageBox.Show("La empresa " + teRazonSocial.Text.Trim() + " quedó instalada. Inicie de nuevo el programa para entrar.",
                "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void InstaladorPrincipalShown(object sender, EventArgs e)
        {
            if (_padre != null) _padre.Visible = false;
            teCodeId.Focus();
        }

        /// <summary>
        /// sbSiguiente gets no text here because MuestraPaso sets it to "Siguiente" or "Instalar".
        /// </summary>
        private void InitializeComponent()
        {
            sbAnterior = new SimpleButton { Name = "sbAnterior", Text = "Anterior", Location = new Point(166, 285), Size = new Size(100, 32) };
            sbSiguiente = new SimpleButton { Name = "sbSiguiente", Location = new Point(274, 285), Size = new Size(100, 32) };
            sbCancelar = new SimpleButton { Name = "sbCancelar", Text = "Cancelar", Location = new Point(382, 285), Size = new Size(100, 32) };
            mpbInstalando = new MarqueeProgressBarControl { Location = new Point(12, 325), Size = new Size(470, 18), Visible = false };
            epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            workerInstalar = new BackgroundWorker();
            SuspendLayout();
            sbAnterior.Click += SbAnteriorClick;
            sbSiguiente.Click += SbSiguienteClick;
            sbCancelar.Click += SbCancelarClick;
            workerInstalar.DoWork += WorkerInstalarDoWork;
            workerInstalar.RunWorkerCompleted += WorkerInstalarRunWorkerCompleted;
            Controls.AddRange(_pasos);
            Controls.Add(sbAnterior);
            Controls.Add(sbSiguiente);
            Controls.Add(sbCancelar);
            Controls.Add(mpbInstalando);
            ClientSize = new Size(494, 352);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "InstaladorPrincipal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Instalación de Sofi Empresarial";
            Shown += InstaladorPrincipalShown;
            ResumeLayout(false);
        }
    }
}
