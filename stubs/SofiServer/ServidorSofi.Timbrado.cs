// Stand-in for the stamping service (PAC): stamps a CFDI with a TimbreFiscalDigital sealed with a key
// that the stand-in makes at start, keeps what it stamped, cancels, validates and finds it again.
// Answers carry SAT's published codes (301 XML mal formado, 201/202/203/205 for cancellation...).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace SofiServer
{
    public partial class ServidorSofi
    {
        #region CONSTANTES
        private const string NsCfdi = "http://www.sat.gob.mx/cfd/3";
        private const string NsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string NsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// RFC of the stand-in as certification provider (SAT's generic RFC).
        /// </summary>
        public const string RfcProvCertif = "AAA010101AAA";
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// SelloSAT is signed with this key, which is made anew at each start, so a stamp can be
        /// checked only against LlavePublicaSat of the same run and never against the certificates
        /// that SAT publishes.
        /// </summary>
        private readonly RSA _llaveSat = new RSACryptoServiceProvider(2048);
        private readonly ConcurrentDictionary<string, CfdiTimbrado> _timbrados = new ConcurrentDictionary<string, CfdiTimbrado>();

        /// <summary>
        /// Number of the stand-in's stamping certificate, 20 digits as SAT's, made at start.
        /// </summary>
        public string NoCertificadoSat { get; } = "0000100000" + new Random().Next().ToString("D10");

        /// <summary>
        /// Public half of the key that signs SelloSAT.
        /// </summary>
        public RSAParameters LlavePublicaSat => _llaveSat.ExportParameters(false);

        private class CfdiTimbrado
        {
            public string UuidCliente;
            public string RfcEmisor;
            public string RfcReceptor;
            public decimal Total;
            public string Sello;
            public byte[] Xml;
            public bool Cancelado;
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Adds to the posted CFDI (base64 XML) a TimbreFiscalDigital: 1.1 for CFDI 3.3 (SelloSAT RSA-SHA256
        /// over ||1.1|UUID|FechaTimbrado|RfcProvCertif|SelloCFD|NoCertificadoSAT||), 1.0 for CFDI 3.2
        /// (RSA-SHA1 over ||1.0|UUID|FechaTimbrado|selloCFD|noCertificadoSAT||).
        /// </summary>
        private void Timbrar(HttpListenerContext contexto, JObject peticion)
        {
            var cfdi = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                cfdi.Load(new MemoryStream(Convert.FromBase64String((string)peticion["CfdiBase64"] ?? string.Empty)));
            }
            catch (Exception)
            {
                Error(contexto, HttpStatusCode.BadRequest, "301=XML mal formado");
                return;
            }
            var comprobante = cfdi.DocumentElement;
            var v33 = comprobante.GetAttribute("Version") == "3.3";
            // Only the root element's name, namespace and version are checked here. A PAC also
            // validates the whole CFDI against SAT's schemas before stamping it.
            if (comprobante.LocalName != "Comprobante" || comprobante.NamespaceURI != NsCfdi
                || (!v33 && comprobante.GetAttribute("version") != "3.2"))
            {
                Error(contexto, HttpStatusCode.BadRequest, "301=XML mal formado");
                return;
            }
            var sello = comprobante.GetAttribute(v33 ? "Sello" : "sello");
            // Here the seal only has to be present, so any non-empty Sello gets stamped. A PAC
            // also verifies Sello against the issuer's certificate and the CFDI's original string,
            // and answers 302 when it does not match.
            if (string.IsNullOrEmpty(sello))
            {
                Error(contexto, HttpStatusCode.BadRequest, "302=Sello mal formado o inválido");
                return;
            }
            if (cfdi.GetElementsByTagName("TimbreFiscalDigital", NsTfd).Count > 0)
            {
                Error(contexto, HttpStatusCode.BadRequest, "307=El CFDI contiene un timbre previo");
                return;
            }

            var uuid = Guid.NewGuid().ToString().ToUpperInvariant();
            var atributos = v33
                ? new[] { "Version", "1.1", "UUID", uuid, "FechaTimbrado", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "RfcProvCertif", RfcProvCertif, "SelloCFD", sello, "NoCertificadoSAT", NoCertificadoSat }
                : new[] { "version", "1.0", "UUID", uuid, "FechaTimbrado", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "selloCFD", sello, "noCertificadoSAT", NoCertificadoSat };
            var tfd = cfdi.CreateElement("tfd", "TimbreFiscalDigital", NsTfd);
            tfd.Attributes.Append(cfdi.CreateAttribute("xsi", "schemaLocation", NsXsi)).Value = NsTfd + (v33
                ? " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd"
                : " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigital.xsd");
            var valores = new StringBuilder("|");
            for (var i = 0; i < atributos.Length; i += 2)
            {
                tfd.SetAttribute(atributos[i], atributos[i + 1]);
                valores.Append('|').Append(atributos[i + 1]);
            }
            var cadenaOriginal = valores.Append("||").ToString();
            tfd.SetAttribute(v33 ? "SelloSAT" : "selloSAT", Convert.ToBase64String(_llaveSat.SignData(Encoding.UTF8.GetBytes(cadenaOriginal),
                v33 ? HashAlgorithmName.SHA256 : HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1)));

            var hijos = comprobante.ChildNodes.OfType<XmlElement>().Where(e => e.NamespaceURI == NsCfdi).ToList();
            var complemento = hijos.FirstOrDefault(e => e.LocalName == "Complemento");
            if (complemento == null)
                complemento = (XmlElement)comprobante.InsertBefore(cfdi.CreateElement(comprobante.Prefix, "Complemento", NsCfdi),
                    hijos.FirstOrDefault(e => e.LocalName == "Addenda"));
            complemento.AppendChild(tfd);

            var timbrado = new MemoryStream();
            using (var escritor = XmlWriter.Create(timbrado, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                cfdi.Save(escritor);
            var isTest = (bool?)peticion["IsTest"] ?? false;
            var uuidCliente = (string)peticion["UuidCliente"] ?? string.Empty;
            _timbrados[uuid] = new CfdiTimbrado
            {
                UuidCliente = uuidCliente,
                RfcEmisor = Atributo(comprobante, "Emisor", v33 ? "Rfc" : "rfc"),
                RfcReceptor = Atributo(comprobante, "Receptor", v33 ? "Rfc" : "rfc"),
                Total = decimal.Parse(comprobante.GetAttribute(v33 ? "Total" : "total"), CultureInfo.InvariantCulture),
                Sello = sello,
                Xml = timbrado.ToArray()
            };
            if (!isTest)
                _timbresUsados.AddOrUpdate(uuidCliente, 1, (cliente, usados) => usados + 1);
            Responder(contexto, HttpStatusCode.OK,
                new { CfdiBase64 = Convert.ToBase64String(timbrado.ToArray()), IsTest = isTest, ResponseDate = DateTime.Now });
        }

        /// <summary>
        /// Estatus as SAT answers a cancellation: 201 cancelled, 202 already cancelled, 203 the UUID is
        /// not the issuer's, 205 unknown UUID. The acknowledgement names the UUID; it goes base64, as the
        /// program keeps it and its layouts read it.
        /// </summary>
        private void Cancelar(HttpListenerContext contexto, JObject peticion)
        {
            var uuid = ((string)peticion["UuidCfdi"] ?? string.Empty).ToUpperInvariant();
            var rfcEmisor = (string)peticion["RfcEmisor"];
            CfdiTimbrado cfdi;
            int estatus;
            string acuse = null;
            if (!_timbrados.TryGetValue(uuid, out cfdi))
                estatus = 205;
            else if (!string.Equals(cfdi.RfcEmisor, rfcEmisor, StringComparison.OrdinalIgnoreCase))
                estatus = 203;
            else
            {
                lock (cfdi)
                {
                    estatus = cfdi.Cancelado ? 202 : 201;
                    cfdi.Cancelado = true;
                }
                // The acknowledgement is a bare Acuse element with no signature, whereas SAT's
                // cancellation acknowledgement carries SAT's XML signature.
                acuse = Convert.ToBase64String(Encoding.UTF8.GetBytes(new XElement("Acuse", new XAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                    new XAttribute("RfcEmisor", rfcEmisor),
                    new XElement("Folios", new XElement("UUID", uuid), new XElement("EstatusUUID", estatus))).ToString()));
            }
            Responder(contexto, HttpStatusCode.OK, new { Estatus = estatus, AcuseCancelacion = acuse });
        }

        /// <summary>
        /// Estado as SAT's query answers it: "Vigente" or "Cancelado" when UUID, RFCs and total match a
        /// stamped CFDI, "No Encontrado" otherwise.
        /// </summary>
        private void Validar(HttpListenerContext contexto, JObject peticion)
        {
            CfdiTimbrado cfdi;
            var encontrado = _timbrados.TryGetValue(((string)peticion["UuidCfdi"] ?? string.Empty).ToUpperInvariant(), out cfdi)
                             && string.Equals(cfdi.RfcEmisor, (string)peticion["RfcEmisor"], StringComparison.OrdinalIgnoreCase)
                             && string.Equals(cfdi.RfcReceptor, (string)peticion["RfcReceptor"], StringComparison.OrdinalIgnoreCase)
                             && cfdi.Total == ((decimal?)peticion["Total"] ?? -1);
            Responder(contexto, HttpStatusCode.OK, new { Estado = !encontrado ? "No Encontrado" : cfdi.Cancelado ? "Cancelado" : "Vigente" });
        }

        /// <summary>
        /// The stamped CFDI of the client whose invoice seal (Sello) is the one posted.
        /// </summary>
        private void CfdiBySello(HttpListenerContext contexto, JObject peticion)
        {
            var cfdi = _timbrados.Values.FirstOrDefault(c => c.Sello == (string)peticion["Sello"] && c.UuidCliente == (string)peticion["UuidCliente"]);
            if (cfdi == null)
                Error(contexto, HttpStatusCode.NotFound, "No se encontró un cfdi timbrado con el sello indicado.");
            else
                Responder(contexto, HttpStatusCode.OK, new { CfdiBase64 = Convert.ToBase64String(cfdi.Xml), IsTest = false, ResponseDate = DateTime.Now });
        }

        private static string Atributo(XmlElement comprobante, string elemento, string atributo)
        {
            return (comprobante[elemento, NsCfdi]?.GetAttribute(atributo)) ?? string.Empty;
        }
        #endregion
    }
}
