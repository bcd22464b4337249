using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DRATELIN.Process;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;
using eEmpresaPyME.forms.cotizaciones;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Reports;
using NominaKernel.formas.Contabilidad;
using Xunit;

namespace Enterprise.Tests.Cotizaciones
{
    /// <summary>A supplier quotation takes the supplier's invoices from the company's stored CFDI (the accounting picker).</summary>
    public class CotizacionProveedorTests
    {
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        /// <summary>A stamped CFDI 3.3 of this month between the two RFC.</summary>
        private static byte[] Factura(string folio, string uuid, string rfcEmisor, string rfcReceptor)
        {
            var cfdi = FacturasDePrueba.Cfdi33();
            cfdi.SetAttributeValue("Folio", folio);
            cfdi.SetAttributeValue("Fecha", DateTime.Now.ToString("yyyy-MM-dd") + "T08:00:00");
            cfdi.Element(Cfdi + "Emisor").SetAttributeValue("Rfc", rfcEmisor);
            cfdi.Element(Cfdi + "Receptor").SetAttributeValue("Rfc", rfcReceptor);
            cfdi.Add(new XElement(Cfdi + "Complemento", new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd),
                new XAttribute("Version", "1.1"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", DateTime.Now.ToString("yyyy-MM-dd") + "T08:01:00"),
                new XAttribute("RfcProvCertif", "SPR190613I52"), new XAttribute("SelloCFD", FacturasDePrueba.Sello33),
                new XAttribute("NoCertificadoSAT", "30001000000400002495"), new XAttribute("SelloSAT", "c2VsbG8tc2F0"))));
            return Encoding.UTF8.GetBytes(cfdi.ToString());
        }

        /// <summary>
        /// The picker lists the received invoices of the month (not the issued one); the one marked is added to the quotation's
        /// invoices, named by folio, UUID and both RFC, with its XML.
        /// </summary>
        [Fact]
        public void LaFacturaMarcadaDelProveedorSeAgregaALaCotizacion()
        {
            using (var empresa = new EmpresaBodega("cotizacion_cfdi"))
            {
                // The stored CFDI live in cfds.
                empresa.CreaTablaCfds();
                // The login leaves the user also for the DAOs (Acceso2).
                global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = new global::entities.orm.essentials.Usuario
                {
                    IdPersona = empresa.Usuario.IdPersona, Login = empresa.Usuario.Login
                };
                const string proveedor = "EKU9003173C9", uuid = "5E2D6C3A-8B1F-4C0D-9A7E-3F4B5C6D7E81";
                // The company's stored CFDI, imported as the program imports a scanned XML (CfdBc.ImportCfdi).
                var importa = new pymeClient.Bc.Facturacion.CfdBc();
                var marcada = Factura("2001", uuid, proveedor, empresa.Configuracion.RfcEmpresa);
                Assert.True(importa.ImportCfdi(new PolizaProcess(marcada), false, string.Empty) > 0);
                Assert.True(importa.ImportCfdi(new PolizaProcess(Factura("2002", "5E2D6C3A-8B1F-4C0D-9A7E-3F4B5C6D7E82", proveedor, empresa.Configuracion.RfcEmpresa)), false, string.Empty) > 0);
                Assert.True(importa.ImportCfdi(new PolizaProcess(Factura("2003", "5E2D6C3A-8B1F-4C0D-9A7E-3F4B5C6D7E83", empresa.Configuracion.RfcEmpresa, proveedor)), false, string.Empty) > 0);
                var cotizacion = new CotizacionXpo(empresa.Sesion) { Fecha = DateTime.Now, UsuarioRegistro = empresa.Usuario };

                var listados = new List<string>();
                using (var forma = new EditarCotizacionProveedor(empresa.Sesion, cotizacion, empresa.Usuario))
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // A message box would stop the test: its title is kept and it is closed.
                        foreach (var caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            listados.Add("Mensaje: " + caja.Text);
                            caja.Close();
                        }
                        var picker = Application.OpenForms.OfType<ConcentradoComprobantes>().FirstOrDefault(f => f.Visible);
                        if (picker == null || picker.Tag != null) return;
                        picker.Tag = true;
                        // The user searches, marks the invoice and selects, outside the timer so that the timer goes on.
                        picker.BeginInvoke(new Action(() =>
                        {
                            Ventanas.Invoca(picker, "SbBuscarClick", picker, EventArgs.Empty);
                            var renglones = Ventanas.Campo<List<ConcentradoComprobantes.ComprobanteConcentrado>>(picker, "_comprobantes");
                            listados.AddRange(renglones.Select(r => r.Comprobante.FolioString));
                            foreach (var renglon in renglones.Where(r => r.Comprobante.UUID == uuid)) renglon.Seleccionado = true;
                            Ventanas.Invoca(picker, "SbSeleccionarClick", picker, EventArgs.Empty);
                            picker.Close();
                        }));
                    };
                    forma.Show();
                    timer.Start();
                    Ventanas.Invoca(forma, "btnAgregarCFDI_Click", forma, EventArgs.Empty);
                }

                Assert.Equal(new[] { "F2001", "F2002" }, listados.OrderBy(f => f).ToArray());
                var factura = Assert.Single(cotizacion.Facturas);
                Assert.Equal("F2001_" + uuid + "_De_" + proveedor + "_Para_" + empresa.Configuracion.RfcEmpresa + ".xml", factura.Nombre);
                Assert.Equal(marcada, factura.ContentBytes);
            }
        }
    }
}
