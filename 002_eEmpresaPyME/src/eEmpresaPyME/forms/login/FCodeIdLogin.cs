/*
 * Takes a CODE-ID account and password and checks them in a BackgroundWorker so the dialog stays
 * responsive. The rfc passed to the constructor picks the mode. With an rfc, the credentials are
 * authenticated for that company and the resulting CodeAuth is left in the property for the caller
 * after the form closes. With null, the account's companies are fetched, those already in the
 * installed list are dropped, and the installer opens while this form is hidden. The click handler
 * disables Entrar and shows the marquee; the completion handler restores both before reading the
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrateLin.SofiCOnecta.Rest;
using NominaKernel.formas.Instalador;
using pymeClient.Brokers.Rest;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.Brokers.Rest.Cfdi;

namespace eEmpresaPyME.forms.login
{
    /// <summary>
    /// Entrada a la cuenta CODE-ID (la licencia). Con el RFC de una empresa instalada activa la cuenta para esa
    /// empresa en este equipo (CodeAuth queda con el resultado); sin RFC comprueba la cuenta, busca en ella las
    /// empresas que aún no están instaladas y abre el instalador.
    /// </summary>
    public class FCodeIdLogin : XtraForm
    {
        /// <summary>
        /// Null selects the list-and-install mode; any other value selects authentication for that
        /// company.
        /// </summary>
        private readonly string _rfc;
        /// <summary>
        /// Matched case-insensitively against each company's Rfc. A null list becomes empty, so
        /// every company of the account counts as not installed.
        /// </summary>
        private readonly List<string> _rfcsInstalados;
        private TextEdit teCodeId, tePassword;
        private SimpleButton sbEntrar, sbCancelar;
        private MarqueeProgressBarControl mpbConectando;
        private BackgroundWorker workerEntrar;

        /// <summary>
        /// Stays null unless authentication succeeded in rfc mode. After cancel or an error it is
        /// still null when ShowDialog returns.
        /// </summary>
        public CodeAuth CodeAuth { get; private set; }

        public FCodeIdLogin(string rfc, List<string> rfcsInstalados)
        {
            _rfc = rfc;
            _rfcsInstalados = rfcsInstalados ?? new List<string>();
            InitializeComponent();
        }

        private void SbEntrarClick(object sender, EventArgs e)
        {
            // Both fields are trimmed, so whitespace-only counts as empty; the trimmed values are
            // also what gets sent.
            if (teCodeId.Text.Trim().Length == 0 || tePassword.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Ingrese su CODE-ID y su contraseña.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keeps a second click from starting the worker while it is running, which would throw
            // InvalidOperationException.
            if (workerEntrar.IsBusy) return;
            sbEntrar.Enabled = false;
            mpbConectando.Visible = true;
            UseWaitCursor = true;
            // The credentials travel to the worker as its argument; DoWork only reads CodeId and
            // PasswordCodeId from it.
            workerEntrar.RunWorkerAsync(new CodeAuth { CodeId = teCodeId.Text.Trim(), PasswordCodeId = tePassword.Text.Trim() });
        }

        private void WorkerEntrarDoWork(object sender, DoWorkEventArgs e)
        {
            var cuenta = (CodeAuth)e.Argument;
            // Runs off the UI thread, and anything thrown here reaches the completion handler as
            // e.Error. The result is a CodeAuth in rfc mode, or otherwise the filtered list built
            // from the API URL under app setting DrateLinApiUrl.
            if (_rfc != null)
                e.Result = DrateLinSessionApi.AutenticarCodeId(cuenta.CodeId, cuenta.PasswordCodeId, _rfc);
            else
                e.Result = new pymeClient.Brokers.Rest.Clientes.ClientesCodeEmpresarial(
                        System.Configuration.ConfigurationManager.AppSettings["DrateLinApiUrl"], cuenta.CodeId, cuenta.PasswordCodeId)
                    .ObtenerClientesCodeId()
                    .Where(c => !_rfcsInstalados.Contains(c.Rfc, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        private void WorkerEntrarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            sbEntrar.Enabled = true;
            mpbConectando.Visible = false;
            UseWaitCursor = false;
            if (e.Error != null)
            {
                // The last argument turns on DevExpress HTML text, so the size tags enlarge the
                // error message.
                XtraMessageBox.Show("<size=14>" + e.Error.Message + "</size>", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                return;
            }
            if (_rfc != null)
            {
                CodeAuth = (CodeAuth)e.Result;
                Close();
                return;
            }
            // The cast matches the list built by ToList in DoWork. When nothing is left to
            // install, the form stays open.
            if (!((IList<pymeClient.Brokers.Rest.Clientes.ClientesCodeIdResponse>)e.Result).Any())
            {
                XtraMessageBox.Show("Todas las empresas de su cuenta CODE-ID ya están instaladas en este equipo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The form is hidden, passed to the installer, and closed only once the installer
            // dialog returns.
            Hide();
            new InstaladorPrincipal(this).ShowDialog();
            Close();
        }

        private void InitializeComponent()
        {
            teCodeId = new TextEdit { Name = "teCodeId", Location = new Point(110, 50), Size = new Size(250, 24) };
            tePassword = new TextEdit { Name = "tePassword", Location = new Point(110, 85), Size = new Size(250, 24) };
            tePassword.Properties.PasswordChar = '*';
            sbEntrar = new SimpleButton { Name = "sbEntrar", Text = "Entrar", Location = new Point(152, 125), Size = new Size(100, 32) };
            sbCancelar = new SimpleButton { Name = "sbCancelar", Text = "Cancelar", Location = new Point(260, 125), Size = new Size(100, 32) };
            mpbConectando = new MarqueeProgressBarControl { Location = new Point(12, 167), Size = new Size(348, 16), Visible = false };
            workerEntrar = new BackgroundWorker();
            sbEntrar.Click += SbEntrarClick;
            sbCancelar.Click += (s, e) => Close();
            workerEntrar.DoWork += WorkerEntrarDoWork;
            workerEntrar.RunWorkerCompleted += WorkerEntrarRunWorkerCompleted;
            Controls.Add(new LabelControl { Text = _rfc == null ? "Ingrese su cuenta CODE-ID" : "Ingrese la cuenta CODE-ID de " + _rfc, Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new LabelControl { Text = "CODE-ID:", Location = new Point(12, 53), AutoSize = true });
            Controls.Add(teCodeId);
            Controls.Add(new LabelControl { Text = "Contraseña:", Location = new Point(12, 88), AutoSize = true });
            Controls.Add(tePassword);
            Controls.Add(sbEntrar);
            Controls.Add(sbCancelar);
            Controls.Add(mpbConectando);
            AcceptButton = sbEntrar;
            ClientSize = new Size(372, 192);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "FCodeIdLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CODE-ID";
        }
    }
}
