/*
 * Lets the user edit the scale's serial port name, baud rate and read command. Every other serial
 * setting is carried over from the configuration it was given. A null configuration becomes 9600
 * baud, 8 data bits, no parity, one stop bit and 500 read and write timeouts. Aceptar builds a new
 * BasculaConfig, sets Acepto and closes the form. The caller should check Acepto before reading
 * BasculaConfig. If the form closes any other way, BasculaConfig still holds the incoming or
 * default settings.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using pymeClient.utils;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Configuración del puerto serie de la báscula: parte de la configuración actual; si se acepta, BasculaConfig
    /// trae la nueva.
    /// </summary>
    public class FBascula : XtraForm
    {
        private readonly ComboBoxEdit cbePuerto = new ComboBoxEdit();
        private readonly SpinEdit seVelocidad = new SpinEdit();
        private readonly TextEdit teComando = new TextEdit();
        private readonly SimpleButton sbAceptar = new SimpleButton();

        /// <summary>
        /// Stays false unless Aceptar was clicked.
        /// </summary>
        public bool Acepto { get; private set; }
        public BasculaConfig BasculaConfig { get; private set; }

        public FBascula(BasculaConfig actual)
        {
            BasculaConfig = actual ?? new BasculaConfig { BaudRate = 9600, DataBits = 8, Parity = Parity.None, StopBits = StopBits.One, ReadTimeout = 500, WriteTimeout = 500 };
            Text = "Báscula";
            ClientSize = new System.Drawing.Size(300, 136);
            StartPosition = FormStartPosition.CenterParent;
            cbePuerto.SetBounds(12, 12, 276, 22);
            // The port list is taken once, when the form is built. Ports plugged in later do not
            // appear until the form is opened again.
            cbePuerto.Properties.Items.AddRange(SerialPort.GetPortNames());
            cbePuerto.Text = BasculaConfig.PortName;
            seVelocidad.SetBounds(12, 40, 276, 22);
            seVelocidad.Value = BasculaConfig.BaudRate;
            teComando.SetBounds(12, 68, 276, 22);
            teComando.Text = BasculaConfig.CommandRead;
            sbAceptar.Text = "Aceptar";
            sbAceptar.SetBounds(208, 100, 80, 26);
            sbAceptar.Click += SbAceptarClick;
            Controls.AddRange(new Control[] { cbePuerto, seVelocidad, teComando, sbAceptar });
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // A new instance is built rather than changing the old one, so the object the caller
            // passed in is never modified. The (int) cast drops any fraction from the spin value,
            // so 9600.5 becomes 9600.
            BasculaConfig = new BasculaConfig
            {
                TipoBascula = BasculaConfig.TipoBascula, PortName = cbePuerto.Text, BaudRate = (int)seVelocidad.Value,
                CommandRead = teComando.Text, Parity = BasculaConfig.Parity, DataBits = BasculaConfig.DataBits,
                StopBits = BasculaConfig.StopBits, ReadTimeout = BasculaConfig.ReadTimeout, WriteTimeout = BasculaConfig.WriteTimeout
            };
            Acepto = true;
            Close();
        }
    }
}
