/*
 * Edits the database connection settings and the RFC of a DatosConfiguracion, then writes them to
 * that object's file. On Guardar the typed values first go into a temporary object, which
 * Config.ExisteBaseDeDatos uses to test the connection. Only when that test passes are the values
 * copied into the real configuration and serialized to PathFile. After that the form either closes
 * with a notice or, when _reiniciar is set, sets ConfigLite.IS_RESTART and restarts the
 * application. While the form is shown the parent form is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClient.entities.orm.essentials;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Cambia el origen de los datos de la empresa (servidor, puerto, usuario, contraseña y base de datos) en su
    /// archivo de configuración, después de comprobar que la base de datos responde. Con reiniciar, el programa
    /// vuelve a empezar con los datos nuevos; con cambiarRfc también se puede corregir el RFC.
    /// </summary>
    public class ModificarConfiguracion : XtraForm
    {
        private readonly Form _padre;
        private readonly DatosConfiguracion _configuracion;
        private readonly bool _reiniciar;
        private TextEdit teRfc, teServidor, tePuerto, teUsuario, tePassword, teBaseDatos;
        private SimpleButton sbGuardar;

        /// <summary>
        /// Takes its settings from EmpresaSingleton.Configuracion and passes reiniciar and
        /// cambiarRfc through; validarEmpresa is not passed on.
        /// </summary>
        public ModificarConfiguracion(Form padre, bool reiniciar, bool cambiarRfc, bool validarEmpresa)
            : this(padre, EmpresaSingleton.Configuracion, reiniciar, cambiarRfc)
        {
        }

        public ModificarConfiguracion(Form padre, DatosConfiguracion configuracion, bool reiniciar, bool cambiarRfc)
        {
            _padre = padre;
            _configuracion = configuracion;
            _reiniciar = reiniciar;
            teRfc = Campo("RFC:", "teRfc", configuracion.RfcEmpresa, 0);
            // The RFC box is always shown but can only be edited when cambiarRfc is true.
            teRfc.Properties.ReadOnly = !cambiarRfc;
            teServidor = Campo("Servidor:", "teServidor", configuracion.IpServidorBD, 1);
            tePuerto = Campo("Puerto:", "tePuerto", configuracion.PuertoBD.ToString(), 2);
            teUsuario = Campo("Usuario:", "teUsuario", configuracion.UsuarioBD, 3);
            tePassword = Campo("Contraseña:", "tePassword", configuracion.PasswordBD, 4);
            tePassword.Properties.PasswordChar = '*';
            teBaseDatos = Campo("Base de datos:", "teBaseDatos", configuracion.NombreBD, 5);
            sbGuardar = new SimpleButton { Name = "sbGuardar", Text = "Guardar", Location = new Point(282, 230), Size = new Size(110, 32) };
            sbGuardar.Click += SbGuardarClick;
            Controls.Add(sbGuardar);
            ClientSize = new Size(404, 274);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Origen de los datos";
            // The parent is hidden only once the dialog appears, and nothing here shows it again.
            Shown += (s, e) => { if (_padre != null) _padre.Visible = false; };
        }

        /// <summary>
        /// Adds a label and a text box on row renglon, 35 pixels apart, with the box 3 pixels
        /// higher than its label; for example, row 5 puts the label at y 193 and the box at y 190.
        /// </summary>
        private TextEdit Campo(string etiqueta, string nombre, string valor, int renglon)
        {
            Controls.Add(new LabelControl { Text = etiqueta, Location = new Point(12, 18 + renglon * 35), AutoSize = true });
            var campo = new TextEdit { Name = nombre, Text = valor, Location = new Point(112, 15 + renglon * 35), Size = new Size(280, 24) };
            Controls.Add(campo);
            return campo;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            int puerto;
            // The port is trimmed and must parse as an int, so "3306 " is accepted and "33a6" is
            // rejected before any connection is tried.
            if (!int.TryParse(tePuerto.Text.Trim(), out puerto))
            {
                XtraMessageBox.Show("El puerto no es válido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A separate object is tested so that a failed connection leaves _configuracion
            // unchanged; the password is not trimmed.
            var prueba = new DatosConfiguracion
            {
                IpServidorBD = teServidor.Text.Trim(), PuertoBD = puerto, UsuarioBD = teUsuario.Text.Trim(),
                PasswordBD = tePassword.Text, NombreBD = teBaseDatos.Text.Trim()
            };
            if (!Config.ExisteBaseDeDatos(prueba))
            {
                XtraMessageBox.Show("No se pudo conectar con la base de datos " + prueba.NombreBD + " en " + prueba.IpServidorBD + ".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The RFC is saved trimmed and in upper case even when its box was read-only, so a
            // stored lower-case RFC is changed on save.
            _configuracion.RfcEmpresa = teRfc.Text.Trim().ToUpper();
            _configuracion.IpServidorBD = prueba.IpServidorBD;
            _configuracion.PuertoBD = prueba.PuertoBD;
            _configuracion.UsuarioBD = prueba.UsuarioBD;
            _configuracion.PasswordBD = prueba.PasswordBD;
            _configuracion.NombreBD = prueba.NombreBD;
            // The values are already in _configuracion at this point, so if the write fails the
            // object in memory keeps the new values while the file keeps the old ones.
            if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(_configuracion.PathFile, _configuracion))
            {
                XtraMessageBox.Show("No se pudo guardar el archivo de configuración.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!_reiniciar)
            {
                XtraMessageBox.Show("Los datos se guardaron, se usarán la próxima vez que inicie el programa.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            // The flag is set before Application.Restart, which ends this process and starts a new
            // one that reads the file.
            ConfigLite.IS_RESTART = true;
            Application.Restart();
        }
    }
}
