using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.bodega.CodigoBarras;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;
using Enterprise.Tests.PuntoDeVenta;
using pymeClient.Bc.Cfd33;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// Reportes > Rotación de productos (FRepRotacion) over the sales made at the till, and Imprimir códigos
    /// (FRepCodigoBarras): what each prints is read from the report's preview, as the user would print or save it.
    /// </summary>
    public class RotacionCodigosTests
    {
        /// <summary>
        /// A cash sale of the product at 80 + IVA, paid exactly, as the till finishes it (FFinalizaVenta); with a package's code,
        /// of that package of one product, as TPVCfdi adds it (AgregarItemComp): a line of its own that carries the product.
        /// </summary>
        private static void Vende(EmpresaBodega empresa, string codigo, decimal cantidad, string paquete = null)
        {
            var almacen = VentaTpvTests.Existencia(empresa, codigo, 80m, 10m);
            var total = cantidad * 92.80m;
            var cobro = VentaTpvTests.Cobra(total, false, total);
            var sesion = Config.ConectarNuevoExplicito(empresa.Configuracion);
            var cliente = new ClienteXpo(sesion) { NombreCompleto = "PUBLICO EN GENERAL", RFC = "XAXX010101000", FechaReg = DateTime.Now };
            var lineas = new List<ProductovendidoAux> { VentaTpvTests.Linea(sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen), cantidad) };
            if (paquete != null)
            {
                var itemComp = new ItemCompXpo(empresa.Sesion) { Codigo = paquete, Nombre = "PAQUETE " + paquete, PrecioUnitario = 80m, TasaIva = 16m, Costo = 50m, FechaRegistro = DateTime.Now };
                empresa.Sesion.CommitChanges();
                lineas[0] = new ProductovendidoAux
                {
                    TotalProductos = cantidad, Codigo = paquete, Nombre = itemComp.Nombre, Descripcion = itemComp.Nombre, TipoItem = 3, UnidadMedida = "pcm",
                    PrecioUnitario = 80m, Utilidad = 30m, IdProducto = itemComp.IdItemComp, IVA = 16m, Componentes = { lineas[0] }
                };
            }
            var nota = new RemisionAux
            {
                Iva = total - cantidad * 80m, SubTotal = cantidad * 80m, Total = total, TasaIva = 16m, Pago = cobro.Pago, Cambio = cobro.Cambio, IsPagado = true,
                FechaExpedicion = DateTime.Now, Sucursal = sesion.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal),
                UsuarioXpo = sesion.GetObjectByKey<UsuarioXpo>(empresa.Usuario.IdPersona), Cliente = cliente, CuentaCorte = true, FPago = cobro.FPago,
                DescPago = cobro.DescPago, Utilidad = lineas.Sum(l => l.Utilidad)
            };
            var fin = new FFinalizaVenta(ref sesion, null, lineas, cobro.ListaPagosTemp, new List<object>())
            {
                TipoVentaFin = FFinalizaVenta.TipoVentaTpv.VENTA_CONTADO, MovimientoVenFin = nota, ClienteXpoSel = cliente,
                Emp = new EmpresaXpo(sesion) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" }
            };
            fin.Show();
            Ventanas.Espera(() => fin.IsDisposed);
            Assert.True(fin.ConcretoVenta);
        }

        /// <summary>The preview the report opened: its pages, as the stand-in's preview holds them.</summary>
        private static object Paginas(out Form preview)
        {
            preview = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "PreviewForm");
            return preview.GetType().GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview);
        }

        /// <summary>The texts of the printed pages (as the workbook export writes them), the preview closed.</summary>
        private static List<string> Textos(object paginas)
        {
            var xlsx = new MemoryStream();
            typeof(XtraReport).Assembly.GetType("DevExpress.XtraReports.UI.XlsxWriter")
                .GetMethod("Write", new[] { paginas.GetType(), typeof(Stream) }).Invoke(null, new[] { paginas, xlsx });
            using (var zip = new ZipArchive(new MemoryStream(xlsx.ToArray())))
            using (var hoja = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                return Regex.Matches(hoja.ReadToEnd(), "<t[^>]*>([^<]*)</t>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
        }

        private static void Espera(Form forma, string worker)
        {
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, worker).IsBusy);
        }

        /// <summary>
        /// After two sales (2 of CAF-1, 3 of AZU-1) the month's rotation, most sold first, lists both with their quantities,
        /// in the grid, in the first one's rotation and in the printed report; a range without sales leaves the grid empty and
        /// printing is refused.
        /// </summary>
        [Fact]
        public void RotacionListaLosProductosVendidosConSusCantidades()
        {
            using (var empresa = new EmpresaBodega("rep_rotacion"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.UsaIventarios = true;
                new FormaPagoSatBc().CheckCatalogo();
                Vende(empresa, "CAF-1", 2m);
                Vende(empresa, "AZU-1", 3m);
                using (var forma = new FRepRotacion())
                {
                    forma.Show();
                    Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
                    Espera(forma, "workerRotacion");
                    var filas = (IList)Ventanas.Campo<DevExpress.XtraGrid.GridControl>(forma, "gridControlRotacion").DataSource;
                    var vista = Ventanas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(forma, "gridViewRotacion");
                    Assert.Equal(new[] { "CAFE AZU-1:3", "CAFE CAF-1:2" },
                        Enumerable.Range(0, filas.Count).Select(i => vista.GetRowCellValue(i, "Producto") + ":" + ((decimal)vista.GetRowCellValue(i, "Vendidos")).ToString("0")));

                    // The focused product's own rotation (FRotacion), read once its worker is done, then closed.
                    string rotacion = null;
                    ventanas.Dialogo = f =>
                    {
                        if (!(f is FRotacion) || Ventanas.Campo<BackgroundWorker>(f, "workerRotacion").IsBusy) return f is FRotacion;
                        rotacion = Ventanas.Campo<MemoEdit>(f, "teProducto").Text + ":" + Ventanas.Campo<TextEdit>(f, "tePromedio").Text;
                        f.Close();
                        return true;
                    };
                    Ventanas.Invoca(forma, "SbVerRotacionClick", forma, EventArgs.Empty);
                    Assert.Equal("CAFE AZU-1:3", rotacion);

                    Ventanas.Invoca(forma, "SbImprimirClick", forma, EventArgs.Empty);
                    Form preview;
                    var textos = Textos(Paginas(out preview));
                    preview.Close();
                    Assert.Equal(new[] { "CAFE AZU-1", "3\n(Semanal)", "CAFE CAF-1", "2\n(Semanal)" },
                        textos.Where(t => t.StartsWith("CAFE") || t.EndsWith("(Semanal)") && !t.StartsWith("$")));

                    Ventanas.Campo<DateEdit>(forma, "deDe").DateTime = new DateTime(2020, 1, 1);
                    Ventanas.Campo<DateEdit>(forma, "deA").DateTime = new DateTime(2020, 1, 31);
                    Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
                    Espera(forma, "workerRotacion");
                    Ventanas.Invoca(forma, "SbImprimirClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 0);
                    Assert.Equal(0, ((IList)Ventanas.Campo<DevExpress.XtraGrid.GridControl>(forma, "gridControlRotacion").DataSource).Count);
                    Assert.Equal(new[] { "No se encontró ningún producto vendido a imprimir, realice una nueva búsqueda." }, ventanas.Mensajes);

                    // A package sold too: the branch's last year lists it after the products (its query reads the package's register date).
                    Vende(empresa, "LEC-1", 1m, "PAQ-1");
                    ventanas.Mensajes.Clear();
                    Ventanas.Campo<ComboBoxEdit>(forma, "cbeSucursal").SelectedIndex = 1;
                    Ventanas.Campo<CheckEdit>(forma, "cheUltimoAnio").Checked = true;
                    Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
                    Espera(forma, "workerRotacion");
                    filas = (IList)Ventanas.Campo<DevExpress.XtraGrid.GridControl>(forma, "gridControlRotacion").DataSource;
                    Assert.Empty(ventanas.Mensajes);
                    Assert.Equal(new[] { "CAFE AZU-1:3", "CAFE CAF-1:2", "PAQUETE PAQ-1:1" },
                        Enumerable.Range(0, filas.Count).Select(i => vista.GetRowCellValue(i, "Producto") + ":" + ((decimal)vista.GetRowCellValue(i, "Vendidos")).ToString("0")));
                }
            }
        }

        /// <summary>
        /// A sold product's rotation chart (FRotacion > Graficar), refreshed once drawn: it carries its own two annotations,
        /// not those of the first drawing too.
        /// </summary>
        [Fact]
        public void GraficaDeRotacionActualizadaLlevaSoloSusDosAnotaciones()
        {
            using (var empresa = new EmpresaBodega("rep_grafica"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.UsaIventarios = true;
                new FormaPagoSatBc().CheckCatalogo();
                Vende(empresa, "CAF-1", 2m);
                using (var forma = new FRotacion(empresa.Sesion) { item = empresa.Sesion.Query<ItemXpo>().Single(i => i.Codigo == "CAF-1") })
                {
                    forma.Show();
                    Espera(forma, "workerRotacion");
                    // The chart, once drawn, is refreshed; once drawn again, its annotations are read and it is closed.
                    List<TextAnnotation> primeras = null, anotaciones = null;
                    ventanas.Dialogo = f =>
                    {
                        if (!(f is GraficarRotProducto)) return false;
                        if (Ventanas.Campo<BackgroundWorker>(f, "workerSucursales").IsBusy || Ventanas.Campo<BackgroundWorker>(f, "workerRotacion").IsBusy
                            || Ventanas.Campo<ComboBoxEdit>(f, "cbeSeries").Properties.Items.Count == 0) return true;
                        var grafica = Ventanas.Campo<ChartControl>(f, "ccGrafica");
                        if (primeras == null)
                        {
                            primeras = grafica.AnnotationRepository.ToList();
                            Ventanas.Invoca(f, "SbActualizarClick", f, EventArgs.Empty);
                            return true;
                        }
                        anotaciones = grafica.AnnotationRepository.ToList();
                        f.Close();
                        return true;
                    };
                    Ventanas.Invoca(forma, "btnGraficar_Click", forma, EventArgs.Empty);
                    Assert.Equal(2, anotaciones.Count);
                    Assert.Empty(anotaciones.Intersect(primeras));
                }
            }
        }

        /// <summary>Two labels of a product (its code typed, 2 copies) are printed to a PDF, each with its symbol and the branch's price.</summary>
        [Fact]
        public void DosEtiquetasDeCodigoDeBarrasSeImprimenAUnPdf()
        {
            using (var empresa = new EmpresaBodega("rep_codigos"))
            using (var ventanas = new Ventanas())
            using (var forma = new FRepCodigoBarras())
            {
                VentaTpvTests.Existencia(empresa, "CAF-250", 80m, 10m);
                forma.Show();
                Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "CAF-250";
                Ventanas.Campo<SpinEdit>(forma, "seCopias").Value = 2;
                Ventanas.Invoca(forma, "TeCodigoKeyDown", forma, new KeyEventArgs(Keys.Enter));
                Ventanas.Invoca(forma, "SbImprimirClick", forma, EventArgs.Empty);

                Form preview;
                var paginas = Paginas(out preview);
                var pdf = Path.Combine(Path.GetTempPath(), "test_reports", "codigos-de-barras.pdf");
                Directory.CreateDirectory(Path.GetDirectoryName(pdf));
                using (var archivo = File.Create(pdf))
                    typeof(XtraReport).Assembly.GetType("DevExpress.XtraReports.UI.PageRenderer").GetMethod("WritePdf").Invoke(null, new[] { paginas, archivo });
                var textos = Textos(paginas);
                preview.Close();
                Assert.Empty(ventanas.Mensajes);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
                Assert.Equal(new[] { "CAFE CAF-250", "CAFE CAF-250" }, textos.Where(t => t.StartsWith("CAFE")));
                // Each label's code twice: in its symbol and printed beside it.
                Assert.Equal(4, textos.Count(t => t == "CAF-250"));
                Assert.Equal(2, textos.Count(t => t == "$92.80"));
            }
        }
    }
}
