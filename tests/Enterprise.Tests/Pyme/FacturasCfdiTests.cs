using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.PuntoDeVenta;
using Enterprise.Tests.Reports;
using Enterprise.Tests.Rest;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.forms.empresarial.facturacion;
using pymeClientPerformance.forms.empresarial.facturacion;
using Xunit;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// Reportes > Facturas emitidas / CFDIs recibidos (FacturasCFDI over the company's stored CFDI), and Configuración's
    /// "Migrar a CFDI" (FMigrarCFDI, created as FConfiguracion creates it).
    /// </summary>
    [Collection("SofiServer")]
    public class FacturasCfdiTests
    {
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
        private readonly ServidorSofiFixture _sofi;

        public FacturasCfdiTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
            // As the program's start sets it.
            global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme;
        }

        /// <summary>The window as the tile opens it, once its first search (the month in course) is done.</summary>
        internal static FacturasCFDI Abre(TypeBatchExportPrefix prefijo)
        {
            var forma = new FacturasCFDI(true, prefijo);
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCfdi").IsBusy);
            return forma;
        }

        internal static List<CFD> Lista(FacturasCFDI forma)
        {
            return (List<CFD>)Ventanas.Campo<DevExpress.XtraGrid.GridControl>(forma, "gridControlCfdi").DataSource;
        }

        private static void Busca(FacturasCFDI forma, DateTime de, DateTime a)
        {
            Ventanas.Campo<DateEdit>(forma, "deDe").DateTime = de;
            Ventanas.Campo<DateEdit>(forma, "deA").DateTime = a;
            Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCfdi").IsBusy);
        }

        /// <summary>
        /// Two invoices stamped at the till are listed, the first cancelled through CFDIProcess; that one is shown and exported
        /// as XML and PDF, named by the prefix and its UUID; a range without CFDI lists none and the export is refused.
        /// </summary>
        [Fact]
        public void FacturasEmitidasListaLasTimbradasYExportaXmlYPdf()
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "test_reports", "cfdi_emitidos");
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            Directory.CreateDirectory(carpeta);
            using (var empresa = new EmpresaBodega("cfdi_emitidos"))
            using (var ventanas = new Ventanas())
            {
                FacturaTpvTests.Facturacion(empresa, "30001000000300023720");
                var facturas = new[] { FacturaTpvTests.Factura(empresa), FacturaTpvTests.Factura(empresa) }.Select(f => (CFDIProcess)f.MovimientoVenFin).ToList();
                var uuids = facturas.Select(f => f.UUID).ToList();
                Assert.True(FacturaGlobalTests.Cancela(empresa, facturas[0]));
                // What the stamping at the till showed (its mail dialog, ...) is not this window's.
                ventanas.Mensajes.Clear();
                ventanas.Dialogo = f =>
                {
                    if (!(f is TipoArchivosExportarCFDI)) return false;
                    Ventanas.Campo<ButtonEdit>(f, "beCarpeta").Text = carpeta;
                    Ventanas.Campo<SimpleButton>(f, "sbAceptar").PerformClick();
                    return true;
                };
                using (var forma = Abre(TypeBatchExportPrefix.ComprobantesEmitidos))
                {
                    Assert.Equal("Facturas emitidas", forma.Text);
                    Assert.Equal(uuids, Lista(forma).Select(c => c.Uuid));
                    Assert.Equal(new[] { 232m, 232m }, Lista(forma).Select(c => c.Total));
                    Assert.Equal(new bool?[] { true, false }, Lista(forma).Select(c => c.IsCancelada));
                    Assert.Contains(uuids[0], Encoding.UTF8.GetString(Convert.FromBase64String(Lista(forma)[0].AckCancelacion)));
                    // Ver on the focused (first) row shows its printed form in a preview (closed here as the user closes it).
                    Ventanas.Invoca(forma, "SbVerClick", forma, EventArgs.Empty);
                    Assert.StartsWith("Ventana: PreviewForm", Assert.Single(ventanas.Mensajes));

                    Lista(forma)[0].IsSeleccionado = true;
                    Ventanas.Invoca(forma, "SbExportarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 1 && !Ventanas.Campo<BackgroundWorker>(forma, "workerExportar").IsBusy);
                    Assert.Equal("Se exportaron 1 CFDI a la carpeta: " + carpeta, ventanas.Mensajes[1]);
                    var archivo = Path.Combine(carpeta, "ComprobantesEmitidos_" + uuids[0]);
                    Assert.Contains("UUID=\"" + uuids[0] + "\"", Encoding.UTF8.GetString(File.ReadAllBytes(archivo + ".xml")));
                    Assert.StartsWith("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(archivo + ".pdf"), 0, 4));
                    Assert.Equal(2, Directory.GetFiles(carpeta).Length);

                    Busca(forma, new DateTime(2020, 1, 1), new DateTime(2020, 1, 31));
                    Assert.Empty(Lista(forma));
                    Ventanas.Invoca(forma, "SbExportarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 2);
                    Assert.Equal("No se encontró ningún CFDI a exportar, realice una nueva búsqueda.", ventanas.Mensajes[2]);
                }
            }
        }

        /// <summary>A CFDI issued to the company and stored as CfdiScan stores it is listed among the received ones and shown.</summary>
        [Fact]
        public void CfdisRecibidosListaLoImportado()
        {
            using (var empresa = new EmpresaBodega("cfdi_recibidos"))
            using (var ventanas = new Ventanas())
            {
                FacturaTpvTests.Facturacion(empresa, "30001000000300023721");
                var xml = FacturasDePrueba.Cfdi33();
                xml.Element(Cfdi + "Emisor").SetAttributeValue("Rfc", "AAA010101AAA");
                xml.Element(Cfdi + "Receptor").SetAttributeValue("Rfc", EmpresaPyme.Rfc);
                var recibido = new CFDIProcess(FacturasDePrueba.Timbrar(_sofi, xml));
                Assert.True(new EempresaIntegrationNominaAdapter(false, true).StoredImportCFDI(recibido, false, "IMPORTADO EN PRUEBA") > 0);

                using (var forma = Abre(TypeBatchExportPrefix.ComprobantesRecibidos))
                {
                    Assert.Equal("CFDIs recibidos", forma.Text);
                    Assert.Empty(Lista(forma));
                    Busca(forma, new DateTime(2021, 3, 1), new DateTime(2021, 3, 31));
                    var cfd = Assert.Single(Lista(forma));
                    Assert.Equal(new object[] { recibido.UUID, "AAA010101AAA", 1740m }, new object[] { cfd.Uuid, cfd.EmisorRFC, cfd.Total });
                    // Ver / imprimir shows its printed form in a preview (closed here as the user closes it).
                    Ventanas.Invoca(forma, "SbVerClick", forma, EventArgs.Empty);
                }
                Assert.StartsWith("Ventana: PreviewForm", Assert.Single(ventanas.Mensajes));
            }
        }

        /// <summary>
        /// A company in CBB migrated to CFDI from the configuration's dialog: its configuration file and its company row
        /// are left in CFDI (TipoSoft 3).
        /// </summary>
        [Fact]
        public void MigrarCfdiDejaLaEmpresaYSuConfiguracionEnCfdi()
        {
            using (var empresa = new EmpresaBodega("migrar_cfdi"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.TipoSoft = 1;
                empresa.Configuracion.PathFile = Path.Combine(Application.StartupPath, "MIG010101AAA_cfdi.eEmpresa");
                new EmpresaXpo(empresa.Sesion) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA", TipoSoft = 1 };
                empresa.Sesion.CommitChanges();
                var archivo = typeof(Config).Assembly.GetType("eEmpresaPyME.utils.LeerEscribirArchivoConfiguracion");
                try
                {
                    // Migrar is clicked once, after the tick, as the user clicks it; the boxes it raises are answered Yes/OK.
                    var migrar = false;
                    ventanas.Dialogo = f =>
                    {
                        if (!(f is FMigrarCFDI)) return false;
                        if (!migrar) f.BeginInvoke((Action)Ventanas.Campo<SimpleButton>(f, "sbMigrar").PerformClick);
                        return migrar = true;
                    };
                    new FMigrarCFDI().ShowDialog();

                    Assert.Equal(new[] { "¿Desea migrar su sistema a la modalidad CFDI? Esta operación no se puede deshacer.",
                        "Migración a CFDI realizada correctamente. Inicie de nuevo el sistema para trabajar en la modalidad CFDI." }, ventanas.Mensajes);
                    var leida = (pymeClient.entities.orm.essentials.DatosConfiguracion)archivo.GetMethod("GetDatosConfiguracion")
                        .MakeGenericMethod(typeof(pymeClient.entities.orm.essentials.DatosConfiguracion)).Invoke(null, new object[] { empresa.Configuracion.PathFile });
                    Assert.Equal(3, leida.TipoSoft);
                    using (var sesion = empresa.NuevaSesion())
                        Assert.Equal(3, sesion.Query<EmpresaXpo>().Single().TipoSoft);
                }
                finally
                {
                    File.Delete((string)archivo.GetMethod("PathSofi").Invoke(null, new object[] { empresa.Configuracion.PathFile }));
                }
            }
        }
    }
}
