/*
 * Shows a small dialog that the user cannot close while their session ends. When the dialog first
 * appears, it asks the main window to close its open windows. A BackgroundWorker then writes an
 * exit record to the access log off the UI thread. When the worker finishes, any error goes to
 * ExceptionUtil and the dialog closes itself, so a caller using ShowDialog resumes only after the
 * log attempt. The worker reads the logged-in user and the active branch from EmpresaSingleton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.login
{
    /// <summary>
    /// Cierre de la sesión: cierra las ventanas abiertas de la ventana principal y registra la salida del usuario
    /// en la bitácora de accesos (RLoginXpo).
    /// </summary>
    public class FCerrarSession : XtraForm
    {
        /// <summary>
        /// May be null, in which case the Shown handler skips closing windows and only the log
        /// write runs.
        /// </summary>
        private readonly MdpPrincipal _principal;
        private MarqueeProgressBarControl mpbCerrando;
        private BackgroundWorker workerCerrar;

        public FCerrarSession(MdpPrincipal principal)
        {
            _principal = principal;
            mpbCerrando = new MarqueeProgressBarControl { Location = new Point(12, 40), Size = new Size(316, 20) };
            workerCerrar = new BackgroundWorker();
            workerCerrar.DoWork += WorkerCerrarDoWork;
            // Runs on the UI thread after DoWork. Close is called whether or not the write threw,
            // so the dialog never stays open after the attempt.
            workerCerrar.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null) ExceptionUtil.HandleException(e.Error, false);
                Close();
            };
            Controls.Add(new LabelControl { Text = "Cerrando sesión...", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(mpbCerrando);
            ClientSize = new Size(340, 76);
            // With no control box, this completion handler is the only thing that closes the
            // dialog.
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sofi Empresarial";
            // Work starts on Shown rather than in the constructor, so the dialog is already
            // visible while windows close and the record is written.
            Shown += FCerrarSessionShown;
        }

        private void FCerrarSessionShown(object sender, EventArgs e)
        {
            // Windows are closed on the UI thread before the worker starts.
            if (_principal != null) _principal.CerrarVentanas();
            workerCerrar.RunWorkerAsync();
        }

        private void WorkerCerrarDoWork(object sender, DoWorkEventArgs e)
        {
            var usuario = EmpresaSingleton.UsuarioXpoLogueado;
            // With no logged-in user nothing is written; DoWork returns normally and the dialog
            // still closes.
            if (usuario == null) return;
            var sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The date comes from the database through the new session, not from this machine's
            // clock. With no active branch, IdSucursal is stored as 0.
            var salida = new RLoginXpo(sesion)
            {
                IdUsuario = usuario.IdPersona,
                NombreUsuario = usuario.NombreCompleto,
                Fecha = MysqlFun.GetFechaFromMySql(sesion),
                IsEntrada = false,
                IsSalida = true,
                IdSucursal = EmpresaSingleton.SucursalActiva == null ? 0 : EmpresaSingleton.SucursalActiva.IdSucursal
            };
            // The record is saved through the same session it was created in.
            new UsuarioManagementXpo(sesion).GuardaLogin(salida, sesion);
        }
    }
}
