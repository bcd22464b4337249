/*
 * Tests the billing DAOs against a company MySQL database that TestDatabase.Empresa opens under a
 * name unique to each test and disposes when its using block ends. Most tests build a CFD with the
 * Cfdi helper and store it with CfdManagment.ToSave, which returns the new id. They then read it
 * back by id or by UUID, or change it through a later update. Other tests seed rows with raw SQL
 * through db.Scalar and db.Query and read them back with FacturaElectronicaManagement, or save
 * customers through ClienteManagement.
 */
using System;
using System.Text;
using entities.dao.empresarial;
using entities.dao.essentials;
using entities.orm.empresarial;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Billing: an issued CFDI with its XML stored (cfds + stream), read back by id and by UUID; payroll data on it; an invoice read back by id.</summary>
    public class BillingTests
    {
        /// <summary>
        /// Builds a 3.3 CFDI dated 1 March 2018 with fixed amounts (subtotal 100 plus 16 of
        /// transferred tax gives the total 116) and a small XML stream. Only the UUID varies, so a
        /// caller can store several records or hand over the same UUID twice.
        /// </summary>
        private static CFD Cfdi(string uuid)
        {
            return new CFD
            {
                Version = "3.3", Serie = "A", Folio = "15", FechaExpedicion = new DateTime(2018, 3, 1, 10, 30, 0), Subtotal = 100m, Descuento = 0m,
                Total = 116m, TipoDeComprobante = "I", MetodoDePago = "PUE", FormaDePago = "01", LugarExpedicion = "06000",
                EmisorRFC = "EKU9003173C9", EmisorRazonSocial = "ESCUELA KEMPER URGATE", ReceptorRFC = "XAXX010101000",
                ReceptorRazonSocial = "PUBLICO EN GENERAL", Uuid = uuid, TotalImpuestosTrasladados = 16m, Sucursal = 1, Login = "admin",
                CfdiStream = new global::entities.orm.essentials.Stream { Nombre = "A15.xml", ContentBytes = Encoding.UTF8.GetBytes("<cfdi:Comprobante/>") }
            };
        }

        /// <summary>
        /// Saves one CFDI and checks three read paths: by id with its stream loaded, by UUID for a
        /// stored UUID and for an unknown one, and by id with LoadStream switched off.
        /// </summary>
        [Fact]
        public void AnIssuedCfdiIsSavedAndReadBackByIdAndUuid()
        {
            using (var db = TestDatabase.Empresa("billing_cfdi"))
            {
                // A file stored before (the company's logo), so the XML's stream id is not the CFDI's id.
                new StreamManagement().ToSaveSQL(db.ConnectionString, new global::entities.orm.essentials.Stream { Nombre = "logo.png", ContentBytes = new byte[] { 1 } });
                var dao = new CfdManagment();
                // ToSave returns the new record's id, and a positive value is the success signal.
                long id = dao.ToSave(db.ConnectionString, Cfdi("4A1B43E2-1183-4AD4-A3DE-C2DA787AE56A"));
                Assert.True(id > 0);

                CFD leido = dao.ToSelectById(db.ConnectionString, id);
                Assert.Equal(116m, leido.Total);
                Assert.Equal("XAXX010101000", leido.ReceptorRFC);
                Assert.Equal("<cfdi:Comprobante/>", Encoding.UTF8.GetString(leido.CfdiStream.ContentBytes));
                // The UUID lookup must return the record whose IdCfdi is the id ToSave gave. An
                // unknown UUID yields null rather than an exception.
                Assert.Equal(id, dao.ToSelectByUuid(db.ConnectionString, "4A1B43E2-1183-4AD4-A3DE-C2DA787AE56A").IdCfdi);
                Assert.Null(dao.ToSelectByUuid(db.ConnectionString, "00000000-0000-0000-0000-000000000000"));

                // Read without its XML, it keeps its own id, and the stream only the XML's id.
                dao.LoadStream = false;
                // LoadStream is set on this dao instance, so this read and any later one through
                // it skip the stream's content.
                CFD sinXml = dao.ToSelectById(db.ConnectionString, id);
                Assert.Equal(id, sinXml.IdCfdi);
                // leido.Xml holds the stream id from the full read. That id differs from IdCfdi
                // because the logo saved first took an earlier stream id, so the match shows the
                // stream object keeps the XML's id, not the CFDI's.
                Assert.Equal(leido.Xml, sinXml.CfdiStream.IdStream);
            }
        }

        /// <summary>A CFDI read again from its XML, a new record whose UUID is already stored, gets the stored record's id.</summary>
        [Fact]
        public void ACfdiAlreadyStoredIsFoundByItsUuid()
        {
            using (var db = TestDatabase.Empresa("billing_select_create"))
            {
                var dao = new CfdManagment();
                long id = dao.ToSave(db.ConnectionString, Cfdi("6C3D2E1F-0000-4A00-8000-000000000021"));
                Assert.True(id > 0);
                // ToSelectCreate gets a new CFD instance with the same UUID, so it can only find
                // the stored record through that UUID. It returns the id that ToSave gave.
                Assert.Equal(id, dao.ToSelectCreate(db.ConnectionString, Cfdi("6C3D2E1F-0000-4A00-8000-000000000021")));
            }
        }

        /// <summary>The accounting query with its default CFDI type (All) gives the period's issued and received CFDI alike.</summary>
        [Fact]
        public void TheAccountingQueryWithItsDefaultTypeGivesIssuedAndReceivedCfdi()
        {
            using (var db = TestDatabase.Empresa("billing_contabilidad"))
            {
                var dao = new CfdManagment();
                // The folio also completes the UUID, so folio 31 gives
                // 7D1E2F30-0000-4B00-8000-000000000031 and folio 32 ends in 32, and the two UUIDs
                // differ.
                foreach (var folio in new[] { "31", "32" })
                {
                    var xml = Enterprise.Tests.Reports.FacturasDePrueba.Cfdi33();
                    xml.SetAttributeValue("Folio", folio);
                    CFD cfdi = Cfdi("7D1E2F30-0000-4B00-8000-0000000000" + folio);
                    // The stored XML is the sample 3.3 document with its Folio attribute replaced
                    // by the loop's folio.
                    cfdi.CfdiStream.ContentBytes = Encoding.UTF8.GetBytes(xml.ToString());
                    // The second one the company receives.
                    if (folio == "32")
                    {
                        cfdi.EmisorRFC = "XAXX010101000";
                        cfdi.ReceptorRFC = "EKU9003173C9";
                    }
                    Assert.True(dao.ToSave(db.ConnectionString, cfdi) > 0);
                }

                var folios = new System.Collections.Generic.List<string>();
                // The period runs from 1 March 2018 to 23:59:59 on 31 March, which covers the
                // expedition date of both records. Results arrive in pages through the callback,
                // and only each row's FolioString is kept.
                new global::entities.dao.empresarial.facturacion.FacturaElectronicaManagement().ToSelectAllForContabilidad(db.ConnectionString,
                    new DateTime(2018, 3, 1), new DateTime(2018, 3, 31, 23, 59, 59), (porcentaje, pagina) => folios.AddRange(System.Linq.Enumerable.Select(pagina, c => c.FolioString)));
                // Sorted because the order of the pages and their rows is not part of the
                // assertion.
                folios.Sort();
                Assert.Equal(new[] { "F31", "F32" }, folios);
            }
        }

        [Fact]
        public void PayrollDataIsStoredOnTheReceipt()
        {
            using (var db = TestDatabase.Empresa("payroll_receipt"))
            {
                var dao = new CfdManagment();
                CFD recibo = Cfdi("9B2C1D3E-0000-4F00-8000-000000000012");
                // The returned id is written back onto the same object so the payroll update can
                // address the stored row.
                recibo.IdCfdi = dao.ToSave(db.ConnectionString, recibo);
                recibo.HaveNominaComplement = true;
                recibo.Curp = "XEXX010101HNEXXXA4";
                recibo.Departamento = "DOCENCIA";
                recibo.FechaPago = new DateTime(2018, 3, 15);
                recibo.VersionComplementoNomina = "1.2";
                // ToUpdateNomina12 returns true on success, and the fields set just above are read
                // back below.
                Assert.True(dao.ToUpdateNomina12(db.ConnectionString, recibo));

                CFD leido = dao.ToSelectById(db.ConnectionString, recibo.IdCfdi);
                Assert.True(leido.HaveNominaComplement);
                Assert.Equal("XEXX010101HNEXXXA4", leido.Curp);
                Assert.Equal("DOCENCIA", leido.Departamento);
                Assert.Equal(new DateTime(2018, 3, 15), leido.FechaPago);
            }
        }

        [Fact]
        public void AnInvoiceNeverCancelledIsReadBackById()
        {
            using (var db = TestDatabase.Empresa("billing_invoice"))
            {
                // The insert and LAST_INSERT_ID() run as one command, so the id returned is the
                // new comprobante row's id.
                long id = Convert.ToInt64(db.Scalar("INSERT INTO comprobante (FechaExpedicion, Total, Sucursal) VALUES ('2018-03-01 10:30:00', 116, 1); SELECT LAST_INSERT_ID()"));
                // The invoice row points to that comprobante, with IsCancelada 0 and a NULL
                // cancellation date.
                db.Query("INSERT INTO facturaelectronica (Comprobante, Subtotal, IVA, IsCancelada, FechaCancelacion) VALUES (@id, 100, 16, 0, NULL)",
                    new MySql.Data.MySqlClient.MySqlParameter("@id", id));

                var leida = new global::entities.dao.empresarial.facturacion.FacturaElectronicaManagement().ToSelectSQLByIdFactura(db.ConnectionString, id);
                Assert.NotNull(leida);
                Assert.Equal(116m, leida.Total);
                // A NULL FechaCancelacion comes back as default(DateTime), with no exception.
                Assert.Equal(default(DateTime), leida.FechaCancelacion);
            }
        }

        [Fact]
        public void ASecondCustomerWithTheSameCodeIsRolledBackAndReported()
        {
            using (var db = TestDatabase.Empresa("billing_customer"))
            {
                var dao = new ClienteManagement();
                // Every customer from this factory has the code C-001 and differs only in RFC, so
                // the second save clashes on the code alone.
                Func<string, Cliente> cliente = rfc => new Cliente { Nombre = "CLIENTE", NombreCompleto = "CLIENTE " + rfc, RFC = rfc, CodigoCliente = "C-001" };
                long primero = dao.ToSaveSQL(db.ConnectionString, cliente("XAXX010101000"));
                Assert.True(primero > 0);
                // The duplicate save throws MySqlException instead of returning an id.
                Assert.Throws<MySql.Data.MySqlClient.MySqlException>(() => dao.ToSaveSQL(db.ConnectionString, cliente("XEXX010101000")));

                // The first customer still reads back unchanged, and the count of 1 shows the
                // failed save left no row.
                Assert.Equal("XAXX010101000", dao.ToSelectById(db.ConnectionString, primero).RFC);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM cliente")));
            }
        }
    }
}
