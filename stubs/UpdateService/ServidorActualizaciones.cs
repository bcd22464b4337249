// Stand-in for the library-update service (Default.asmx) that FSincronizador asks, over SOAP 1.1, for the
// files to update, and for the web folder those files are downloaded from. It is not the real service:
// it lists the files of a local folder with their real MD5s and serves them by HTTP on 127.0.0.1.
//   GetUrlsUpdate(keyDistribution) -> the files of <carpeta>/<keyDistribution>/
//   GetUrlsRc()                    -> the files of <carpeta>/rc/
// Each answer has one line "url,MD5" per file (MD5 in uppercase hex); GET /descargas/<ruta> serves
// <carpeta>/<ruta> (a folder gives its file names).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace UpdateService
{
    public class ServidorActualizaciones : IDisposable
    {
        // Namespace and actions of the contract pymeClient.ZalnoZa.DefaultSoap.
        private const string NamespaceServicio = "http://tempuri.org/";
        private const string NamespaceSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly string _carpeta;
        private readonly string _urlBase;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorActualizaciones(string carpeta, int puerto)
        {
            _carpeta = Path.GetFullPath(carpeta);
            _urlBase = "http://127.0.0.1:" + puerto + "/";
            _listener.Prefixes.Add(_urlBase);
        }

        public string UrlServicio { get { return _urlBase + "Default.asmx"; } }

        public string UrlDescargas { get { return _urlBase + "descargas/"; } }

        public void Iniciar()
        {
            _listener.Start();
            _listener.BeginGetContext(Recibir, null);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Recibir(IAsyncResult resultado)
        {
            HttpListenerContext contexto;
            try
            {
                contexto = _listener.EndGetContext(resultado);
                _listener.BeginGetContext(Recibir, null);
            }
            catch (Exception)
            {
                return; // the listener was closed
            }
            try
            {
                // Any method other than POST is handled as a download, so a GET on Default.asmx
                // gives 404 here. An ASP.NET .asmx service answers that GET with its generated
                // help page.
                if (contexto.Request.HttpMethod == "POST")
                    AtenderSoap(contexto);
                else
                    AtenderDescarga(contexto);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                contexto.Response.StatusCode = 500;
            }
            contexto.Response.Close();
        }

        private void AtenderSoap(HttpListenerContext contexto)
        {
            var peticion = new XmlDocument();
            peticion.Load(contexto.Request.InputStream);
            var nsm = new XmlNamespaceManager(peticion.NameTable);
            nsm.AddNamespace("soap", NamespaceSoap);
            nsm.AddNamespace("s", NamespaceServicio);
            // The operation is taken only from the first element inside Body, and the SOAPAction
            // header is never read. An ASP.NET .asmx service routes SOAP 1.1 requests by that
            // header by default.
            var operacion = peticion.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm) as XmlElement;
            string resultado;
            if (operacion != null && operacion.LocalName == "GetUrlsUpdate" && operacion.NamespaceURI == NamespaceServicio)
                resultado = Lineas(int.Parse(operacion.SelectSingleNode("s:keyDistribution", nsm).InnerText).ToString());
            else if (operacion != null && operacion.LocalName == "GetUrlsRc" && operacion.NamespaceURI == NamespaceServicio)
                resultado = Lineas("rc");
            else
            {
                Responder(contexto, 500, "Fault", "faultstring", "Operación no soportada por el servicio de actualizaciones");
                return;
            }
            Responder(contexto, 200, operacion.LocalName + "Response", operacion.LocalName + "Result", resultado);
        }

        private void Responder(HttpListenerContext contexto, int estado, string elemento, string hijo, string texto)
        {
            var fault = elemento == "Fault";
            var salida = new MemoryStream();
            using (var xml = XmlWriter.Create(salida, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                xml.WriteStartElement("soap", "Envelope", NamespaceSoap);
                xml.WriteStartElement("soap", "Body", NamespaceSoap);
                if (fault)
                {
                    xml.WriteStartElement("soap", elemento, NamespaceSoap);
                    xml.WriteElementString("faultcode", "soap:Server");
                    xml.WriteElementString(hijo, texto);
                }
                else
                {
                    xml.WriteStartElement(elemento, NamespaceServicio);
                    xml.WriteElementString(hijo, NamespaceServicio, texto);
                }
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.OutputStream.Write(salida.ToArray(), 0, (int)salida.Length);
        }

        /// <summary>
        /// One "url,MD5" line per file of the subfolder, without a final line break: the client joins two
        /// answers with a line break and stops reading at the first empty line.
        /// </summary>
        private string Lineas(string subcarpeta)
        {
            var carpeta = Path.Combine(_carpeta, subcarpeta);
            if (!Directory.Exists(carpeta)) return string.Empty;
            return string.Join("\r\n", Directory.GetFiles(carpeta).OrderBy(x => x, StringComparer.Ordinal)
                .Select(x => UrlDescargas + subcarpeta + "/" + Uri.EscapeDataString(Path.GetFileName(x)) + "," + Md5(x)));
        }

        private static string Md5(string archivo)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(archivo))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
        }

        private void AtenderDescarga(HttpListenerContext contexto)
        {
            var ruta = contexto.Request.Url.AbsolutePath;
            var relativa = ruta.StartsWith("/descargas") ? Uri.UnescapeDataString(ruta.Substring("/descargas".Length)).TrimStart('/') : null;
            var completa = relativa == null ? null : Path.GetFullPath(Path.Combine(_carpeta, relativa));
            byte[] contenido = null;
            if (completa != null && (completa + Path.DirectorySeparatorChar).StartsWith(_carpeta + Path.DirectorySeparatorChar))
            {
                if (File.Exists(completa))
                    contenido = File.ReadAllBytes(completa);
                else if (Directory.Exists(completa))
                    contenido = Encoding.UTF8.GetBytes(string.Join("\n", Directory.GetFileSystemEntries(completa).Select(Path.GetFileName)));
            }
            if (contenido == null)
            {
                contexto.Response.StatusCode = 404;
                return;
            }
            contexto.Response.ContentType = "application/octet-stream";
            contexto.Response.ContentLength64 = contenido.Length;
            contexto.Response.OutputStream.Write(contenido, 0, contenido.Length);
        }
    }
}
