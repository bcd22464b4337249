using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LandaNia.Utils
{
    /// <summary>
    /// Utilerías de lectura de XML de los comprobantes.
    /// </summary>
    public static class XmlUtil
    {
        /// <summary>
        /// Deserializa el elemento al tipo indicado. Devuelve null si el elemento no corresponde
        /// al tipo o no se puede leer, para que los lectores de complementos prueben varios tipos.
        /// </summary>
        public static object DeserializeXmlElement(XmlElement element, Type type)
        {
            if (element == null) return null;
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(element.OuterXml)))
                    return new XmlSerializer(type).Deserialize(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Valor del atributo en el primer elemento con ese nombre (con prefijo si lo lleva, por
        /// ejemplo "cfdi:Comprobante"). Devuelve null si el XML no se puede leer o no tiene el
        /// elemento, y vacío si el elemento no tiene el atributo.
        /// </summary>
        public static string GetXmlValueFromTagAtribute(string tag, string attribute, byte[] xml)
        {
            try
            {
                var document = new XmlDocument { XmlResolver = null };
                using (var stream = new MemoryStream(xml))
                    document.Load(stream);
                var element = document.GetElementsByTagName(tag)[0] as XmlElement;
                return element?.GetAttribute(attribute);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
