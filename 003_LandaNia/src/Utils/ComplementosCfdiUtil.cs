using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LandaNia.Utils
{
    /// <summary>
    /// Agrega complementos a un comprobante CFDI 3.2 como elementos XML dentro de cfdi:Complemento.
    /// </summary>
    public static class ComplementosCfdiUtil
    {
        /// <summary>
        /// Agrega el elemento al final de los complementos del comprobante, creando el nodo
        /// Complemento si aún no existe.
        /// </summary>
        public static void AddComplementoXmlElement(Cfdi.v32.Comprobante factura, XmlElement complemento)
        {
            if (factura.Complemento == null)
                factura.Complemento = new Cfdi.v32.ComprobanteComplemento();
            factura.Complemento.Any = (factura.Complemento.Any ?? new XmlElement[0]).Concat(new[] { complemento }).ToArray();
        }

        /// <summary>
        /// Serializa el complemento INE 1.1 con su prefijo y su schemaLocation y lo agrega al comprobante.
        /// </summary>
        public static void AgregaComplementoIne11(Cfdi.v32.Comprobante factura, Complementos.Ine.v11.INE complementoIne)
        {
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("ine", "http://www.sat.gob.mx/ine");

            XmlDocument xIne = new XmlDocument();
            using (MemoryStream cMs = new MemoryStream())
            {
                XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
                new XmlSerializer(typeof(Complementos.Ine.v11.INE)).Serialize(cTw, complementoIne, cNs);
                cMs.Seek(0, SeekOrigin.Begin);
                xIne.Load(cMs);
            }

            XmlAttribute schemaLocation = xIne.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            schemaLocation.Value = "http://www.sat.gob.mx/ine http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd";
            xIne.DocumentElement.Attributes.Append(schemaLocation);

            AddComplementoXmlElement(factura, xIne.DocumentElement);
        }
    }
}
