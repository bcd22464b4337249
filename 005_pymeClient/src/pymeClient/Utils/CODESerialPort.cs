using System.IO.Ports;
using System;
using System.IO;
using System.ComponentModel;

namespace pymeClient.utils
{
    public class CODESerialPort
    {
        // Delegado.
        public delegate void DelegadoPeso(decimal peso);

        #region Enumerador

        public enum TypeBascula
        {
            //BASCULA MODELO TORREY_MFQ
            // SALIDA DE PESO RS232
            //  -  P  -
            TORREY_MFQ,
            // BASCULA MODELO IQ PLUS 710
            // SALIDA DE PESO RS232
            // TABULADOR + ENTER
            IQ_PLUS_710
        }

        #endregion

        // Serial
        readonly SerialPort _serialPort;
        readonly string _commandRead;

        // Delegado para obtener el valor del peso
        DelegadoPeso _delegadoPeso;
        private bool _envioError = false;

        // Worker
        public BackgroundWorker WorkerLeer;

        /// <summary>
        /// Permite que cada fabricante cumpla con el protocolo.
        /// </summary>
        private TypeBascula _tipoBascula;

        /// <summary>
        /// Contructor CODESerialPort
        /// </summary>
        /// <param name="tipoBascula">tipo de bascula</param>
        /// <param name="serialPort">Serial port configurado.</param>
        /// <param name="commandRead">Comando de lectura de la bascula.</param>
        /// <param name="delegadoPeso">Delegado encargado de leer el peso</param>
        public CODESerialPort(TypeBascula tipoBascula, SerialPort serialPort, string commandRead, DelegadoPeso delegadoPeso)
        {
            //Almacenar.
            _serialPort = serialPort;
            _commandRead = commandRead;

            try
            {
                
                // Almacenamos datos.
                _tipoBascula = tipoBascula;
                _delegadoPeso = delegadoPeso;

                #region worker
                //Background worker.
                WorkerLeer = new BackgroundWorker();
                WorkerLeer.WorkerSupportsCancellation = true;

                WorkerLeer.DoWork += WorkerLeerDoWork;
                WorkerLeer.RunWorkerCompleted += WorkerLeerRunWorkerCompleted;
                #endregion

                //Abrir puerto.
                if (_serialPort.IsOpen)
                    _serialPort.Close();

                // If a port that is already open is passed in, it is closed and reopened so the
                // worker starts on a freshly opened port.
                _serialPort.Open();

                // Correr el worker.
                WorkerLeer.RunWorkerAsync();
            }
            catch (Exception err)
            {
                // A failure to open is reported and logged, and the worker is not started, so no
                // weights are delivered.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(err, true, true, false);
                File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\log_bascula.txt", err.Message + Environment.NewLine + err.StackTrace);
            }
        }

        #region Eventos
        /// <summary>
        /// Lee el comando del serial port en works.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkerLeerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loop ends when the port is closed, either by PararLecturaPuertoSerial or by
                // the completed handler; CancelAsync alone does not stop it because
                // CancellationPending is never checked.
                while (_serialPort != null && _serialPort.IsOpen)
                {

                    // Metodo de lectura de bascula
                    // El metodo de lectura sea precargado
                    switch (_commandRead)
                    {
                        // The command text must match one of these cases exactly; any other value
                        // sends nothing but still reads and parses the reply.
                        case "P":
                            {
                                _serialPort.WriteLine("P");
                                break;
                            }
                        case "P + ENTER":
                            {
                                _serialPort.WriteLine("P" + Environment.NewLine);
                                break;
                            }
                        case "P + ESPACIO":
                            {
                                _serialPort.WriteLine("P ");
                                break;
                            }
                    }

                    // Retardo para lectura.
                    System.Threading.Thread.Sleep(500);

                    //No se envío el delegado.
                    if (_delegadoPeso == null)
                        return;

                    // leer solo lo existente, el readLine es mas lento.
                    var lectura = _serialPort.ReadExisting();

                    try
                    {
                        // The log is overwritten on every cycle and keeps only the last raw reply;
                        // logging failures are ignored so they do not stop reading.
                        File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\log_bascula.txt", lectura);
                    }
                    catch
                    {
                    }

                    // An empty or whitespace-only reply skips this cycle only, so reading
                    // continues when the scale sends data again.
                    if (string.IsNullOrEmpty(lectura.Trim()))
                        continue;
                    
                    // Split always returns at least one element, so the check below never reports
                    // zero by itself.
                    var guardarLecturas = lectura.Split('\r');

                    // Peso
                    if (guardarLecturas.Length == 0)
                        _delegadoPeso(0);

                    // If no line parses, the value stays at zero and zero is reported as the
                    // weight, because a failed TryParse leaves its out value at 0.
                    decimal decimalProcesado = 0;
                    foreach (var linea in guardarLecturas)
                    {
                        // Lowercasing, then removing spaces, "k" and "g" turns a reply such as "
                        // 12.50 kg" into "12.50". Parsing uses the current culture, so the decimal
                        // separator depends on the machine settings.
                        if (decimal.TryParse(linea.ToLower().Trim().Replace(" ", "").Replace("k", "").Replace("g", ""), out decimalProcesado))
                        {
                            break;
                        }
                    }

                    // Se envía el delegado de respuesta del peso leído.
                    _delegadoPeso?.Invoke(decimalProcesado);
                }
            }
            catch (Exception err)
            {
                // Esta es la manera de atajar la llamada de error cuando no existe bascula conectada.
                if (_envioError)
                    return;

                // Se envía el HandlerException si no existe comunicación por serial.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(err, true, true, false);

                // Se cierra el serial porque está dando error.
                PararLecturaPuertoSerial();
                // The flag is set after the port has been closed; it suppresses a repeated error
                // report if the worker is started again on this instance.
                _envioError = true;
            }
        }

        /// <summary>
        /// Evento lectura completada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkerLeerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen) _serialPort.Close();        //Cerrar puerto.
        }
        #endregion

        /// <summary>
        /// Parar lectura serie.
        /// </summary>
        public void PararLecturaPuertoSerial()
        {
            // Setting the callback to null below also makes the worker return on its next cycle,
            // even if the port stays open.
            if (WorkerLeer != null && WorkerLeer.IsBusy)
                WorkerLeer.CancelAsync();

            if (_serialPort != null && _serialPort.IsOpen)
                _serialPort.Close();

            // Ya no se envían lecturas.
            _delegadoPeso = null;
        }
    }
}
