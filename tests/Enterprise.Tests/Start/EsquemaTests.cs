using System;
using System.Text;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using pymeClient.Utils;
using Xunit;

namespace Enterprise.Tests.Start
{
    /// <summary>
    /// The schema's update at the start (MySQLI's ladder) over a company whose stamped CFDI is only in
    /// facturaelectronica: its step 1.8 brings it into cfds (MigracionPlusPyme.import_cfdis_pyme) with its folio,
    /// total, issuer, receiver and XML; a new import finds none left that cfds lacks.
    /// </summary>
    public class EsquemaTests
    {
        [Fact]
        public void LaActualizacionLlevaACfdsElCfdiTimbradoDeFacturaElectronica()
        {
            using (var empresa = new EmpresaBodega("esquema_cfds"))
            {
                var s = empresa.Sesion;
                new EmpresaXpo(s) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" };
                var xml = new StreamXpo(s) { Nombre = "A15.xml", ContentBytes = Encoding.UTF8.GetBytes("<cfdi:Comprobante/>") };
                new FacturaelectronicaXpo(s)
                {
                    Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, FechaExpedicion = new DateTime(2017, 3, 1),
                    Cliente = new ClienteXpo(s) { Nombre = "JUAN", NombreCompleto = "JUAN PEREZ", RFC = "PEJJ800101AAA" },
                    FolioCfd = new FolioCfdXpo(s) { Serie = "A", NFolio = 15, Sucursal = empresa.Sucursal },
                    SubTotal = 100, Iva = 16, Total = 116, Xml = xml, UUID = "6F1D4C1A-2B3C-4D5E-8F90-A1B2C3D4E5F6"
                };
                s.CommitChanges();

                MySQLI.UpdateSchemaeEmpresa();

                Assert.Equal("3.2 A 15 116.000000 AAA010101AAA PEJJ800101AAA 6F1D4C1A-2B3C-4D5E-8F90-A1B2C3D4E5F6 " + xml.IdStream,
                    s.ExecuteScalar("SELECT CONCAT_WS(' ', Version, Serie, Folio, Total, EmisorRFC, ReceptorRFC, UUID, XML) FROM cfds"));
                Assert.False(MigrationUtil.ImportFacturaElectronicaCfdsPyme(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()));
                Assert.Equal(1L, Convert.ToInt64(s.ExecuteScalar("SELECT COUNT(*) FROM cfds")));
            }
        }
    }
}
