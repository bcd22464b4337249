/*
 * Checks Numalet's amount in words with the options the layouts use, and prints a hand-built
 * payroll CFDI through the standard 3.3 layout, once with deductions and once without. The payroll
 * descriptor is filled in memory rather than stamped, so no server fixture is needed, and its
 * printed texts are read back with FacturasDePrueba.Textos.
 */
using System.Collections.Generic;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.Nomina.v12;
using LandaNia.Utils;
using Xunit;
using ZenmeRex.Reports.XtraReports.Cfdi;
using ZenmeRex.Utilerias;

namespace Enterprise.Tests.Reports
{
    /// <summary>The amount in words and the payroll sub-reports that the 3.3 layouts print.</summary>
    public class NominaReportTests
    {
        /// <summary>
        /// The cases cover zero, uno shortened to un and veintiún, millón followed by de, cents
        /// taken from the fraction, and rounding: 1,740.999 becomes 1,741.00, so the integer part
        /// reads mil setecientos cuarenta y un with 00 cents.
        /// </summary>
        [Theory]
        [InlineData(0, "cero pesos 00/100 M.N.")]
        [InlineData(21, "veintiún pesos 00/100 M.N.")]
        [InlineData(101, "ciento un pesos 00/100 M.N.")]
        [InlineData(21000, "veintiún mil pesos 00/100 M.N.")]
        [InlineData(1000000, "un millón de pesos 00/100 M.N.")]
        [InlineData(2500000.5, "dos millones quinientos mil pesos 50/100 M.N.")]
        [InlineData(1740.999, "mil setecientos cuarenta y un pesos 00/100 M.N.")]
        public void ElImporteConLetraComoLoPidenLosFormatos(double importe, string letra)
        {
            // MascaraSalidaDecimal gives the cents suffix, SeparadorDecimalSalida gives the word
            // between the integer words and the cents, and ApocoparUnoParteEntera shortens a final
            // uno in the integer part.
            var numalet = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };

            // The double is cast to decimal before conversion, so 2500000.5 reads with 50/100.
            Assert.Equal(letra, numalet.ToCustomCardinal((decimal)importe));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UnReciboDeNominaImprimeSusPercepcionesYDeducciones(bool conDeducciones)
        {
            // The amounts agree: 5,000.00 taxed plus 500.00 exempt gives SubTotal 5,500.00, and
            // the 600.00 ISR deduction is the Descuento, so Total is 5,500.00 − 600.00 = 4,900.00.
            var cfdi = new CfdiDescriptor
            {
                ComprobanteV33 = new Comprobante
                {
                    Version = "3.3", Serie = "N", Folio = "15", TipoDeComprobante = c_TipoDeComprobante.N, Sello = "c2VsbG8tZGUtbm9taW5h",
                    SubTotal = 5500M, Descuento = 600M, Total = 4900M,
                    Emisor = new ComprobanteEmisor { Rfc = FacturasDePrueba.RfcEmisor, Nombre = "ESCUELA KEMPER URGATE" },
                    Receptor = new ComprobanteReceptor { Rfc = "XEXX010101000", Nombre = "JUAN PEREZ" },
                    Conceptos = new[] { new ComprobanteConcepto { ClaveProdServ = "84111505", Cantidad = 1, ClaveUnidad = "ACT", Descripcion = "Pago de nómina", ValorUnitario = 5500M, Importe = 5500M, Descuento = 600M } }
                },
                Nomina12 = new Nomina
                {
                    Receptor = new NominaReceptor { Curp = "PEXJ800101HDFRXN09" },
                    Percepciones = new NominaPercepciones
                    {
                        TotalGravado = 5000M, TotalExento = 500M,
                        Percepcion = new[]
                        {
                            new NominaPercepcionesPercepcion { TipoPercepcion = c_TipoPercepcion.Item001, Clave = "001", Concepto = "Sueldo", ImporteGravado = 5000M },
                            new NominaPercepcionesPercepcion { TipoPercepcion = c_TipoPercepcion.Item010, Clave = "010", Concepto = "Premio de puntualidad", ImporteExento = 500M }
                        }
                    },
                    Deducciones = !conDeducciones ? null : new NominaDeducciones
                    {
                        TotalImpuestosRetenidos = 600M,
                        Deduccion = new[] { new NominaDeduccionesDeduccion { TipoDeduccion = c_TipoDeduccion.Item002, Clave = "002", Concepto = "ISR", Importe = 600M } }
                    }
                }
            };
            var recibo = new XrFacturaGralCfdi33(cfdi, null, "", 2, "", false, false, false, "", "");
            recibo.DataSource = new List<CfdiDescriptor> { cfdi };

            var textos = FacturasDePrueba.Textos(recibo);

            var png = new System.IO.MemoryStream();
            recibo.ExportToImage(png, new DevExpress.XtraPrinting.ImageExportOptions());
            FacturasDePrueba.Guardar(conDeducciones ? "nomina.png" : "nomina-sin-deducciones.png", png.ToArray());

            Assert.Contains("PERCEPCIONES", textos);
            Assert.Contains("Premio de puntualidad", textos);
            // Searches the joined texts because 5,000.00 may sit inside a longer cell.
            Assert.Contains("5,000.00", string.Join("|", textos));
            // With Deducciones null, neither the DEDUCCIONES heading nor the ISR line may print;
            // with it set, both must print.
            Assert.Equal(conDeducciones, textos.Contains("DEDUCCIONES"));
            Assert.Equal(conDeducciones, textos.Contains("ISR"));
        }
    }
}
