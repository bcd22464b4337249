/*
 * Prints the most used reports over a test company database and checks what they show. Empresa
 * creates the schema and the company, branch, cashier and client that the reports read. Each test
 * adds its own documents, either committing them and reloading them in a fresh unit of work or
 * handing them to the report as in-memory lists. Imprime exports the report to a PNG, failing the
 * test if a message box appeared, then exports it to a workbook and returns its cell texts in
 * sheet order. The assertions search those texts or slice them between column headers.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.CortesCaja;
using eEmpresaPyME.reportes.Facturas;
using eEmpresaPyME.reportes.RepFacturasCfdCfdi;
using eEmpresaPyME.reportes.Ticket;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.XpoClasses;
using pymeClient.entities.orm.essentials;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.Reportes
{
    /// <summary>
    /// The reports of 002 that users print most, over a company database: what they print is read back from the
    /// workbook export, and each page is left as a PNG in the temp folder (test_reports/reportes002) to be looked at.
    /// </summary>
    public class ReportesTests : IDisposable
    {
        /// <summary>
        /// One fixed moment feeds every date, so the printed dates, times and day offsets are the
        /// same on every run.
        /// </summary>
        private static readonly DateTime Hoy = new DateTime(2024, 5, 3, 10, 0, 0);
        /// <summary>
        /// The field initializer runs before the constructor body, so this captures the culture
        /// that was in place before es-MX replaces it.
        /// </summary>
        private readonly CultureInfo _cultura = CultureInfo.CurrentCulture;

        public ReportesTests()
        {
            // The program runs on Mexican Spanish desktops: amounts as $1,234.50.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
        }

        public void Dispose()
        {
            // xUnit disposes the test class after each test, so restoring the culture here keeps
            // es-MX from leaking into other tests on the same thread.
            Thread.CurrentThread.CurrentCulture = _cultura;
        }

        /// <summary>A company with its branch, a cashier and a client; returns the ids of branch, cashier and client.</summary>
        private static long[] Empresa(UnitOfWork uow)
        {
            uow.UpdateSchema(typeof(PersonaXpo), typeof(ComprobanteXpo), typeof(EmpresaXpo), typeof(PagoXpo), typeof(CorteCajaXpo));
            var direccion = new DireccionXpo(uow) { Calle = "Av. Juárez", NumeroExterior = "10", Colonia = "Centro", CodigoPostal = "64000" };
            new EmpresaXpo(uow) { RazonSocial = "Abarrotes La Esperanza SA de CV", RFC = "AES010101AB1", Direccion = direccion, STelefonos = "81 1234 5678" };
            var sucursal = new SucursalXpo(uow) { Nombre = "Matriz", Direccion = direccion };
            var cajera = new UsuarioXpo(uow) { Login = "ana", NombreCompleto = "Ana Cajera", Sucursal = sucursal, IsActivo = true };
            var cliente = new ClienteXpo(uow) { NombreCompleto = "Juan Pérez López", RFC = "PELJ800101AB1" };
            // The changes are committed before the ids are read, so the returned keys are the ones
            // saved in the database.
            uow.CommitChanges();
            // The shared EmpresaSingleton gets a new DatosConfiguracion, and every test sets it
            // again through this method.
            EmpresaSingleton.Configuracion = new DatosConfiguracion();
            // The ids come in the order branch, cashier, client, which is the order the tests
            // index them with.
            return new[] { sucursal.IdSucursal, cajera.IdPersona, cliente.IdPersona };
        }

        /// <summary>The texts of the printed pages, row by row, from the workbook export; the pages go to a PNG.</summary>
        internal static List<string> Imprime(XtraReport reporte, string nombre)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "test_reports", "reportes002");
            Directory.CreateDirectory(carpeta);
            // A report that fails shows the error in a message box: it is answered and its text fails the test.
            using (var ventanas = new Ventanas())
            {
                // Rendering to PNG comes first and on its own, so any message box raised while the
                // report runs is caught by the assertion below; File.Create overwrites the image
                // of an earlier run.
                using (var png = File.Create(Path.Combine(carpeta, nombre + ".png")))
                    reporte.ExportToImage(png, new ImageExportOptions { Format = ImageFormat.Png });
                Assert.Empty(ventanas.Mensajes);
            }
            // The stream is copied into a new MemoryStream so the zip reads it from its start,
            // since the export leaves the stream's position at its end.
            var xlsx = new MemoryStream();
            reporte.ExportToXlsx(xlsx);
            // Only the first worksheet is read, and each <t> element gives one text, HTML-decoded
            // so that entities such as &amp; come back as characters. Multi-line cells keep their
            // \n, which is why some assertions match several values joined by it.
            using (var zip = new ZipArchive(new MemoryStream(xlsx.ToArray())))
            using (var hoja = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                return Regex.Matches(hoja.ReadToEnd(), "<t[^>]*>([^<]*)</t>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
        }

        [Fact]
        public void TicketDeUnaNotaDeVentaImprimeSusProductosYElPago()
        {
            using (var database = new CompanyDatabase("reportes_ticket"))
            {
                long idRemision;
                using (var uow = database.NewUnitOfWork())
                {
                    var ids = Empresa(uow);
                    // The amounts are 100 + 50 = 150 subtotal, 24 tax and 174 total, with 200 paid
                    // and 26 given as change.
                    var remision = new RemisionXpo(uow)
                    {
                        Cliente = uow.GetObjectByKey<ClienteXpo>(ids[2]), Sucursal = uow.GetObjectByKey<SucursalXpo>(ids[0]), Usuario = uow.GetObjectByKey<UsuarioXpo>(ids[1]),
                        FechaExpedicion = Hoy, SubTotal = 150, Iva = 24, TasaIva = 16, Total = 174, Pago = 200, Cambio = 26, FPago = 1, DescPago = "Efectivo", IsPagado = true
                    };
                    remision.ProductosVendidos.Add(new ProductovendidoXpo(uow) { Codigo = "CAF-1", Descripcion = "Café de olla 500 g", TotalProductos = 2, PrecioUnitario = 50, Importe = 100, UnidadMedida = "PZA" });
                    remision.ProductosVendidos.Add(new ProductovendidoXpo(uow) { Codigo = "AZU-1", Descripcion = "Azúcar 1 kg", TotalProductos = 1.5m, PrecioUnitario = 33.33m, Importe = 50, UnidadMedida = "KG" });
                    remision.Pagos.Add(new PagoXpo(uow) { Fecha = Hoy, Monto = 200, Cambio = 26, TipoPago = "Efectivo", TTipoPago = 1, PagoA = 1 });
                    uow.CommitChanges();
                    idRemision = remision.IdComprobante;
                }
                // The note is reloaded by key in a new unit of work with the schema already
                // present, so the ticket reads the sale note as stored rather than the objects
                // just built.
                using (var uow = database.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    // As the sales report reprints a sale note.
                    var ticket = new RepTicketFeCfdi(1, uow.GetObjectByKey<RemisionXpo>(idRemision), null, null, null, uow);
                    var textos = Imprime(ticket, "ticket-nota-de-venta");

                    Assert.Equal(219, ticket.PageWidth); // the 58 mm roll of the layout
                    Assert.Contains(textos, t => t.StartsWith("Abarrotes La Esperanza SA de CV"));
                    Assert.Contains(textos, t => t.Contains("No.Venta: " + idRemision));
                    Assert.Contains(textos, t => t.Contains("CLIENTE: Juan Pérez López (PELJ800101AB1)"));
                    // The eight texts after the IMPORTE header are the two product rows, each as
                    // description, quantity, unit price and amount; a whole quantity prints as 2
                    // and a fractional one with three decimals as 1.500.
                    Assert.Equal(new[] { "Café de olla 500 g", "2", "50.00", "100.00", "Azúcar 1 kg", "1.500", "33.33", "50.00" },
                        textos.SkipWhile(t => t != "IMPORTE").Skip(1).Take(8));
                    Assert.Contains(textos, t => t.Contains("Total:") && t.Contains("Su Pago") && t.Contains("CAMBIO:"));
                    // Money prints in the es-MX format the constructor set.
                    Assert.Contains(textos, t => t.Contains("$174.00") && t.Contains("$200.00") && t.Contains("$26.00"));
                    Assert.Contains("ESTE DOCUMENTO NO ES UN COMPROBANTE FISCAL VÁLIDO.", textos);
                }
            }
        }

        [Fact]
        public void CorteDeCajaImprimeVentasRetirosYElEfectivoEnCaja()
        {
            using (var database = new CompanyDatabase("reportes_corte"))
            {
                long idCorte;
                using (var uow = database.NewUnitOfWork())
                {
                    var ids = Empresa(uow);
                    var corte = new CorteCajaXpo(uow)
                    {
                        Usuario = uow.GetObjectByKey<UsuarioXpo>(ids[1]), Sucursal = uow.GetObjectByKey<SucursalXpo>(ids[0]), FechaCorte = Hoy.AddHours(10),
                        FechaDe = Hoy.AddHours(-2), FechaHasta = Hoy.AddHours(10), NoVentas = 3, NoVentasCre = 1, TotalVenCre = 120, TotalMtEfectivo = 874,
                        TotalMtTarjeta = 250, NoAbonos = 1, TotalAbonos = 150, TotalMtEfectivoAbono = 150, TotalIngresosEfe = 500, NoRetirosEfe = 1, TotalRetirosEfeGasto = 300
                    };
                    uow.CommitChanges();
                    idCorte = corte.IdCorteCaja;
                }
                // The cut is reloaded in a fresh unit of work, so the report sees only what was
                // saved.
                using (var uow = database.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    // As the cash cut report shows the details of a saved cut.
                    var aux = new CorteCajaAux();
                    aux.AsignaCorte(uow.GetObjectByKey<CorteCajaXpo>(idCorte));
                    // CorteCajaAux is filled from the saved cut and is what the report reads, and
                    // CORTE_CAJA is the cut type whose header the next assertion checks.
                    var textos = Imprime(new xrCorteCaja(xrCorteCaja.TipoCorte.CORTE_CAJA) { Corte = aux }, "corte-de-caja");

                    Assert.Contains(textos, t => t.Contains("CORTE DE CAJA") && t.Contains("Corte de Caja No. " + idCorte));
                    Assert.Contains(textos, t => t.Contains("Usuario: Ana Cajera") && t.Contains("Sucursal: Matriz"));
                    // Sales by payment method (cash, credit, card) add up to 1,244; withdrawals 300; cash in the box
                    // 1,244 + 150 + 500 - 120 - 300 = 1,474.
                    Assert.Contains(textos, t => t.StartsWith("$874.00") && t.Contains("$120.00") && t.Contains("$250.00"));
                    Assert.Contains("$1,244.00", textos);
                    Assert.Contains(textos, t => t.StartsWith("$150.00\n$0.00")); // the payments on account in cash, as the cut saved them
                    Assert.Contains("$300.00", textos);
                    Assert.Contains("$1,474.00", textos);
                }
            }
        }

        [Fact]
        public void ListaDeFacturasDeUnaSucursalSumaLasVigentesYLasCanceladas()
        {
            using (var database = new CompanyDatabase("reportes_facturas"))
            {
                using (var uow = database.NewUnitOfWork())
                {
                    var ids = Empresa(uow);
                    var sucursal = uow.GetObjectByKey<SucursalXpo>(ids[0]);
                    var cajera = uow.GetObjectByKey<UsuarioXpo>(ids[1]);
                    var cliente = uow.GetObjectByKey<ClienteXpo>(ids[2]);
                    // There is one valid invoice of 1,160 and one cancelled invoice of 580, a day
                    // apart, so the order by date is fixed.
                    new FacturaelectronicaXpo(uow) { FechaExpedicion = Hoy, Cliente = cliente, Sucursal = sucursal, Usuario = cajera, Total = 1160 };
                    new FacturaelectronicaXpo(uow) { FechaExpedicion = Hoy.AddDays(1), Cliente = cliente, Sucursal = sucursal, Usuario = cajera, Total = 580, IsCancelado = true, FechaCancelacion = Hoy.AddDays(2), UsuCancelo = cajera };
                    uow.CommitChanges();
                }
                using (var uow = database.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    // As ReportesProc.MuestraRepFacturasCfd builds the list of one branch (tipoRep 2).
                    var facturas = uow.Query<FacturaelectronicaXpo>().OrderBy(f => f.FechaExpedicion).ToList();
                    var textos = Imprime(new xrRepFacturasSucursalCfd("Facturas de la sucursal Matriz", uow) { ListaFactura = facturas }, "facturas-de-una-sucursal");

                    Assert.Contains("Facturas de la sucursal Matriz", textos);
                    Assert.DoesNotContain("Sucursal", textos); // the branch column is left out
                    Assert.Contains("$1,160.00", textos);
                    Assert.Contains("$580.00", textos);
                    Assert.Contains("$1,740.00", textos); // valid + cancelled
                }
            }
        }

        /// <summary>ReportesProc.MuestraRepRetiroEfectivo's four layouts: each leaves out the columns its filter fixes.</summary>
        [Theory]
        [InlineData(1, "Fecha|Descripción|Sucursal|Usuario|Monto|¿CNL?")]
        [InlineData(2, "Fecha|Descripción|Usuario|Monto|¿CNL?")]
        [InlineData(3, "Fecha|Descripción|Sucursal|Monto|¿CNL?")]
        [InlineData(4, "Fecha|Descripción|Monto|¿CNL?")]
        public void RetirosPorFiltroSinLasColumnasQueElFiltroFija(int tipoRep, string columnas)
        {
            // The reports read the company of the session for their header: they run on its database.
            using (var database = new CompanyDatabase("reportes_retiros" + tipoRep))
            using (var uow = database.NewUnitOfWork())
            {
                // Only the company data is committed, while the withdrawals with their branch and
                // user stay in memory and reach the report through the list.
                Empresa(uow);
                var sucursal = new SucursalXpo(uow) { Nombre = "Matriz" };
                var cajera = new UsuarioXpo(uow) { NombreCompleto = "Ana Cajera" };
                var retiros = new List<RetiroEfectivoXpo>
                {
                    new RetiroEfectivoXpo(uow) { FechaRetiro = Hoy, Monto = 300, Descripcion = "Pago de luz", Sucursal = sucursal, Usuario = cajera },
                    new RetiroEfectivoXpo(uow) { FechaRetiro = Hoy, Monto = 45, Descripcion = "Garrafón", Sucursal = sucursal, Usuario = cajera, IsCancelado = true, FechaCan = Hoy, UsuCancelo = cajera }
                };
                // tipoRep 1 to 4 picks the layout by index, and as the expected headers show, the
                // Sucursal layout drops the branch column and the Usuario layout drops the user
                // column.
                var reporte = new[] { new xrRetiroEfectivo("Retiros", uow), new xrRetiroEfectivoSucursal("Retiros", uow),
                    new xrRetiroEfectivoUsuario("Retiros", uow), new xrRetiroEfectivoSucUsu("Retiros", uow) }[tipoRep - 1];
                reporte.ListaRetiro = retiros;
                var textos = Imprime(reporte, "retiros-" + tipoRep);

                // TakeWhile stops before ¿CNL? and leaves it out, so the header is appended back
                // to compare the full column list.
                Assert.Equal(columnas, string.Join("|", textos.SkipWhile(t => t != "Fecha").TakeWhile(t => t != "¿CNL?")) + "|¿CNL?");
                // Only layouts 1 and 3 keep the branch column, so the branch name prints just for
                // an odd tipoRep.
                Assert.Equal(tipoRep % 2 == 1, textos.Contains("Matriz"));
                // The first two matches are the rows' amounts, and the three after them are the
                // totals, the last one 300 + 45 = 345 with the cancelled withdrawal counted.
                Assert.Equal(new[] { "$300.00", "$45.00", "$345.00" }, textos.Where(t => t == "$300.00" || t == "$45.00" || t == "$345.00").Skip(2));
            }
        }

        [Fact]
        public void TraspasoImprimeCadaProductoEnviadoConSuCosto()
        {
            // The reports read the company of the session for their header: they run on its database.
            using (var database = new CompanyDatabase("reportes_traspaso"))
            using (var uow = database.NewUnitOfWork())
            {
                // Only the company data is committed, while branches, user and products stay in
                // memory and the report reads the transfer object directly.
                Empresa(uow);
                var cafe = new ItemXpo(uow) { Codigo = "CAF-1", Nombre = "Café" };
                var traspaso = new TraspasoXpo(uow)
                {
                    Fecha = Hoy, SucursalOrigen = new SucursalXpo(uow) { Nombre = "Matriz" }, SucursalDestino = new SucursalXpo(uow) { Nombre = "Norte" },
                    Usuario = new UsuarioXpo(uow) { NombreCompleto = "Ana Cajera" }
                };
                traspaso.Productoenviados.Add(new ProductoenviadoXpo(uow) { Producto = cafe, Codigo = "CAF-1", Descripcion = "Café 500 g", Cantidad = 10, CantidadEnvia = 10, PrecioCompra = 40, PrecioCompraIva = 46.4m });
                // The second line has no code or description of its own and sends 1.5 of the 2
                // requested.
                traspaso.Productoenviados.Add(new ProductoenviadoXpo(uow) { Producto = cafe, Cantidad = 2, CantidadEnvia = 1.5m, PrecioCompra = 40, PrecioCompraIva = 46.4m });
                var textos = Imprime(new xrTraspasoRep(uow) { Traspaso = traspaso }, "traspaso");

                // Through the RepTranspaso_Productoenviado relation of dsTranspaso: one row per product sent.
                Assert.Equal(new[] { "10.000", "CAF-1 - Café 500 g", "10.000", "0.000", "464.00" }, textos.SkipWhile(t => t != "Costo").Skip(1).Take(5));
                Assert.Contains("CAF-1 - Café", textos); // a line with no code of its own takes the product's
                // The total cost is 464.00 + 1.5 × 46.40 = 533.60, so the sent quantity is what
                // gets costed, not the 2 requested, which would give 556.80.
                Assert.Contains("$533.60", textos);
            }
        }
        [Fact]
        public void AbonosDeClientesSumanAparteLosCancelados()
        {
            // The reports read the company of the session for their header: they run on its database.
            using (var database = new CompanyDatabase("reportes_abonos"))
            using (var uow = database.NewUnitOfWork())
            {
                Empresa(uow);
                var cliente = new ClienteXpo(uow) { NombreCompleto = "Juan Pérez López" };
                var cajera = new UsuarioXpo(uow) { NombreCompleto = "Ana Cajera" };
                var sucursal = new SucursalXpo(uow) { Nombre = "Matriz" };
                // IdAbono is set by hand because these payments are not committed, and the second
                // payment is the cancelled one.
                var abonos = new List<AbonoXpo>
                {
                    new AbonoXpo(uow) { IdAbono = 1, Fecha = Hoy, Monto = 150, Clientee = cliente, Sucursal = sucursal, Usuario = cajera },
                    new AbonoXpo(uow) { IdAbono = 2, Fecha = Hoy, Monto = 80, Clientee = cliente, Sucursal = sucursal, Usuario = cajera, IsCancelado = true, UsuCan = cajera }
                };
                // As the window of payments on account prints what it found.
                var textos = Imprime(new xrAbonos2018("Abonos del día", abonos, uow), "abonos");

                // The first row after the ¿CNL? header holds id, date and time in es-MX day-first
                // order, client, branch, user, amount, and No for a payment that is not cancelled.
                Assert.Equal(new[] { "1", "03/05/2024 10:00", "Juan Pérez López", "Matriz", "Ana Cajera", "$150.00", "No" }, textos.SkipWhile(t => t != "¿CNL?").Skip(1).Take(7));
                Assert.Contains(textos, t => t.StartsWith("Realizó:\nAna Cajera\nCanceló:"));
                // One cell lists 150, 80 and 150 + 80 = 230 on separate lines.
                Assert.Contains("$150.00\n$80.00\n$230.00", textos);
            }
        }

        [Fact]
        public void InventarioPorDepartamentoJuntaCadaDepartamentoYCuestaLaExistencia()
        {
            // The reports read the company of the session for their header: they run on its database.
            using (var database = new CompanyDatabase("reportes_inventario"))
            using (var uow = database.NewUnitOfWork())
            {
                Empresa(uow);
                var abarrotes = new CategoriaXpo(uow) { Nombre = "Abarrotes" };
                // The items are given out of order, with the bakery item first and, within
                // Abarrotes, CAF-1 before AZU-1.
                var existencias = new List<AlmacenXpo>
                {
                    new AlmacenXpo(uow) { Producto = new ItemXpo(uow) { Codigo = "B1", Nombre = "Bolillo", PrecioDeCompra = 1.5m, Categoria = new CategoriaXpo(uow) { Nombre = "Panadería" } }, Sucursal = new SucursalXpo(uow) { Nombre = "Norte" }, Cantidad = 40 },
                    new AlmacenXpo(uow) { Producto = new ItemXpo(uow) { Codigo = "CAF-1", Nombre = "Café", PrecioDeCompra = 40, Categoria = abarrotes }, Sucursal = new SucursalXpo(uow) { Nombre = "Matriz" }, Cantidad = 12.5m },
                    new AlmacenXpo(uow) { Producto = new ItemXpo(uow) { Codigo = "AZU-1", Nombre = "Azúcar", PrecioDeCompra = 20, Categoria = abarrotes }, Sucursal = new SucursalXpo(uow) { Nombre = "Matriz" }, Cantidad = 3 }
                };
                // As the inventory window prints every branch by department, with costs.
                var textos = Imprime(new eEmpresaPyME.reportes.xrInventarioCat(uow, "Inventario", true) { ListaAlm = existencias }, "inventario-por-departamento");

                // The report groups departments in name order, sorts codes within each and repeats
                // the department on every row, so Abarrotes comes with AZU-1 then CAF-1, followed
                // by Panadería with B1.
                Assert.Equal(new[] { "Abarrotes", "AZU-1", "Abarrotes", "CAF-1", "Panadería", "B1" }, textos.Where(t => t == "Abarrotes" || t == "Panadería" || t.Contains("-1") || t == "B1"));
                Assert.Contains("$620.00", textos); // 3 x 20 + 12.5 x 40 + 40 x 1.5
            }
        }
    }
}
