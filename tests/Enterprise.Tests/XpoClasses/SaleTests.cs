using System;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using MySql.Data.MySqlClient;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Xunit;

namespace Enterprise.Tests.XpoClasses
{
    /// <summary>
    /// A client, a product with stock in a branch's warehouse and a sale note with two items and a payment, kept on
    /// MariaDB through the persistent classes and read back by XPO and by the code's raw SQL. (The 002 DAOs that
    /// save them do not build yet: they need Config, EmpresaSingleton and ExceptionUtil.)
    /// </summary>
    public class SaleTests
    {
        [Fact]
        public void SaleNoteWithTwoItemsAndAPaymentIsSavedAndReadBack()
        {
            using (var database = new CompanyDatabase("venta"))
            {
                long idRemision, idItem, idSucursal;
                using (var uow = database.NewUnitOfWork())
                {
                    // As Config.UpdateSchemaManual does: the person base with all its kinds.
                    uow.UpdateSchema(typeof(PersonaXpo), typeof(ComprobanteXpo));
                    var sucursal = new SucursalXpo(uow) { Nombre = "Matriz", Direccion = new DireccionXpo(uow) { Calle = "Juárez", NumeroExterior = "10" } };
                    var cliente = new ClienteXpo(uow) { NombreCompleto = "Ana López", RFC = "LOAA800101AB1", CorreoElectronico = "ana@example.com", CorreoCcp = "copia@example.com" };
                    var iva = new ImpuestoXpo(uow) { Nombre = "IVA", Porcentaje = 16 };
                    var pieza = new UnidaddemedidaXpo(uow) { Signo = "PZA", Descripcion = "Pieza" };
                    var cafe = new ItemXpo(uow) { Codigo = "CAF-1", Nombre = "Café", TipoItem = 1, PrecioUnitario = 50, PrecioPublico = 58, Impuesto = iva, UnidadMedida = pieza };
                    var almacen = new AlmacenXpo(uow) { Producto = cafe, Sucursal = sucursal, Cantidad = 20, PrecioUnitario = 50, PrecioVentaPublico = 58 };
                    var usuario = new UsuarioXpo(uow) { Login = "caja1", NombreCompleto = "Cajero Uno", Sucursal = sucursal, IsActivo = true };
                    var remision = new RemisionXpo(uow)
                    {
                        Cliente = cliente, Sucursal = sucursal, Usuario = usuario, FechaExpedicion = new DateTime(2024, 5, 3, 10, 0, 0),
                        SubTotal = 150, Iva = 24, Total = 174, CuentaCorte = true, IsPagado = true
                    };
                    remision.ProductosVendidos.Add(new ProductovendidoXpo(uow) { IdProducto = 0, Codigo = "CAF-1", Nombre = "Café", Descripcion = "Café", TotalProductos = 2, PrecioUnitario = 50, Importe = 100, UnidadMedida = "PZA", TipoItem = 1 });
                    remision.ProductosVendidos.Add(new ProductovendidoXpo(uow) { Codigo = "SRV-1", Nombre = "Molido", Descripcion = "Molido", TotalProductos = 1, PrecioUnitario = 50, Importe = 50, UnidadMedida = "SRV", TipoItem = 2 });
                    remision.Pagos.Add(new PagoXpo(uow) { Fecha = remision.FechaExpedicion, Monto = 200, Cambio = 26, TipoPago = "Efectivo", TTipoPago = 1, PagoA = 1, Usuario = usuario.Login, Sucursal = sucursal.Nombre });
                    almacen.Cantidad -= 2;
                    uow.CommitChanges();
                    remision.ProductosVendidos.First(p => p.Codigo == "CAF-1").IdProducto = cafe.IdItem;
                    uow.CommitChanges();
                    idRemision = remision.IdComprobante;
                    idItem = cafe.IdItem;
                    idSucursal = sucursal.IdSucursal;
                }

                using (var uow = database.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    var remision = uow.GetObjectByKey<RemisionXpo>(idRemision);
                    Assert.Equal("LOAA800101AB1", remision.Cliente.RFC);
                    Assert.Equal("Ana López", remision.Cliente.ToString());
                    Assert.Equal(new[] { "CAF-1", "SRV-1" }, remision.ProductosVendidos.Select(p => p.Codigo).OrderBy(c => c));
                    Assert.Equal(0m, remision.GetSaldo);
                    Assert.Equal(174m, Assert.Single(remision.Pagos).GetTotal);
                    // The sale is also a document of the branch, found through the base class.
                    var comprobante = Assert.Single(new XPCollection<ComprobanteXpo>(uow, uow.Query<ComprobanteXpo>().Where(c => c.Sucursal.IdSucursal == idSucursal && !c.IsCancelado)));
                    Assert.IsType<RemisionXpo>(comprobante);
                    var almacen = Assert.Single(uow.Query<AlmacenXpo>().Where(a => a.Producto.IdItem == idItem).ToList());
                    Assert.Equal(18m, almacen.Cantidad);
                    Assert.Equal("Juárez 10", almacen.Sucursal.Direccion.DireccionString);
                }

                // ProductovendidoManagementXpo.GetPvAux's query and AlmacenManagementXpo's stock query, as the code writes them.
                var vendidos = database.Query("SELECT `productovendido`.`IdProducto`,`productovendido`.`TotalProductos`,`productovendido`.`UnidadMedida`,`productovendido`.`Descripcion`,`productovendido`.`PrecioUnitario`,`productovendido`.`Importe`,`productovendido`.`Codigo`,`productovendido`.`TipoItem` FROM `productovendido` WHERE  `productovendido`.`Comprobante`=@idComprobante AND  `productovendido`.`IsEliminado`=FALSE",
                    new MySqlParameter("@idComprobante", idRemision));
                Assert.Equal(new[] { "CAF-1:2:100", "SRV-1:1:50" }, vendidos.Select(r => r[6] + ":" + Convert.ToDecimal(r[1]).ToString("0.##") + ":" + Convert.ToDecimal(r[5]).ToString("0.##")).OrderBy(s => s));
                var existencia = database.Query("SELECT almacen.`Cantidad` AS 'Cantidad' FROM `almacen` INNER JOIN `item` ON `almacen`.`Producto`=`item`.`IdItem` WHERE `item`.`IdItem`=" + idItem);
                Assert.Equal(18m, Convert.ToDecimal(Assert.Single(existencia)[0]));
                var pagado = database.Query("SELECT SUM(`pago`.`Monto`-`pago`.`Cambio`) AS saldo FROM `pago` WHERE `pago`.`Comprobante`=" + idRemision + " AND `pago`.`IsCacelado`=FALSE");
                Assert.Equal(174m, Convert.ToDecimal(Assert.Single(pagado)[0]));
            }
        }

        [Fact]
        public void TransportistaIsAPersonOfItsSupplier()
        {
            using (var database = new CompanyDatabase("transportista"))
            {
                long id;
                using (var uow = database.NewUnitOfWork())
                {
                    // As Config.UpdateSchemaManual does: the person base with all its kinds.
                    uow.UpdateSchema(typeof(PersonaXpo), typeof(ComprobanteXpo));
                    var proveedor = new ProveedorXpo(uow) { NombreCompleto = "Cafés del Sur", Rfc = "CSU010101AA1" };
                    var transportista = new TransportistaXpo(uow) { NombreCompleto = "Luis Pérez", Matricula = "ABC-123", Proveedor = proveedor };
                    uow.CommitChanges();
                    id = transportista.IdPersona;
                }
                using (var uow = database.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    var transportista = uow.GetObjectByKey<TransportistaXpo>(id);
                    Assert.Equal("Luis Pérez", transportista.ToString());
                    Assert.Equal("ABC-123", transportista.Matricula);
                    Assert.Equal("CSU010101AA1", transportista.Proveedor.Rfc);
                    Assert.IsType<TransportistaXpo>(uow.GetObjectByKey<PersonaXpo>(id));
                }
                var fila = Assert.Single(database.Query("SELECT `persona`.`NombreCompleto`, `adm_transportista`.`Matricula` FROM `adm_transportista` INNER JOIN `persona` ON `persona`.`IdPersona` = `adm_transportista`.`IdPersona`"));
                Assert.Equal("Luis Pérez", fila[0]);
                Assert.Equal("ABC-123", fila[1]);
            }
        }
    }
}
