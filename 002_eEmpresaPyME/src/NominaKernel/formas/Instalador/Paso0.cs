/*
 * Shows each configuration found by LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion
 * as "RFC - razón social". List positions map one-to-one to _configuraciones indexes, and the
 * Entrar handler relies on that. On Entrar it moves every *.eEmpresa file in the startup folder
 * except the chosen one, then opens Bienvenida2 modally with this form as parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.utils;
using pymeClient.entities.orm.essentials;

namespace NominaKernel.formas.Instalador
{
    /// <summary>
    /// Elección de la empresa cuando junto al programa hay más de un archivo de configuración: los de las demás
    /// empresas se guardan en la carpeta OtrasEmpresas y la bienvenida vuelve a empezar con la elegida.
    /// </summary>
    public class Paso0 : XtraForm
    {
        /// <summary>
        /// A subfolder of Application.StartupPath; it is public so other code can locate the
        /// set-aside files.
        /// </summary>
        public const string CarpetaOtrasEmpresas = "OtrasEmpresas";
        private readonly Form _padre;
        private readonly List<DatosConfiguracion> _configuraciones;
        private ListBoxControl lbEmpresas;
        private SimpleButton sbAceptar;

        public Paso0(Form padre)
        {
            _padre = padre;
            _configuraciones = LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion();
            lbEmpresas = new ListBoxControl { Name = "lbEmpresas", Location = new Point(12, 40), Size = new Size(420, 160) };
            foreach (var configuracion in _configuraciones)
                lbEmpresas.Items.Add(configuracion.RfcEmpresa + " - " + configuracion.NombreRazonSocial);
            // Preselecting the first entry lets Entrar work without a click. With no
            // configurations the index stays -1 and the handler returns at once.
            if (lbEmpresas.Items.Count > 0) lbEmpresas.SelectedIndex = 0;
            sbAceptar = new SimpleButton { Name = "sbAceptar", Text = "Entrar", Location = new Point(332, 210), Size = new Size(100, 32) };
            sbAceptar.Click += SbAceptarClick;
            Controls.Add(new LabelControl { Text = "Elija la empresa con la que desea trabajar:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(lbEmpresas);
            Controls.Add(sbAceptar);
            ClientSize = new Size(444, 254);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Empresas";
            Shown += (s, e) => { if (_padre != null) _padre.Visible = false; };
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            if (lbEmpresas.SelectedIndex < 0) return;
            var elegida = _configuraciones[lbEmpresas.SelectedIndex];
            var carpeta = Path.Combine(Application.StartupPath, CarpetaOtrasEmpresas);
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(carpeta);
            // Files are matched by file name only, ignoring case, against the name PathSofi gives
            // for the chosen configuration. File.Move throws if OtrasEmpresas already holds a file
            // with the same name.
            foreach (var archivo in Directory.GetFiles(Application.StartupPath, "*.eEmpresa")
                         .Where(a => !Path.GetFileName(a).Equals(Path.GetFileName(LeerEscribirArchivoConfiguracion.PathSofi(elegida.PathFile)), StringComparison.OrdinalIgnoreCase)))
                File.Move(archivo, Path.Combine(carpeta, Path.GetFileName(archivo)));
            // The form is hidden while Bienvenida2 runs and closed only after that modal dialog
            // returns.
            Hide();
            new Bienvenida2(this).ShowDialog();
            Close();
        }
    }
}
