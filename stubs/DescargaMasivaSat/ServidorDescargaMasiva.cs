// Stand-in for the SAT's bulk download of CFDI (descarga masiva) that the window FDownloadCFDI asks through
// pymeClientPerformance.utilsStandalone.DescargaMasivaSat. It is not the SAT's service (no e.firma, no request
// and package steps): it answers from the stamped CFDI XML files of a local folder, on 127.0.0.1.
//   GET /descarga?rfc=R&fechaInicial=yyyy-MM-dd&fechaFinal=yyyy-MM-dd&tipo=emitidos|recibidos
//   -> a zip package with each stamped CFDI (3.2 or 3.3) of the folder whose issuer (emitidos) or receiver
//      (recibidos) is R and whose date falls within the two days; 400 with the reason for a bad request.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace DescargaMasivaSat
{
    public class ServidorDescargaMasiva : IDisposable
    {
        private readonly string _carpeta;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorDescargaMasiva(string carpeta, int puerto)
        {
            _carpeta = Path.GetFullPath(carpeta);
            Url = "http://127.0.0.1:" + puerto + "/";
            _listener.Prefixes.Add(Url);
        }

        public string Url { get; }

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
                Atender(contexto);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                contexto.Response.StatusCode = 500;
            }
            contexto.Response.Close();
        }

        private void Atender(HttpListenerContext contexto)
        {
            var consulta = contexto.Request.QueryString;
            var rfc = consulta["rfc"];
            var tipo = (consulta["tipo"] ?? string.Empty).ToLowerInvariant();
            DateTime inicial, final;
            string error = null;
            if (contexto.Request.Url.AbsolutePath != "/descarga")
                error = "Operación no soportada por el servicio de descarga masiva.";
            else if (string.IsNullOrEmpty(rfc))
                error = "El RFC es requerido.";
            else if (!Fecha(consulta["fechaInicial"], out inicial) || !Fecha(consulta["fechaFinal"], out final))
                error = "Las fechas deben tener la forma yyyy-MM-dd.";
            else if (final < inicial)
                error = "La fecha final es anterior a la fecha inicial.";
            else if (tipo != "emitidos" && tipo != "recibidos")
                error = "El tipo debe ser emitidos o recibidos.";
            else
            {
                var paquete = Paquete(rfc, inicial, final.AddDays(1), tipo == "emitidos" ? "Emisor" : "Receptor");
                contexto.Response.ContentType = "application/zip";
                contexto.Response.ContentLength64 = paquete.Length;
                contexto.Response.OutputStream.Write(paquete, 0, paquete.Length);
                return;
            }
            var texto = Encoding.UTF8.GetBytes(error);
            contexto.Response.StatusCode = 400;
            contexto.Response.ContentType = "text/plain; charset=utf-8";
            contexto.Response.OutputStream.Write(texto, 0, texto.Length);
        }

        private static bool Fecha(string texto, out DateTime fecha)
        {
            return DateTime.TryParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha);
        }

        /// <summary>The zip of the folder's stamped CFDI of the RFC as issuer or receiver, dated from desde until before hasta.</summary>
        private byte[] Paquete(string rfc, DateTime desde, DateTime hasta, string parte)
        {
            var salida = new MemoryStream();
            using (var zip = new ZipArchive(salida, ZipArchiveMode.Create, true))
                foreach (var archivo in Directory.GetFiles(_carpeta).OrderBy(x => x, StringComparer.Ordinal))
                {
                    var cfdi = Cfdi(archivo);
                    if (cfdi == null) continue;
                    var fecha = DateTime.Parse(Atributo(cfdi, "Fecha"), CultureInfo.InvariantCulture);
                    var persona = cfdi.Elements().FirstOrDefault(e => e.Name.LocalName == parte);
                    if (fecha < desde || fecha >= hasta || persona == null || !string.Equals(Atributo(persona, "Rfc"), rfc, StringComparison.OrdinalIgnoreCase))
                        continue;
                    using (var entrada = zip.CreateEntry(Path.GetFileName(archivo)).Open())
                    {
                        var bytes = File.ReadAllBytes(archivo);
                        entrada.Write(bytes, 0, bytes.Length);
                    }
                }
            return salida.ToArray();
        }

        /// <summary>The Comprobante of a stamped CFDI (one with its TimbreFiscalDigital), or null for any other file.</summary>
        private static XElement Cfdi(string archivo)
        {
            try
            {
                var raiz = XDocument.Load(archivo).Root;
                return raiz.Name.LocalName == "Comprobante" && Atributo(raiz, "Fecha") != null
                       && raiz.Descendants().Any(e => e.Name.LocalName == "TimbreFiscalDigital") ? raiz : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>An attribute by name in either case: CFDI 3.2 writes them in lower case ("fecha", "rfc"), 3.3 capitalised.</summary>
        private static string Atributo(XElement elemento, string nombre)
        {
            return elemento.Attributes().FirstOrDefault(a => string.Equals(a.Name.LocalName, nombre, StringComparison.OrdinalIgnoreCase))?.Value;
        }
    }
}
