/*
 * Attaches extra complement objects to a CFDI 3.3 Comprobante. For each object in the list,
 * AgregaComplementos builds a namespace set with the xsi prefix plus the prefix and schemaLocation
 * entry for that complement's type. It then passes the invoice, that set and the typed object to
 * AgregaComplemento. Seven types are recognized: parcialesconstruccion, INE, LeyendasFiscales,
 * Nomina 1.2, Pagos, ImpuestosLocales and Donatarias; any other object is skipped without error.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LandaNia.Cfdi.v33;
using LandaNia;

namespace pymeClient.Utils
{
    /// <summary>
    /// Serializador de comprobantes CFDI 3.3 que permite integrar complementos.
    /// </summary>
    public class SofiSerializer33 : Cfdi33Serializer
    {
        /// <summary>
        /// Permite integrar uno o varios complementos al comprobante
        /// </summary>
        /// <param name="factura">Factura del cliente a la que se agregaran los cmplementos</param>
        /// <param name="complementos">lista de complementos a integrar, ejemplo las INE o Pagos 1.0</param>
        public static void AgregaComplementos(
            Comprobante factura,
            List<object> complementos
           )
        {
            // A null list leaves the invoice unchanged, and an empty list does the same.
            if (complementos != null)
            {
                foreach (var complemento in complementos)
                {
                    // A new set is built per complement, so the prefixes added for one complement
                    // do not carry over into the next complement's serialization.
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // Every complement's set starts with the xsi prefix, whatever its type.
                    namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                    // The checks are separate ifs, not else-ifs, and each tests a distinct type.
                    // Once the is-test passes, the as-cast that follows cannot give null.
                    if (complemento is LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion)
                    {
                        var tmp = complemento as LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion;
                        namespaces.Add("servicioparcial", "http://www.sat.gob.mx/servicioparcialconstruccion");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/servicioparcialconstruccion http://www.sat.gob.mx/sitio_internet/cfd/servicioparcialconstruccion/servicioparcialconstruccion.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    if (complemento is LandaNia.Complementos.Ine.v11.INE)
                    {
                        var tmp = complemento as LandaNia.Complementos.Ine.v11.INE;
                        namespaces.Add("ine", "http://www.sat.gob.mx/ine");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/ine http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    if (complemento is LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales)
                    {
                        var tmp = complemento as LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales;
                        namespaces.Add("leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/leyendasFiscales http://www.sat.gob.mx/sitio_internet/cfd/leyendasFiscales/leyendasFisc.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    // Nómina 1.2 comes from Schemas.CFDI.Version12, not from the LandaNia
                    // complements.
                    if (complemento is Schemas.CFDI.Version12.Nomina)
                    {
                        var tmp = complemento as Schemas.CFDI.Version12.Nomina;
                        namespaces.Add("nomina12", "http://www.sat.gob.mx/nomina12");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    // Supporting another complement type takes one more block like these, with its
                    // own prefix and schemaLocation entry; without it, that object is dropped
                    // silently.
                    if (complemento is LandaNia.Complementos.Pagos.v10.Pagos)
                    {
                        var tmp = complemento as LandaNia.Complementos.Pagos.v10.Pagos;
                        namespaces.Add("pago10", "http://www.sat.gob.mx/Pagos");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/Pagos http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    if (complemento is LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales)
                    {
                        var tmp = complemento as LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales;
                        namespaces.Add("implocal", "http://www.sat.gob.mx/implocal");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                    // Donatarias is the last recognized type; an object matching none of the
                    // blocks adds nothing to the invoice.
                    if (complemento is LandaNia.Complementos.Donatarias.v11.Donatarias)
                    {
                        var tmp = complemento as LandaNia.Complementos.Donatarias.v11.Donatarias;
                        namespaces.Add("donat", "http://www.sat.gob.mx/donat");
                        namespaces.Add("schemaLocation", "http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                        AgregaComplemento(factura, namespaces, tmp);
                    }
                }
            }
        }
    }
}
