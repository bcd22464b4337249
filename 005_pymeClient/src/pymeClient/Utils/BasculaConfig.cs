using System;
using System.Reflection;

namespace pymeClient.utils
{
    /// <summary>
    /// Clase que contendra todos los campos de la bascula.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class BasculaConfig
    {
        /// <summary>
        /// tipoBascula: Establece el tipo de bascula de pesaje para anexarlo a los productos que se venden por granel y peso y medida.
        /// </summary>
        public pymeClient.utils.CODESerialPort.TypeBascula TipoBascula { get; set; }

        /// <summary>
        /// CommandRead: Almacena el comando que peticiona la lectura del peso de la báscula.
        /// </summary>
        public string CommandRead { get; set; }

        /// <summary>
        /// PortName: Nombre del puerto al que corresponde el puerto serie.
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// BaudRate: Establece el rate del puerto serie.
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// Parity: Determina el bit de paridad.
        /// </summary>
        public System.IO.Ports.Parity Parity { get; set; }

        /// <summary>
        /// DataBits: Establece el bit de paridad.
        /// </summary>
        public int DataBits { get; set; }

        /// <summary>
        /// StopBits: Establece los bits de paro.
        /// </summary>
        public System.IO.Ports.StopBits StopBits { get; set; }

        /// <summary>
        /// ReadTimeout: Establece tiempo de espera de lctura serial.
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// WriteTimeout: Establece el tiempo de espera de escritura serial.
        /// </summary>
        public int WriteTimeout { get; set; }

        /// <summary>
        /// GetSerialPort
        /// </summary>
        /// <returns></returns>
        public System.IO.Ports.SerialPort GetSerialPort()
        {
            // The port is only configured and returned, never opened. The caller must open and
            // dispose it.
            System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort(this.PortName);
            serialPort.BaudRate = this.BaudRate;
            serialPort.Parity = this.Parity;
            serialPort.DataBits = this.DataBits;
            serialPort.StopBits = this.StopBits;
            serialPort.ReadTimeout = this.ReadTimeout;
            serialPort.WriteTimeout = this.WriteTimeout;
            return serialPort;
        }

        /// <summary>
        /// ToString: Encargada de representar en un String los valores de la Báscula configurada.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no port name, the fixed text is shown instead of the settings.
            if (!string.IsNullOrEmpty(this.PortName))
            {
                return this.TipoBascula.ToString() +
                    " - " +
                    this.PortName +
                    " - BaudRate: " +
                    this.BaudRate +
                    " - Parity: " +
                    this.Parity.ToString() +
                    " - DataBits: " +
                    this.DataBits.ToString() +
                    " - StopBits: " +
                    this.StopBits.ToString();
            }
            else
                return "NINGUNA BASCULA CONFIGURADA";
        }
    }
}
