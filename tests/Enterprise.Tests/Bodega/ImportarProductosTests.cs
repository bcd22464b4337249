using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>Catálogos > Productos > Importar (FImportaCat): products read from a CSV file into a branch.</summary>
    public class ImportarProductosTests
    {
        /// <summary>
        /// The file, once read, is left free; Importar with no branch chosen is refused as the window says; with SUCURSAL
        /// NORTE chosen, the file's two products are made with their stock in that branch and none in MATRIZ.
        /// </summary>
        [Fact]
        public void LosProductosDelArchivoEntranALaSucursalElegida()
        {
            using (var empresa = new EmpresaBodega("importa_productos"))
            using (var ventanas = new Ventanas())
            {
                var norte = new SucursalXpo(empresa.Sesion) { Nombre = "SUCURSAL NORTE", Descripcion = "Tienda de la zona norte" };
                empresa.Sesion.CommitChanges();
                // The SAT's product keys, as the program loads its catalogs at the start (MySQLI).
                new pymeClient.Bc.Cfd33.ClaveProdServSatBc().CheckCatalogo();
                var archivo = Path.Combine(Path.GetTempPath(), "test_importa_productos.csv");
                var lineas = new[]
                {
                    "Codigo,Nombre,Unidad,Departamento,PrecioCompra,PrecioSinIva,Iva,Ieps,Descuento,Cantidad,ClaveSat",
                    "IMP-AGUA,AGUA NATURAL 1 L,PZA,BEBIDAS,5,10,16,0,0,12,50202306",
                    "IMP-REFRESCO,REFRESCO DE COLA 600 ML,PZA,BEBIDAS,8,14,16,0,0,30,50202306"
                };
                File.WriteAllLines(archivo, lineas);

                using (var forma = new FImportaCat(Enums.TypeImport.PRODUCTOS))
                {
                    forma.Show();
                    var sucursales = Ventanas.Campo<ComboBoxEdit>(forma, "cbSucursales");
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerInicial").IsBusy && sucursales.Properties.Items.Count == 2);
                    // What its file dialog does with the file chosen.
                    Ventanas.Invoca(forma, "CargaProducto", true, ',', archivo);
                    // The file read is free: the user may save it again, corrected, while the window stays open.
                    File.WriteAllLines(archivo, lineas);

                    Ventanas.Invoca(forma, "SbImporProClick", forma, EventArgs.Empty);
                    Assert.Equal(new[] { "Seleccione una Sucursal para distribuir los productos" }, ventanas.Mensajes);
                    Assert.False(Ventanas.Campo<BackgroundWorker>(forma, "WorkerImportarProductos").IsBusy);

                    sucursales.SelectedIndex = sucursales.Properties.Items.Cast<SucursalXpo>().ToList().FindIndex(s => s.Nombre == "SUCURSAL NORTE");
                    Ventanas.Invoca(forma, "SbImporProClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "WorkerImportarProductos").IsBusy);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var existencias = new XPCollection<AlmacenXpo>(sesion).Where(a => a.Producto.Codigo.StartsWith("IMP-"))
                        .Select(a => a.Producto.Codigo + "@" + a.Sucursal.Nombre + ":" + a.Cantidad.ToString("0")).OrderBy(a => a);
                    Assert.Equal(new[] { "IMP-AGUA@MATRIZ:0", "IMP-AGUA@SUCURSAL NORTE:12", "IMP-REFRESCO@MATRIZ:0", "IMP-REFRESCO@SUCURSAL NORTE:30" }, existencias);
                }
            }
        }
    }
}
