/*
 * Tests how received CFDI get into the company database, both from a folder through fCfdiScan and
 * from a bulk download through FDownloadCFDI. Recibido builds each CFDI from the shared 3.3
 * template, with the supplier as emitter and the company as receiver. It seals the CFDI with the
 * supplier's CSD and has the fixture's server stamp it, and the tests write those bytes as files.
 * Each test then drives the window and waits for the messages it shows through Ventanas.
 * Importados reads back what was stored as folios with their cancelled flag.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DescargaMasivaSat;
using DevExpress.XtraEditors;
using DrateLin.SofiCOnecta.Rest.Cancelar;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Reports;
using Enterprise.Tests.Rest;
using iCrypto;
using LandaNia.Cfdi.v33;
using MySql.Data.MySqlClient;
using NominaKernel.formas.cfdiScan;
using pymeClientPerformance.forms.empresarial.facturacion;
using Xunit;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// CFDI received by the company, imported by CfdiScan from a folder and by the bulk download from the SAT's stand-in
    /// (stubs/DescargaMasivaSat), each window over the adapter that the main window's tiles give it.
    /// </summary>
    [Collection("SofiServer")]
    public class CfdiScanTests
    {
        /// <summary>
        /// The emitter of every CFDI built here, and the account on whose behalf the folder test
        /// cancels one of them.
        /// </summary>
        private const string Proveedor = "PRO010101AB1";
        private readonly ServidorSofiFixture _sofi;
        private readonly CertificadoSat _csdProveedor = new CertificadoSat(Proveedor, "30001000000300023712");

        public CfdiScanTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
        }

        /// <summary>A CFDI 3.3 from the supplier to the company, sealed with the supplier's CSD and stamped by the stand-in.</summary>
        private byte[] Recibido(string folio, DateTime fecha)
        {
            var comprobante = CfdiPymeTests.Comprobante33();
            comprobante.Folio = folio;
            comprobante.Fecha = fecha;
            comprobante.Emisor.Rfc = Proveedor;
            comprobante.Emisor.Nombre = "PROVEEDORA DE PRUEBA";
            comprobante.Receptor.Rfc = EmpresaPyme.Rfc;
            comprobante.Receptor.Nombre = EmpresaPyme.RazonSocial;
            // The certificate and its number are set before the seal, because the original chain
            // is built from the finished comprobante and any field changed after signing would no
            // longer match the seal.
            comprobante.Certificado = Convert.ToBase64String(_csdProveedor.Cer);
            comprobante.NoCertificado = _csdProveedor.NoCertificado;
            comprobante.Sello = Crypto.CreateSignatureSha256(Cfdi33Serializer.GeneraCadenaOriginal(comprobante), _csdProveedor.Key, CertificadoSat.Password);
            // The comprobante is serialized, loaded back as XML and stamped by the fixture's
            // server, and the stamped document's bytes are what the tests write to disk.
            return FacturasDePrueba.Timbrar(_sofi, XDocument.Load(new MemoryStream(Cfdi33Serializer.Serialize(comprobante))).Root);
        }

        /// <summary>
        /// Returns the imported CFDI received by the company as folio:flag pairs ordered by folio
        /// and joined by commas, for example 501:0,502:1, or an empty string when nothing was
        /// imported.
        /// </summary>
        private static string Importados(EmpresaPyme empresa)
        {
            // IsCancelada + 0 makes MySQL return the flag as a number, which Convert.ToInt32 then
            // turns into 0 or 1.
            using (var conexion = new MySqlConnection(empresa.ConnectionString))
            using (var comando = new MySqlCommand("SELECT Folio, IsCancelada + 0 FROM cfds WHERE IsImport = 1 AND ReceptorRFC = @rfc ORDER BY Folio", conexion))
            {
                comando.Parameters.AddWithValue("@rfc", EmpresaPyme.Rfc);
                conexion.Open();
                var folios = new System.Collections.Generic.List<string>();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read()) folios.Add(lector.GetString(0) + ":" + Convert.ToInt32(lector.GetValue(1)));
                return string.Join(",", folios);
            }
        }

        /// <summary>
        /// A folder with two stamped CFDI (one cancelled at the SAT) and a file that is no CFDI: the two are imported, the
        /// cancelled one as cancelled, the other file is reported; the same folder again stores nothing twice.
        /// </summary>
        [Fact]
        public void LaCarpetaImportaSusCfdiYReportaLoQueNoEsCfdi()
        {
            using (var empresa = new EmpresaPyme("cfdiscan", new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023711")))
            using (var ventanas = new Ventanas())
            {
                // The folder is named after the test's database, so each company gets its own
                // folder in the temp path.
                var carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), empresa.NombreBD)).FullName;
                File.WriteAllBytes(Path.Combine(carpeta, "F501.xml"), Recibido("501", DateTime.Today.AddHours(9)));
                var cancelado = Recibido("502", DateTime.Today.AddHours(10));
                File.WriteAllBytes(Path.Combine(carpeta, "F502.xml"), cancelado);
                File.WriteAllText(Path.Combine(carpeta, "pedido.txt"), "Pedido 17: 8 refrescos de cola");
                // The UUID is found by local name whatever the namespace of the stamp complement,
                // and Single requires exactly one stamp.
                var uuid = XDocument.Load(new MemoryStream(cancelado)).Descendants().Single(e => e.Name.LocalName == "TimbreFiscalDigital").Attribute("UUID").Value;
                // The second CFDI is cancelled at the server as the supplier before the import,
                // and the call must answer 201, so the import is expected to store it as
                // cancelled.
                Assert.Equal(201, new CancelarSofiApi(_sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, Guid.NewGuid())
                    .Cancelar(Proveedor, uuid, new byte[] { 1 }, new byte[] { 2 }, CertificadoSat.Password, false).Estatus);

                using (var forma = new fCfdiScan(new EempresaIntegrationNominaAdapter(false, true)))
                {
                    forma.Show();
                    Ventanas.Campo<TextEdit>(forma, "txtCarpeta").Text = carpeta;
                    // The import runs twice on the same folder; the test waits for each run's
                    // result message, so the second run starts only after the first has stored its
                    // CFDI.
                    Ventanas.Invoca(forma, "btnImportar_Click", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count == 1);
                    Ventanas.Invoca(forma, "btnImportar_Click", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count == 2);
                }
                // The folder is deleted before the assertions, so a failing assertion still leaves
                // no files behind.
                Directory.Delete(carpeta, true);

                // In the first run both CFDI are imported, and the text file counts among the
                // three files and is reported with the reason it is no CFDI.
                Assert.Equal("Se importaron 2 de 3 archivos." + Environment.NewLine + "pedido.txt: No es un CFDI: No fue posible identificar la version del cfdi",
                    ventanas.Mensajes[0]);
                // In the second run nothing is imported and each CFDI is reported as already
                // present; only the first three lines of the message are checked.
                Assert.Equal(new[] { "Se importaron 0 de 3 archivos.", "F501.xml: El CFDI ya estaba importado.", "F502.xml: El CFDI ya estaba importado." },
                    ventanas.Mensajes[1].Split(new[] { Environment.NewLine }, StringSplitOptions.None).Take(3));
                // One row per folio shows that the second run stored nothing twice, and folio 502
                // carries the cancelled flag.
                Assert.Equal("501:0,502:1", Importados(empresa));
            }
        }

        /// <summary>
        /// The bulk download refuses a range whose end is before its start; over March it brings the two CFDI of March
        /// from the stand-in (not the one of April) and imports them.
        /// </summary>
        [Fact]
        public void LaDescargaMasivaImportaLosCfdiDelPeriodo()
        {
            using (var empresa = new EmpresaPyme("descarga", new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023713")))
            using (var ventanas = new Ventanas())
            {
                // Two CFDI fall on the first and last day of the range used below, and the third
                // falls on the day after it.
                var carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), empresa.NombreBD)).FullName;
                File.WriteAllBytes(Path.Combine(carpeta, "F601.xml"), Recibido("601", new DateTime(2021, 3, 1, 9, 0, 0)));
                File.WriteAllBytes(Path.Combine(carpeta, "F602.xml"), Recibido("602", new DateTime(2021, 3, 31, 18, 0, 0)));
                File.WriteAllBytes(Path.Combine(carpeta, "F603.xml"), Recibido("603", new DateTime(2021, 4, 1, 9, 0, 0)));

                // The download server serves the CFDI of this folder on the port of the
                // UrlDescargaMasivaSat app setting, and it is started before the window asks it
                // for anything.
                using (var servidor = new ServidorDescargaMasiva(carpeta, new Uri(ConfigurationManager.AppSettings["UrlDescargaMasivaSat"]).Port))
                using (var forma = new FDownloadCFDI { Adapter = new EempresaIntegrationNominaAdapter(false, false) })
                {
                    servidor.Iniciar();
                    forma.Show();
                    var inicial = Ventanas.Campo<DateEdit>(forma, "dateEditInicial");
                    var final = Ventanas.Campo<DateEdit>(forma, "dateEditFinal");
                    // The range is given reversed first; the window must refuse it with a message
                    // and import nothing.
                    inicial.DateTime = new DateTime(2021, 3, 31);
                    final.DateTime = new DateTime(2021, 3, 1);
                    Ventanas.Invoca(forma, "btnDescargar_Click", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count == 1);
                    Assert.Equal("", Importados(empresa));
                    // With the proper range the final date has no time of day, yet folio 602,
                    // dated late on that day, is expected, so the last day counts whole while
                    // folio 603 on the next day is left out.
                    inicial.DateTime = new DateTime(2021, 3, 1);
                    final.DateTime = new DateTime(2021, 3, 31);
                    Ventanas.Invoca(forma, "btnDescargar_Click", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count == 2);
                }
                Directory.Delete(carpeta, true);

                // The refusal message comes first, then a single message that reports the download
                // of two CFDI and the import of both.
                Assert.Equal(new[] { "La fecha final no puede ser anterior a la fecha inicial.",
                    "Se descargaron 2 CFDI del SAT." + Environment.NewLine + "Se importaron 2 de 2 archivos." }, ventanas.Mensajes);
                Assert.Equal("601:0,602:0", Importados(empresa));
            }
        }
    }
}
