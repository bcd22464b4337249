/*
 * Keeps a set of library files beside the application in step with checksums published by a SOAP
 * update service, and shows progress in a small borderless window. On load, a background worker
 * checks connectivity, hashes local files against the expected MD5 values and queues the missing
 * or outdated ones. Downloads then run one at a time through WebClient callbacks, and a one-second
 * timer cancels a download that stops reporting progress. Closing the form, whether from the last
 * download, the worker ending or the close button, re-verifies every queued file in the update
 * folder. Only when all match does it copy that folder's files into the application root and
 * report through LibreriasConsistentes and MensajeResultado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Torrivia.ActualizadorLibrerias.TorriviaServices;

namespace Torrivia.ActualizadorLibrerias
{
    public partial class FSincronizador : Form
    {
        /// <summary>
        /// Used by both service calls. The appSettings key UrlServiciosActualizacion overrides it.
        /// </summary>
        public string UrlServiciosActualizacion = System.Configuration.ConfigurationManager.AppSettings["UrlServiciosActualizacion"] ?? "https://servicios.example/Default.asmx";
        /// <summary>
        /// Caller-supplied files expected directly in PathRaiz; DoWork queues each one whose file
        /// is missing there or whose MD5 differs.
        /// </summary>
        private readonly List<ArchivoDescargar> _listaUriLibrerias;
        /// <summary>
        /// Full download queue, built in DoWork. It stays whole while a copy is consumed, so
        /// progress text can show "n of total" and FormClosing can re-verify every entry. It is
        /// null if DoWork returned before building it.
        /// </summary>
        private List<ArchivoDescargar> _listaUriDescargarFiltrada;
        private readonly int _versionDistribucion;
        private readonly bool _buscaEnWebService;
        private readonly bool _buscarMysqlcodemx;
        /// <summary>
        /// Client for the download in progress; a new one replaces it for each file. FormClosing
        /// and RunWorkerCompleted read its IsBusy state.
        /// </summary>
        private WebClient _client;
        private System.Windows.Forms.Timer _timerDescarga;
        /// <summary>
        /// Seconds since the last progress event; progress and completion reset it, and each timer
        /// tick counts it up.
        /// </summary>
        private int _segundosDescarga;

        /// <summary>
        /// Nothing is checked or downloaded until the form loads, because fSincronizador_Load
        /// starts the timer and the worker.
        /// </summary>
        public FSincronizador(List<ArchivoDescargar> listaUriLibrerias, int versionDistribucion, bool buscaEnWebService = true, bool buscarMysqlcodemx = false)
        {
            Icon = Properties.Resources.Icon;
            InitializeComponent();
            _listaUriLibrerias = listaUriLibrerias;
            _versionDistribucion = versionDistribucion;
            _buscaEnWebService = buscaEnWebService;
            _buscarMysqlcodemx = buscarMysqlcodemx;
        }

        /// <summary>
        /// Written only by FSincronizador_FormClosing, so callers should read it after the form has
        /// closed.
        /// </summary>
        public bool LibreriasConsistentes { get; set; }
        /// <summary>
        /// One line per queued file that was missing or failed its MD5 check at close; empty when
        /// all passed.
        /// </summary>
        public string MensajeResultado { get; set; }
        /// <summary>
        /// Public, so a caller may preset it; parsing fills it from the first service entry only
        /// while it is still empty.
        /// </summary>
        public string ClaveActualizacion { get; set; }
        /// <summary>
        /// No separator is inserted, so the key must end with its own backslash for
        /// PathActualizacion + NombreLibreria to land inside the folder. With a null key this
        /// equals PathRaiz.
        /// </summary>
        public string PathActualizacion
        {
            get { return PathRaiz + ClaveActualizacion; }
        }
        /// <summary>
        /// Maps a distribution code to a folder-name fragment used only to pick sibling
        /// installations in VerificaDllsInstalacionPasada; any unlisted code yields
        /// "NOIMPLEMENTADO".
        /// </summary>
        public string NombreCarpetaInstalacion
        {
            get
            {
                var _nombreCarpetaInstalacion = "NOIMPLEMENTADO";
                switch (_versionDistribucion)
                {
                    case 2000:
                        _nombreCarpetaInstalacion = "eemp..tion";
                        break;
                    case 1010:
                        _nombreCarpetaInstalacion = "sine..tion";
                        break;
                    case 1011:
                        _nombreCarpetaInstalacion = "e-ed..tion";
                        break;
                    case 1012:
                        _nombreCarpetaInstalacion = "e-mu..tion";
                        break;
                    case 1013:
                        _nombreCarpetaInstalacion = "e-em..tion";
                        break;
                    case 1014:
                        _nombreCarpetaInstalacion = "e-em..tion";
                        break;
                    case 1015:
                        _nombreCarpetaInstalacion = "e-go..tion";
                        break;
                    case 1016:
                        _nombreCarpetaInstalacion = "e-em..tion";
                        break;
                }
                return _nombreCarpetaInstalacion;
            }
        }

        /// <summary>
        /// Always ends in a backslash, so file names are appended directly; it is also the boundary
        /// EstaDentroDeRaiz enforces.
        /// </summary>
        public string PathRaiz = Application.StartupPath + @"\";
        readonly Bitacora _bitacora = new Bitacora();

        /// <summary>
        /// The timer starts before the worker so that the stall watchdog is already ticking when
        /// the first download begins.
        /// </summary>
        private void fSincronizador_Load(object sender, EventArgs e)
        {
            btnCerrar.Visible = false;
            lbMensajes.Text = "";
            pbCarga.Value = 0;
            _timerDescarga = new System.Windows.Forms.Timer();
            _timerDescarga.Tick += new EventHandler(timerDescarga_Tick);
            _timerDescarga.Interval = 1000; //1 second = 1000 ms
            _timerDescarga.Enabled = true;
            _timerDescarga.Start();
            IniciarWorkerDescargar();
        }

        private void IniciarWorkerDescargar()
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a second start is skipped.
            if (workerDescargar.IsBusy) return;
            workerDescargar.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every control change goes through Invoke. Any exception
        /// ends the worker with only its stack trace logged, and RunWorkerCompleted then decides
        /// whether to close.
        /// </summary>
        private void workerDescargar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerDescargar.CancellationPending) return;
                // Invoke on any control of the form marshals to the UI thread, so pbCarga serves
                // for updating lbMensajes too.
                pbCarga.Invoke(new Action(() =>
                {
                    lbMensajes.Text = "Buscando actualizaciones ...";
                }));

                // Without a network or a reachable check URL the worker returns quietly; _client
                // stays null, so RunWorkerCompleted closes the form at once.
                if (!NetworkInterface.GetIsNetworkAvailable()) return;
                if (!CheckForInternetConnection()) return;
                _listaUriDescargarFiltrada = new List<ArchivoDescargar>();

                foreach (ArchivoDescargar archivoDescargar in _listaUriLibrerias)
                {
                    string nombre = Path.GetFileName(archivoDescargar.Uri.LocalPath);
                    var pathActualizacionLibreria = PathRaiz + nombre;
                    if (!File.Exists(PathRaiz + (nombre)))
                    {
                        _listaUriDescargarFiltrada.Add(archivoDescargar);
                    }
                    else
                    {
                        //verificar que si la dll ya existe su md5 sea igual al que el webservice o la tabla nos devuelve
                        string md5File = GetMd5HashFromFile(pathActualizacionLibreria);
                        // Equals is ordinal and case-sensitive, while GetMd5HashFromFile returns
                        // uppercase hex, so only uppercase checksums can match.
                        if (!archivoDescargar.Md5Checksum.Equals(md5File))
                        {
                            archivoDescargar.EsActualizacion = true;
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + archivoDescargar.NombreLibreria + "] es una versión anterior, se descargará.");
                            // An existing .old backup is kept and never overwritten; the outdated
                            // file is then deleted without a fresh backup.
                            if (!File.Exists(pathActualizacionLibreria + ".old"))
                            {
                                File.Copy(pathActualizacionLibreria, pathActualizacionLibreria + ".old");
                                // If the backup cannot be confirmed, the original stays in place
                                // and is not queued.
                                if (!File.Exists(pathActualizacionLibreria + ".old"))
                                    _bitacora.EscribeBitacora(TipoMensaje.Warning, "La libreria [" + archivoDescargar.NombreLibreria + "] no puedo ser respaldada, se elimina de la lista de descargas.");
                                else
                                {
                                    // The root copy is deleted here, but the new file downloads
                                    // into PathActualizacion and reaches the root only through the
                                    // copy step in FSincronizador_FormClosing.
                                    File.Delete(pathActualizacionLibreria);
                                    _listaUriDescargarFiltrada.Add(archivoDescargar);
                                }
                            }
                            else
                            {
                                File.Delete(pathActualizacionLibreria);
                                _listaUriDescargarFiltrada.Add(archivoDescargar);
                            }
                        }
                    }
                }

                // Either service may contribute a block of "uri,md5" lines; a service that fails
                // contributes an empty string.
                var respuesta = string.Empty;
                if (_buscaEnWebService)
                    respuesta += GetUrlsUpdate();
                // If the first reply ends with a line break, the added NewLine leaves a blank
                // line, and both parse loops stop reading at the first blank line, so entries
                // after it are ignored.
                if (_buscarMysqlcodemx)
                    respuesta += (!string.IsNullOrEmpty(respuesta) ? Environment.NewLine : "") + GetUrlsRc();

                _bitacora.EscribeBitacora(TipoMensaje.Info, "Respuesta servicio librerias: " + respuesta);

                // A reply of only whitespace is treated as empty: nothing is parsed, but queued
                // root files still download.
                if (!string.IsNullOrEmpty(respuesta.Trim()))
                {

                    // Runs before parsing, so libraries copied from a sibling installation are
                    // seen as present here and only MD5-checked instead of downloaded.
                    VerificaDllsInstalacionPasada(respuesta);

                    var stringReader = new StringReader(respuesta);
                    string str;
                    //armar entidad Descargar con propiedades, uri y md5checksum
                    while (!string.IsNullOrEmpty(str = stringReader.ReadLine()))
                    {
                        // The first field is the URI and the second the checksum; any further
                        // fields are ignored.
                        var array = str.Split(',');
                        if (array.Length <= 0) continue;
                        var uriLibreria = new ArchivoDescargar
                            {Uri = new Uri(array[0]), Md5Checksum = array[1]};

                        // The first entry fixes the key for all later entries, so every library in
                        // one reply shares a single update folder.
                        if (string.IsNullOrEmpty(ClaveActualizacion))
                            ClaveActualizacion = uriLibreria.GetClaveActualizacion;

                        if (string.IsNullOrEmpty(ClaveActualizacion))
                            throw new Exception("No se detecto la clave de la actualización");

                        // Rejects a key that resolves outside the root, e.g. "..\x\"; the
                        // exception ends the whole run through the catch below.
                        if (!EstaDentroDeRaiz(PathActualizacion))
                            throw new Exception("La clave de la actualización no es válida");

                        if (!Directory.Exists(PathActualizacion))
                            Directory.CreateDirectory(PathActualizacion);
                        if (!Directory.Exists(PathActualizacion))
                            throw new Exception("No se pudo crear el directorio de actualización");

                        var pathActualizacionLibreria = PathActualizacion + uriLibreria.NombreLibreria;
                        // A library name that climbs out of the root through ".." is only skipped,
                        // unlike a bad key, which aborts.
                        if (!EstaDentroDeRaiz(pathActualizacionLibreria))
                        {
                            _bitacora.EscribeBitacora(TipoMensaje.Warning, "Libreria [" + uriLibreria.NombreLibreria + "] tiene una ruta fuera del directorio de la aplicación, se omite.");
                            continue;
                        }
                        if (!File.Exists(PathActualizacion + uriLibreria.NombreLibreria))
                        {
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + uriLibreria.NombreLibreria + "] no existe, se descargará.");
                            _listaUriDescargarFiltrada.Add(uriLibreria);
                        }
                        else
                        {
                            //verificar que si la dll ya existe su md5 sea igual al que el webservice o la tabla nos devuelve
                            string md5File = GetMd5HashFromFile(pathActualizacionLibreria);
                            // A mismatched copy in the update folder is deleted right away, so a
                            // failed re-download leaves the file missing rather than stale.
                            if (!uriLibreria.Md5Checksum.Equals(md5File))
                            {
                                uriLibreria.EsActualizacion = true;
                                _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + uriLibreria.NombreLibreria + "] es una versión anterior, se descargará.");
                                File.Delete(pathActualizacionLibreria);
                                _listaUriDescargarFiltrada.Add(uriLibreria);
                            }
                        }
                    }
                }
                else
                {
                    _bitacora.EscribeBitacora(TipoMensaje.Warning, "Respuesta web service vacia");
                }

                // Shown only once the queue is complete; if parsing threw, control skips this and
                // the button stays hidden.
                btnCerrar.Invoke(new Action(() =>
                {
                    btnCerrar.Visible = true;
                }));

                // Nothing to download: returning lets RunWorkerCompleted close the form, which
                // runs the final check and copy.
                if (_listaUriDescargarFiltrada == null || !_listaUriDescargarFiltrada.Any())
                {
                    return;
                }

                _bitacora.EscribeBitacora(TipoMensaje.Info, "Inicia descarga de librerias. Total: " + _listaUriDescargarFiltrada.Count);
                // A copy is passed because DescargarSinguiente removes entries as they finish,
                // while the full list must survive for progress text and final validation.
                DescargarSinguiente(new List<ArchivoDescargar>(_listaUriDescargarFiltrada));
            }
            catch (Exception ex)
            {
                _bitacora.EscribeBitacora(TipoMensaje.Error, ex.StackTrace);
            }
        }

        /// <summary>
        /// Downloads the head of the list, then calls itself from the completion callback, so the
        /// files download strictly one after another. DoWork returns right after the first call,
        /// and the callbacks drive the rest of the chain on the UI thread.
        /// </summary>
        private void DescargarSinguiente(List<ArchivoDescargar> lista)
        {
            var archivoDescargar = lista.FirstOrDefault();
            if (archivoDescargar != null)
            {
                _client = new WebClient();
                _client.DownloadProgressChanged += ((o, args) =>
                {
                    try
                    {
                        // Any progress event counts as activity and resets the stall counter that
                        // timerDescarga_Tick watches.
                        _segundosDescarga = 0;
                        // Bytes become megabytes with two decimals, e.g. 5,242,880 bytes / 1024 /
                        // 1024 gives "5.00"; the separators follow the current culture.
                        var totalMB = (args.TotalBytesToReceive / 1024f / 1024f).ToString("n2");
                        var actualMB = (args.BytesReceived / 1024f / 1024f).ToString("n2");
                        if (workerDescargar.CancellationPending) return;
                        pbCarga.Invoke(new Action(() =>
                        {
                            // The position comes from the full list, e.g. the third of five queued
                            // files shows "Actualizando 3 de 5.".
                            lbMensajes.Text = "Actualizando " + (_listaUriDescargarFiltrada.IndexOf(archivoDescargar) + 1) + " de " + _listaUriDescargarFiltrada.Count + ".";
                            lbMensajes.Text += Environment.NewLine;
                            lbMensajes.Text += "Descargando  [ " + actualMB + " / " + totalMB + " MB ] ...";
                            pbCarga.Value = args.ProgressPercentage;
                        }));
                    }
                    catch (Exception ex)
                    {
                        _bitacora.EscribeBitacora(TipoMensaje.Error,
                            "Error al reportar el progreso de descarga. Detalles: " + ex.StackTrace);
                    }
                });
                // WebClient raises this for success, failure and cancellation alike. args is not
                // inspected, so a failed or timed-out file still advances the queue, and the MD5
                // check at close is what reports it.
                _client.DownloadFileCompleted += (((o, args) =>
                {
                    try
                    {
                        // Once the worker is cancelled, the file is not removed and no next
                        // download or Close is triggered from here.
                        if (workerDescargar.CancellationPending) return;
                        pbCarga.Invoke(new Action(() =>
                        {
                            _segundosDescarga = 0;
                            // The timer is stopped while this file is handled and restarted only
                            // if another download follows.
                            _timerDescarga.Stop();
                            archivoDescargar.IntentoDescarga++;
                            lbMensajes.Text = "Validando librerias ...";
                            pbCarga.Value = 0;
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + archivoDescargar.NombreLibreria + "] se terminó la descarga.");

                            // lista is the copy passed in, so removing the entry leaves
                            // _listaUriDescargarFiltrada intact.
                            lista.Remove(archivoDescargar);
                            if (!lista.Any())
                            {
                                _bitacora.EscribeBitacora(TipoMensaje.Info, "Finalizo descarga de librerias.");
                                // Closing after the last file triggers FSincronizador_FormClosing,
                                // which verifies and copies the downloads.
                                this.Close();
                            }
                            else
                            {
                                _timerDescarga.Start();
                                DescargarSinguiente(lista);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        _bitacora.EscribeBitacora(TipoMensaje.Error,
                            "Error al reportar de completa la descarga. Detalles: " + ex.StackTrace);
                    }
                }));
                // Every download, including replacements for root files, is written to
                // PathActualizacion under the library's name.
                var uriLibreriaDescarga = archivoDescargar.Uri.ToString();
                _client.DownloadFileAsync(
                    new Uri(uriLibreriaDescarga),
                    PathActualizacion + archivoDescargar.NombreLibreria);
            }
        }

        /// <summary>
        /// Fires as soon as DoWork returns. If a download was started, _client is busy and the form
        /// stays open for the callback chain. If DoWork returned early, threw or had nothing to
        /// download, the form closes here.
        /// </summary>
        private void workerDescargar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                if (_client == null || !_client.IsBusy) this.Close();
            }
            catch (Exception ex)
            {
                _bitacora.EscribeBitacora(TipoMensaje.Error,
                    "Ocurrio un error al finalizar workerDescarga. Detalles: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Success only means a response stream opened; nothing is read. Any exception, such as a
        /// timeout or a DNS or HTTP error, counts as offline.
        /// </summary>
        private bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead(System.Configuration.ConfigurationManager.AppSettings["UrlVerificacionConexion"] ?? "http://actualizaciones.example/descargas"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string for a missing file, so a missing file never matches a non-empty
        /// checksum.
        /// </summary>
        private string GetMd5HashFromFile(string fileName)
        {
            string md5 = string.Empty;
            if (!File.Exists(fileName)) return md5;
            using (var mc = MD5.Create())
            {
                using (var stream = File.OpenRead(fileName))
                {
                    var hash = mc.ComputeHash(stream);
                    // BitConverter gives dash-separated uppercase pairs; removing the dashes
                    // yields e.g. "0AFF" for bytes 0x0A, 0xFF.
                    md5 = BitConverter.ToString(hash).Replace("-", string.Empty);
                }
            }
            return md5;
        }

        /// <summary>
        /// Asks the service for the "uri,md5" lines for this distribution code. Any failure is
        /// swallowed and returns an empty string, which DoWork treats as an empty reply.
        /// </summary>
        private string GetUrlsUpdate()
        {
            var urlsLibrerias = "";
            try
            {
                // The binding is built in code, so no client configuration file is needed. Quotas
                // are raised to int.MaxValue so a large reply is not rejected, and send and
                // receive allow up to 25 minutes.
                var bind = new BasicHttpBinding
                {
                    Name = "DrateLinBindingServices",
                    OpenTimeout = TimeSpan.FromMinutes(3),
                    CloseTimeout = TimeSpan.FromMinutes(3),
                    SendTimeout = TimeSpan.FromMinutes(25),
                    ReceiveTimeout = TimeSpan.FromMinutes(25),
                    BypassProxyOnLocal = false,
                    HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                    MaxBufferPoolSize = 2147483647,
                    MaxReceivedMessageSize = 2147483647,
                    MaxBufferSize = 2147483647,
                    MessageEncoding = WSMessageEncoding.Text,
                    TextEncoding = Encoding.UTF8,
                    UseDefaultWebProxy = true,
                    AllowCookies = false
                };
                // Extender el alcance de varios atributos de BasicHttpBinding
                bind.ReaderQuotas.MaxStringContentLength = 2147483647;
                bind.ReaderQuotas.MaxArrayLength = 2147483647;
                bind.ReaderQuotas.MaxBytesPerRead = 2147483647;
                bind.ReaderQuotas.MaxDepth = 2147483647;
                bind.ReaderQuotas.MaxNameTableCharCount = 2147483647;
                // Transport mode requires an https endpoint; an http address (a service on this
                // machine) goes without it.
                bind.Security.Mode = UrlServiciosActualizacion.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;

                //Enlazar el servicio, cargar la referencia sync
                var endPoint = new EndpointAddress(UrlServiciosActualizacion);
                var svc = new DefaultSoapClient(bind, endPoint);

                // The distribution code selects which libraries the service returns.
                urlsLibrerias = svc.GetUrlsUpdate(_versionDistribucion);
            }
            catch (Exception)
            {
                //No se manda loggear porq,ue siempre mandaria errores en raiz y asi
            }

            return urlsLibrerias;
        }

        /// <summary>
        /// Same binding and endpoint as GetUrlsUpdate, but the call takes no distribution code;
        /// failures likewise yield an empty string.
        /// </summary>
        private string GetUrlsRc()
        {
            var dllsConnMysqlDratelin = "";
            try
            {
                var bind = new BasicHttpBinding
                {
                    Name = "DrateLinBindingServices",
                    OpenTimeout = TimeSpan.FromMinutes(3),
                    CloseTimeout = TimeSpan.FromMinutes(3),
                    SendTimeout = TimeSpan.FromMinutes(25),
                    ReceiveTimeout = TimeSpan.FromMinutes(25),
                    BypassProxyOnLocal = false,
                    HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                    MaxBufferPoolSize = 2147483647,
                    MaxReceivedMessageSize = 2147483647,
                    MaxBufferSize = 2147483647,
                    MessageEncoding = WSMessageEncoding.Text,
                    TextEncoding = Encoding.UTF8,
                    UseDefaultWebProxy = true,
                    AllowCookies = false
                };
                // Extender el alcance de varios atributos de BasicHttpBinding
                bind.ReaderQuotas.MaxStringContentLength = 2147483647;
                bind.ReaderQuotas.MaxArrayLength = 2147483647;
                bind.ReaderQuotas.MaxBytesPerRead = 2147483647;
                bind.ReaderQuotas.MaxDepth = 2147483647;
                bind.ReaderQuotas.MaxNameTableCharCount = 2147483647;
                // The security mode follows the URL scheme, exactly as in GetUrlsUpdate.
                bind.Security.Mode = UrlServiciosActualizacion.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;

                //Enlazar el servicio, cargar la referencia sync
                var endPoint = new EndpointAddress(UrlServiciosActualizacion);
                var svc = new DefaultSoapClient(bind, endPoint);

                dllsConnMysqlDratelin = svc.GetUrlsRc();
            }
            catch (Exception)
            {
                //No se manda loggear porq,ue siempre mandaria errores en raiz y asi
            }

            return dllsConnMysqlDratelin;
        }

        /// <summary>
        /// The counter advances only while a download is busy. After 51 silent ticks it exceeds 50,
        /// and the next tick cancels, so a download stalls for about 52 seconds before
        /// cancellation.
        /// </summary>
        private void timerDescarga_Tick(object sender, EventArgs e)
        {
            if (_client == null || !_client.IsBusy) return;
            if (_segundosDescarga > 50)
            {
                // Cancelling raises DownloadFileCompleted, which moves on to the next file.
                _client.CancelAsync();
                return;
            }
            _segundosDescarga++;
        }

        /// <summary>
        /// For libraries absent from the update folder, looks for them under a sibling installation
        /// of the application and copies them in to avoid downloading. It parses the reply with the
        /// same rules as DoWork and can throw the same key and folder exceptions.
        /// </summary>
        void VerificaDllsInstalacionPasada(string respuestaWebService)
        {
            var listaLibreriasPendientes = new List<ArchivoDescargar>();
            var stringReader = new StringReader(respuestaWebService);
            string str;
            //armar entidad Descargar con propiedades, uri y md5checksum
            while (!string.IsNullOrEmpty(str = stringReader.ReadLine()))
            {
                var array = str.Split(',');
                if (array.Length <= 0) continue;
                var uriLibreria = new ArchivoDescargar
                    { Uri = new Uri(array[0]), Md5Checksum = array[1] };

                if (string.IsNullOrEmpty(ClaveActualizacion))
                    ClaveActualizacion = uriLibreria.GetClaveActualizacion;

                if (string.IsNullOrEmpty(ClaveActualizacion))
                    throw new Exception("No se detecto la clave de la actualización");

                if (!EstaDentroDeRaiz(PathActualizacion))
                    throw new Exception("La clave de la actualización no es válida");

                if (!Directory.Exists(PathActualizacion))
                    Directory.CreateDirectory(PathActualizacion);
                if (!Directory.Exists(PathActualizacion))
                    throw new Exception("No se pudo crear el directorio de actualización");

                if (!EstaDentroDeRaiz(PathActualizacion + uriLibreria.NombreLibreria))
                    continue;

                if (!File.Exists(PathActualizacion + uriLibreria.NombreLibreria))
                {
                    listaLibreriasPendientes.Add(uriLibreria);
                }
            }

            //Intentar buscar dlls ya descargadas por otro src del actualizador
            if (!listaLibreriasPendientes.Any()) return;
            // Candidates are the sibling folders of the application directory, i.e. the subfolders
            // of its parent.
            var directories = Directory.GetDirectories(Directory.GetParent(Application.StartupPath).FullName);
            var pathCarpetaDisponibleEnInstalacion = "";
            // A default DateTime is DateTime.MinValue, so the first qualifying folder always wins
            // the first comparison.
            DateTime fechaModifActual = new DateTime();
            // A folder created at exactly this installation's creation time is treated as the
            // current one and skipped.
            var fechaModifCarpetaActual = Directory.GetCreationTime(Application.StartupPath);
            var directoriosValidos = new List<string>();
            foreach (var directory in directories)
            {
                // The path is lowercased first, so only lowercase fragments can match;
                // "NOIMPLEMENTADO" never matches, so unknown codes find no sibling.
                if (!directory.ToLower().Contains(NombreCarpetaInstalacion)) continue;
                if (Directory.Exists(directory + @"\" + ClaveActualizacion))
                    directoriosValidos.Add(directory);
            }
            foreach (var carpeta in directoriosValidos)
            {
                // Keeps the newest-created candidate. Equal creation times do not replace the one
                // already chosen.
                if (fechaModifActual >= Directory.GetCreationTime(carpeta) ||
                fechaModifCarpetaActual == Directory.GetCreationTime(carpeta)) continue;
                fechaModifActual = Directory.GetCreationTime(carpeta);
                pathCarpetaDisponibleEnInstalacion = carpeta;
            }

            if (string.IsNullOrEmpty(pathCarpetaDisponibleEnInstalacion) ||
                pathCarpetaDisponibleEnInstalacion.Equals(Application.StartupPath)) return;
            var dlls = Directory.GetFiles(pathCarpetaDisponibleEnInstalacion + @"\" + ClaveActualizacion);
            foreach (var archivoDescargar in listaLibreriasPendientes)
            {
                if (!File.Exists(PathActualizacion + archivoDescargar.NombreLibreria))
                {
                    // Matches by substring of the full path and takes the first hit, so a name
                    // contained in another file's name can select that other file.
                    var dllEncontrada = dlls.FirstOrDefault(x => x.Contains(archivoDescargar.NombreLibreria));
                    if (!string.IsNullOrEmpty(dllEncontrada) && File.Exists(dllEncontrada))
                        File.Copy(dllEncontrada, PathActualizacion + archivoDescargar.NombreLibreria);
                }
            }
        }

        /// <summary>
        /// True only when the resolved path lies strictly below the root, case-insensitively. With
        /// root "C:\App\", "C:\App\..\Other\x.dll" resolves to "C:\Other\x.dll" and fails, and the
        /// root itself fails because its length is not greater. An empty PathRaiz means the current
        /// directory.
        /// </summary>
        private bool EstaDentroDeRaiz(string ruta)
        {
            var raiz = Path.GetFullPath(string.IsNullOrEmpty(PathRaiz) ? "." : PathRaiz);
            // The trailing separator stops a neighbour such as "C:\AppOld" from passing as inside
            // "C:\App".
            if (!raiz.EndsWith(Path.DirectorySeparatorChar.ToString()))
                raiz += Path.DirectorySeparatorChar;
            var rutaCompleta = Path.GetFullPath(ruta);
            return rutaCompleta.Length > raiz.Length &&
                   rutaCompleta.StartsWith(raiz, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs for every close path: the button, the last completed download and
        /// RunWorkerCompleted. It stops the background work, re-verifies each queued download in
        /// PathActualizacion, and copies that folder into the root only if all of them match.
        /// </summary>
        private void FSincronizador_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_client != null)
                {
                    _client.CancelAsync();
                    _client.Dispose();
                }
                if (workerDescargar.IsBusy)
                {
                    workerDescargar.CancelAsync();
                }
                //Dar timeout de 30 segundos para esperar que aborte
                for (int i = 0; (_client != null && _client.IsBusy) && i < 31; i++)
                {
                    // This runs on the UI thread, so closing can block the window for up to 31
                    // seconds in each of the two waits; each wait ends as soon as the client or
                    // worker is idle.
                    Thread.Sleep(1000);
                }
                //Dar timeout de 30 segundos para esperar que aborte
                for (int i = 0; (workerDescargar.IsBusy) && i < 31; i++)
                {
                    Thread.Sleep(1000);
                }
                MensajeResultado = string.Empty;
                // Only a failed copy to the root or an error while closing sets this to false. Missing or mismatched
                // downloads are reported in MensajeResultado and block the copy, but leave this
                // true.
                LibreriasConsistentes = true;
                var libreriasValidas = true;
                // Only queued files are verified; with an empty or null queue, the copy below runs
                // unconditionally.
                if (_listaUriDescargarFiltrada != null && _listaUriDescargarFiltrada.Any())
                {
                    foreach (ArchivoDescargar archivoDescargar in _listaUriDescargarFiltrada)
                    {
                        if (!File.Exists(PathActualizacion + archivoDescargar.NombreLibreria))
                        {
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + archivoDescargar.NombreLibreria + "] no existe, se marca para restauración forzada.");
                            MensajeResultado += "Archivo de libreria [" + archivoDescargar.NombreLibreria + "] no encontrado (Requerido)." + Environment.NewLine;
                            libreriasValidas = false;
                        }
                        else
                        {
                            //Verificar que el md5 de la descarga coincida con el dado
                            string md5File = GetMd5HashFromFile(PathActualizacion + archivoDescargar.NombreLibreria);
                            // The checksum is compared ordinally, like the checks in DoWork, so
                            // only an uppercase checksum can pass.
                            if (!md5File.Equals(archivoDescargar.Md5Checksum))
                            {
                                libreriasValidas = false;
                                _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + archivoDescargar.NombreLibreria + "] no coincide md5[" + md5File +"] del archivo escargado no coincide con el md5[" + archivoDescargar.Md5Checksum + "] proporcionado, se marca para restauración forzada.");
                                MensajeResultado += "Archivo de libreria [" + archivoDescargar.NombreLibreria + "] es una version anterior (Actualización)." + Environment.NewLine;
                            }
                        }
                    }
                }

                //Copiar archivos a directorio root
                if (libreriasValidas)
                {
                    // With no key, PathActualizacion equals PathRaiz, so each file is compared
                    // with itself and the loop breaks at once. A preset key whose folder is
                    // missing makes GetFiles throw, which ends in the catch below.
                    string[] archivosActualizacion = Directory.GetFiles(PathActualizacion);
                    foreach (var archivo in archivosActualizacion)
                    {
                        int intentos = 0;
                        // Each file loops until the root copy exists with a matching hash: copy if
                        // absent, otherwise compare hashes and, on a mismatch, delete and go round
                        // again to copy.
                        for (;;)
                        {
                            //Verificar si existe el archivo
                            if (!File.Exists(PathRaiz + Path.GetFileName(archivo)))
                            {
                                //Copy files to the raiz
                                File.Copy(archivo, PathRaiz + Path.GetFileName(archivo));
                                if (!File.Exists(PathRaiz + Path.GetFileName(archivo)))
                                {
                                    if (intentos > 3)
                                    {
                                        _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + Path.GetFileName(archivo) + "] supero los intentos de copiar al directorio raiz.");
                                        LibreriasConsistentes = false;
                                        break;
                                    }
                                    continue;
                                }
                                _bitacora.EscribeBitacora(TipoMensaje.Info, "Libreria [" + Path.GetFileName(archivo) + "] copiada correctamente.");
                                break;
                            }
                            //Si el archivo existe, se verifica que ambos md5 coincidan
                            var md5ArchivoActualizacion = GetMd5HashFromFile(archivo);
                            var md5ArchivoDestino = GetMd5HashFromFile(PathRaiz + Path.GetFileName(archivo));
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Eliminando archivo [" + PathRaiz + Path.GetFileName(archivo) + "] .");
                            // Identical hashes mean the root already holds this version, so the
                            // file is left untouched.
                            if (md5ArchivoActualizacion.Equals(md5ArchivoDestino)) break;
                            File.Delete(PathRaiz + Path.GetFileName(archivo));
                            _bitacora.EscribeBitacora(TipoMensaje.Info, "Archivo [" + PathRaiz + Path.GetFileName(archivo) + "] eliminado correctamente.");
                            intentos++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during verification or copying marks the libraries inconsistent.
                LibreriasConsistentes = false;
                _bitacora.EscribeBitacora(TipoMensaje.Error,
                    "Error al cerrar el sincronizador. Detalles: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The close label swaps its image on hover and restores it on leave.
        /// </summary>
        private void btnCerrar_MouseHover(object sender, EventArgs e)
        {
            btnCerrar.Image = Properties.Resources.cerrar_hover;
        }

        private void btnCerrar_MouseLeave(object sender, EventArgs e)
        {
            btnCerrar.Image = Properties.Resources.cerrar;
        }

        /// <summary>
        /// Closing runs FSincronizador_FormClosing, which cancels work in progress and still
        /// validates and copies whatever was downloaded.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
