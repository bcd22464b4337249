using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace pymeClientPerformance.utilsStandalone
{
    public enum TipoDescargaMasiva
    {
        Recibidos,
        Emitidos
    }

    /// <summary>
    /// Cliente de la descarga masiva de CFDI del SAT: pide los CFDI de un RFC entre dos fechas, emitidos o recibidos,
    /// y el servicio los entrega en un paquete zip con un XML por CFDI. La dirección del servicio es el ajuste
    /// UrlDescargaMasivaSat.
    /// </summary>
    public static class DescargaMasivaSat
    {
        private static string Url
        {
            get { return ConfigurationManager.AppSettings["UrlDescargaMasivaSat"] ?? "https://descarga-masiva.example/"; }
        }

        /// <summary>
        /// Los XML del paquete (nombre del archivo y contenido). Un rechazo del servicio llega como excepción con su
        /// mensaje.
        /// </summary>
        public static List<KeyValuePair<string, byte[]>> Descargar(string rfc, DateTime fechaInicial, DateTime fechaFinal, TipoDescargaMasiva tipo)
        {
            var direccion = string.Format("{0}descarga?rfc={1}&fechaInicial={2:yyyy-MM-dd}&fechaFinal={3:yyyy-MM-dd}&tipo={4}",
                Url, Uri.EscapeDataString(rfc ?? string.Empty), fechaInicial, fechaFinal, tipo.ToString().ToLowerInvariant());
            byte[] paquete;
            try
            {
                using (var cliente = new WebClient())
                    paquete = cliente.DownloadData(direccion);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var lector = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    throw new Exception("El servicio de descarga masiva rechazó la solicitud: " + lector.ReadToEnd(), ex);
            }
            var xmls = new List<KeyValuePair<string, byte[]>>();
            using (var zip = new ZipArchive(new MemoryStream(paquete), ZipArchiveMode.Read))
                foreach (var entrada in zip.Entries)
                    using (var contenido = new MemoryStream())
                    {
                        using (var stream = entrada.Open()) stream.CopyTo(contenido);
                        xmls.Add(new KeyValuePair<string, byte[]>(entrada.Name, contenido.ToArray()));
                    }
            return xmls;
        }
    }
}
