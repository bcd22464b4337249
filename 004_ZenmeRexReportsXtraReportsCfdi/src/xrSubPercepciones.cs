using LandaNia.Complementos.Nomina.v12;
using LandaNia.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Percepciones del complemento de nómina 1.2: clave, concepto, importe gravado y exento de
    /// cada una, con los totales al pie. Un ancho mayor que cero ensancha el sub-reporte (los
    /// formatos le dan todo el ancho de la hoja cuando no hay deducciones).
    /// </summary>
    public class xrSubPercepciones : xrSubTabla
    {
        public xrSubPercepciones()
            : base("PERCEPCIONES", new[] { "CLAVE", "CONCEPTO", "GRAVADO", "EXENTO" }, new[] { 0.6D, 2D, 0.9D, 0.9D })
        {
        }

        public xrSubPercepciones(CfdiDescriptor cfdi, int ancho, int numDecimales, string colorFondoTitulo, string colorLetraTitulo)
            : this()
        {
            if (ancho > 0)
                AjusteReporte.Ancho(this, ancho);
            ColoresTitulo(colorFondoTitulo, colorLetraTitulo);
            string formato = "{0:c" + numDecimales + "}";
            Enlaza(0, "Clave");
            Enlaza(1, "Concepto");
            Enlaza(2, "ImporteGravado", formato);
            Enlaza(3, "ImporteExento", formato);
            NominaPercepciones percepciones = cfdi != null && cfdi.Nomina12 != null ? cfdi.Nomina12.Percepciones : null;
            if (percepciones != null)
            {
                DataSource = percepciones.Percepcion;
                Totales("TOTAL", "", string.Format(formato, percepciones.TotalGravado), string.Format(formato, percepciones.TotalExento));
            }
        }
    }

    /// <summary>
    /// Deducciones del complemento de nómina 1.2: clave, concepto e importe de cada una; al pie,
    /// otras deducciones, impuestos retenidos y su suma.
    /// </summary>
    public class xrSubDeducciones : xrSubTabla
    {
        public xrSubDeducciones()
            : base("DEDUCCIONES", new[] { "CLAVE", "CONCEPTO", "IMPORTE" }, new[] { 0.6D, 2.5D, 0.9D })
        {
        }

        public xrSubDeducciones(CfdiDescriptor cfdi, string colorFondoTitulo, string colorLetraTitulo, int numDecimales)
            : this()
        {
            ColoresTitulo(colorFondoTitulo, colorLetraTitulo);
            string formato = "{0:c" + numDecimales + "}";
            Enlaza(0, "Clave");
            Enlaza(1, "Concepto");
            Enlaza(2, "Importe", formato);
            NominaDeducciones deducciones = cfdi != null && cfdi.Nomina12 != null ? cfdi.Nomina12.Deducciones : null;
            if (deducciones != null)
            {
                DataSource = deducciones.Deduccion;
                Totales("TOTAL", "Otras deducciones " + string.Format(formato, deducciones.TotalOtrasDeducciones) +
                    ", impuestos retenidos " + string.Format(formato, deducciones.TotalImpuestosRetenidos),
                    string.Format(formato, deducciones.TotalOtrasDeducciones + deducciones.TotalImpuestosRetenidos));
            }
        }
    }

    /// <summary>Impuestos del comprobante en el formato completo 3.3: los mismos de xrSubImpuestosv2.</summary>
    public class xrSubImpuestos : xrSubImpuestosv2
    {
        public xrSubImpuestos()
        {
        }

        public xrSubImpuestos(CfdiDescriptor cfdi, string colorFondoTitulo, string colorLetraTitulo)
            : base(cfdi, colorFondoTitulo, colorLetraTitulo)
        {
        }
    }
}
