// Stand-in for the stamping service (PAC) "SofiAPI" and its licence (CODE-ID) service: a small HTTP
// server on 127.0.0.1 that answers the requests of DrateLin.SofiCOnecta.Rest (006) and of
// pymeClient.Brokers.Rest (005). Errors are JSON {"error":"codigo=mensaje"}, the shape that
// RestService.GetResponse maps to ExceptionSofiApi. The licence endpoints refuse every request.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SofiServer
{
    public partial class ServidorSofi : IDisposable
    {
        #region CONSTANTES
        /// <summary>
        /// Text by which the program (Bienvenida2) recognises an account that may not use the service.
        /// </summary>
        private const string CuentaNoHabilitada = "1110=La cuenta Code no está habilitado para usar este servicio.";
        private const int VigenciaTokenSegundos = 3600;
        #endregion

        #region PROPIEDADES
        private readonly HttpListener _escucha = new HttpListener();
        private readonly string _codeId;
        private readonly string _passwordCodeId;
        private readonly ConcurrentDictionary<string, DateTime> _tokens = new ConcurrentDictionary<string, DateTime>();
        private readonly ConcurrentDictionary<string, int> _timbresUsados = new ConcurrentDictionary<string, int>();

        public string Url { get; }

        /// <summary>
        /// Folder where the mail endpoint writes each mail, with its attachments, as an .eml file.
        /// </summary>
        public string CarpetaCorreo { get; set; } = Path.Combine(Path.GetTempPath(), "SofiServer-correo");

        public int TimbresPorCliente { get; set; } = 100;
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// The stamping account (codeId, passwordCodeId) is the only one that the token endpoint grants.
        /// </summary>
        public ServidorSofi(int puerto, string codeId, string passwordCodeId)
        {
            Url = string.Format("http://127.0.0.1:{0}/", puerto);
            _codeId = codeId;
            _passwordCodeId = passwordCodeId;
            _escucha.Prefixes.Add(Url);
        }
        #endregion

        #region METODOS
        public void Iniciar()
        {
            _escucha.Start();
            new Thread(Escuchar) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _escucha.Close();
        }

        private void Escuchar()
        {
            while (_escucha.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = _escucha.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Atender(contexto);
                    }
                    catch (Exception)
                    {
                        // The caller went away before the answer was written.
                        contexto.Response.Abort();
                    }
                });
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            try
            {
                string cuerpo;
                using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    cuerpo = lector.ReadToEnd();
                var ruta = contexto.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();

                if (ruta == "token")
                    Token(contexto, LeerFormulario(cuerpo));
                else if (ruta.StartsWith("api/codeidclientes/") || ruta.StartsWith("api/controlequipos/"))
                    Error(contexto, HttpStatusCode.Forbidden, CuentaNoHabilitada);
                else if (!Autorizado(contexto.Request))
                    Error(contexto, HttpStatusCode.Unauthorized, "La sesión no es válida o ha expirado, vuelva a autenticarse.");
                else if (ruta == "api/rango/obtenertimbresdisponiblesporuuidcliente")
                    Responder(contexto, HttpStatusCode.OK, TimbresDisponibles(contexto.Request.QueryString["uuidCliente"]));
                else
                {
                    var peticion = string.IsNullOrEmpty(cuerpo) ? new JObject() : JObject.Parse(cuerpo);
                    switch (ruta)
                    {
                        case "api/ondemand/timbrar":
                        case "api/cfdi/timbrar":
                            Timbrar(contexto, peticion);
                            break;
                        case "api/ondemand/cancelar":
                        case "api/cfdi/cancelar":
                            Cancelar(contexto, peticion);
                            break;
                        case "api/cfdi/validar":
                            Validar(contexto, peticion);
                            break;
                        case "api/cfdi/cfdibysello":
                            CfdiBySello(contexto, peticion);
                            break;
                        case "api/manager/enviarpdfemail":
                            EnviarCorreo(contexto, peticion);
                            break;
                        default:
                            Error(contexto, HttpStatusCode.NotFound, "No existe el recurso " + contexto.Request.Url.AbsolutePath);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(contexto, HttpStatusCode.InternalServerError, ex.Message);
            }
        }

        /// <summary>
        /// OAuth password grant: grant_type=password, username, password.
        /// </summary>
        // A form body "a=1&b=2". (System.Web's HttpUtility is not used: under Mono it swaps the process's
        // configuration system for the web one, and the host's appSettings read empty afterwards.)
        private static System.Collections.Specialized.NameValueCollection LeerFormulario(string cuerpo)
        {
            var forma = new System.Collections.Specialized.NameValueCollection();
            foreach (var par in cuerpo.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var partes = par.Split(new[] { '=' }, 2);
                forma[Uri.UnescapeDataString(partes[0].Replace('+', ' '))] =
                    partes.Length > 1 ? Uri.UnescapeDataString(partes[1].Replace('+', ' ')) : "";
            }
            return forma;
        }

        private void Token(HttpListenerContext contexto, System.Collections.Specialized.NameValueCollection forma)
        {
            if (forma["grant_type"] != "password" || string.IsNullOrEmpty(_codeId)
                || forma["username"] != _codeId || forma["password"] != _passwordCodeId)
            {
                Responder(contexto, HttpStatusCode.BadRequest,
                    new { error = CuentaNoHabilitada, error_description = CuentaNoHabilitada.Split('=')[1] });
                return;
            }
            var token = Guid.NewGuid().ToString("N");
            _tokens[token] = DateTime.Now.AddSeconds(VigenciaTokenSegundos);
            Responder(contexto, HttpStatusCode.OK,
                new { access_token = token, token_type = "bearer", expires_in = VigenciaTokenSegundos, userName = _codeId });
        }

        private bool Autorizado(HttpListenerRequest peticion)
        {
            var encabezado = peticion.Headers["Authorization"] ?? string.Empty;
            DateTime expira;
            // The scheme is matched case-sensitively, so a header such as "bearer abc" is refused
            // here. HTTP authentication scheme names are case-insensitive, and ASP.NET's bearer
            // handler accepts any casing.
            return encabezado.StartsWith("Bearer ")
                   && _tokens.TryGetValue(encabezado.Substring("Bearer ".Length).Trim(), out expira)
                   && DateTime.Now < expira;
        }

        private int TimbresDisponibles(string uuidCliente)
        {
            int usados;
            _timbresUsados.TryGetValue(uuidCliente ?? string.Empty, out usados);
            return Math.Max(0, TimbresPorCliente - usados);
        }

        /// <summary>
        /// Writes the mail as an .eml file in CarpetaCorreo instead of sending it.
        /// </summary>
        private void EnviarCorreo(HttpListenerContext contexto, JObject peticion)
        {
            using (var mensaje = new MailMessage())
            {
                mensaje.From = new MailAddress((string)peticion["mailRemitente"], (string)peticion["descripcionRemitente"]);
                foreach (var para in peticion["to"]?.Values<string>() ?? Enumerable.Empty<string>())
                    ((bool?)peticion["isCco"] == true ? mensaje.Bcc : mensaje.To).Add(para);
                mensaje.Subject = (string)peticion["subject"];
                mensaje.SubjectEncoding = mensaje.BodyEncoding = new UTF8Encoding(false);
                mensaje.Body = (string)peticion["bodyMail"];
                mensaje.IsBodyHtml = true;
                foreach (var adjunto in peticion["attachments"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
                    mensaje.Attachments.Add(new Attachment(new MemoryStream(Convert.FromBase64String((string)adjunto["Content"] ?? string.Empty)),
                        Path.GetFileName((string)adjunto["FileName"])));
                Directory.CreateDirectory(CarpetaCorreo);
                using (var smtp = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = CarpetaCorreo })
                    smtp.Send(mensaje);
            }
            Responder(contexto, HttpStatusCode.OK, true);
        }

        private static void Error(HttpListenerContext contexto, HttpStatusCode estado, string error)
        {
            Responder(contexto, estado, new { error });
        }

        private static void Responder(HttpListenerContext contexto, HttpStatusCode estado, object respuesta)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
            contexto.Response.StatusCode = (int)estado;
            contexto.Response.ContentType = "application/json; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
        #endregion
    }
}
