using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.XpoClasses
{
    /// <summary>
    /// A client, a product with stock in the branch's warehouse and a cash sale note with two items and a payment,
    /// saved through the 002 DAOs that the catalog and point-of-sale windows call, read back through them, and found
    /// by the code's raw SQL that the sold-products report and the invoicing of sale notes run; and a sold line's profit
    /// as the sold products of a period give it.
    /// </summary>
    public class SaleTests
    {
        [Fact]
        public void NotaDeVentaConDosArticulosYUnPagoSeGuardaYSeLeeDeNuevo()
        {
            using (var empresa = new EmpresaBodega("xpoclases_venta"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.UsaIventarios = true;
                var sesion = empresa.Sesion;
                var cliente = new ClienteXpo(sesion) { NombreCompleto = "ANA LÓPEZ", RFC = "LOAA800101AB1", CorreoElectronico = "ana@example.com", FechaReg = DateTime.Now };
                Assert.True(new ClienteManagementXpo(sesion).ToSaveXpo(cliente, sesion));
                // The product and its warehouse row in the branch; 20 enter the warehouse bought on credit with no
                // supplier, as the warehouse's entry of stock (FRegistrarAlmLite, the stock template) saves it.
                var cafe = new ItemXpo(sesion)
                {
                    Codigo = "CAF-1", Nombre = "CAFÉ DE OLLA 500 G", TipoItem = (int)ItemType.PRODUCTO, PrecioUnitario = 50m, PrecioPublico = 58m, TotalIvaUnitario = 8m,
                    Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, FechaRegistro = DateTime.Now
                };
                var almacen = new AlmacenXpo(sesion) { Producto = cafe, Sucursal = empresa.Sucursal, PrecioUnitario = 50m, PrecioVentaPublico = 58m };
                var molido = new ItemXpo(sesion) { Codigo = "SRV-1", Nombre = "MOLIDO", TipoItem = (int)ItemType.SERVICIO, PrecioUnitario = 10m, PrecioPublico = 11.60m, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad };
                Assert.True(new AlmacenManagementXpo(sesion).ToSaveAlmYCompraXpo(almacen, 20m, 16m, DateTime.Today, true, null, empresa.Usuario, empresa.Sucursal, sesion, false, 30m, 34.80m, 50m));

                // The point of sale charges 2 coffees and the grinding (110 + 17.60 IVA), paid with 150 in cash, and
                // hands the sale to FFinalizaVenta on its own explicit session.
                var venta = Config.ConectarNuevoExplicito(empresa.Configuracion);
                var lineas = new List<ProductovendidoAux>
                {
                    new ProductovendidoAux { IdProducto = cafe.IdItem, Codigo = cafe.Codigo, Nombre = cafe.Nombre, Descripcion = cafe.Nombre, TipoItem = cafe.TipoItem, TotalProductos = 2m,
                        PrecioUnitario = 50m, Importe = 100m, IVA = 16m, TasaIva = 16m, UnidadMedida = "PZA", PrecioCompra = 30m, Utilidad = 40m },
                    new ProductovendidoAux { IdProducto = molido.IdItem, Codigo = molido.Codigo, Nombre = molido.Nombre, Descripcion = molido.Nombre, TipoItem = molido.TipoItem, TotalProductos = 1m,
                        PrecioUnitario = 10m, Importe = 10m, IVA = 1.60m, TasaIva = 16m, UnidadMedida = "SRV", Utilidad = 10m }
                };
                var pagos = new List<PagoAuxPagVen>
                {
                    new PagoAuxPagVen(true) { TTipoPago = 1, TipoPago = "Efectivo", Monto = 150m, Cambio = 22.40m, NumeroPago = 1, Fecha = DateTime.Now, PagoA = 1,
                        Sucursal = empresa.Sucursal.Nombre, IdSucursal = empresa.Sucursal.IdSucursal, Usuario = empresa.Usuario.NombreCompleto, IdUsuario = empresa.Usuario.IdPersona }
                };
                var nota = new RemisionAux
                {
                    Cliente = venta.GetObjectByKey<ClienteXpo>(cliente.IdPersona), Sucursal = venta.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal),
                    UsuarioXpo = venta.GetObjectByKey<UsuarioXpo>(empresa.Usuario.IdPersona), FechaExpedicion = DateTime.Now, SubTotal = 110m, Iva = 17.60m, TasaIva = 16m,
                    Total = 127.60m, Pago = 150m, Cambio = 22.40m, IsPagado = true, CuentaCorte = true, FPago = 1, DescPago = "Efectivo", Utilidad = 50m
                };
                var finaliza = new FFinalizaVenta(ref venta, null, lineas, pagos, new List<object>())
                {
                    TipoVentaFin = FFinalizaVenta.TipoVentaTpv.VENTA_CONTADO, MovimientoVenFin = nota, ClienteXpoSel = nota.Cliente,
                    Emp = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetInstance(venta)
                };
                finaliza.Show();
                Ventanas.Espera(() => finaliza.IsDisposed);
                Assert.Empty(ventanas.Mensajes);
                Assert.True(finaliza.ConcretoVenta);
                var idNota = ((RemisionXpo)finaliza.MovimientoVenFin).IdComprobante;

                // Read back as the cash cut reads the day's sales.
                using (var lectura = empresa.NuevaSesion())
                {
                    var remision = Assert.Single(new RemisionManagementXpo(lectura).ToSelectAllForCorte(DateTime.Today, DateTime.Today.AddDays(1), empresa.Usuario.IdPersona,
                        empresa.Sucursal.IdSucursal, lectura));
                    Assert.Equal(idNota, remision.IdComprobante);
                    Assert.Equal("LOAA800101AB1", remision.Cliente.RFC);
                    Assert.Equal(new[] { "CAF-1:2", "SRV-1:1" }, remision.ProductosVendidos.Select(p => p.Codigo + ":" + p.TotalProductos.ToString("0.##")).OrderBy(c => c));
                    var pago = Assert.Single(remision.Pagos);
                    Assert.Equal(new object[] { 150m, 22.40m, "Efectivo" }, new object[] { pago.Monto, pago.Cambio, pago.TipoPago });
                    Assert.Equal(127.60m, remision.Total);
                    // Only the product leaves the warehouse: 20 - 2.
                    Assert.Equal(18m, new AlmacenManagementXpo(lectura).ToSelectXpoByIdItemAndSuc(cafe.IdItem, empresa.Sucursal.IdSucursal, lectura).Cantidad);
                }

                // The raw SQL: the sale note's lines as the invoicing of sale notes reads them, and the sold-products
                // report (Reportes > Productos vendidos) with the branch's stock from the warehouse.
                Assert.Equal(new[] { "CAF-1 PZA 2 x 50 = 100", "SRV-1 SRV 1 x 10 = 10" }, ProductovendidoManagementXpo.GetPvAux(idNota)
                    .Select(p => p.Codigo + " " + p.UDM + " " + p.Cantidad.ToString("0.##") + " x " + p.PrecioUnitario.ToString("0.##") + " = " + p.Importe.ToString("0.##")).OrderBy(s => s));
                using (var reporte = new FRepProductosVendidos(empresa.NuevaSesion(), (int)ItemType.PRODUCTO))
                {
                    reporte.Show();
                    Ventanas.Campo<SimpleButton>(reporte, "sbBuscar").PerformClick();
                    var fila = Assert.Single(Ventanas.Campo<List<ProductovendidoAux>>(reporte, "_concentrado"));
                    Assert.Equal(new object[] { "CAF-1", 2m, 100m, 18m }, new object[] { fila.Codigo, fila.TotalProductos, fila.Importe, fila.EnStock });
                }
                Assert.Empty(ventanas.Mensajes);
            }
        }

        /// <summary>
        /// The sold products of the day, as the sold-products report takes them from the DAO: a sale note's line of 2
        /// coffees bought at 30 and sold at 50 keeps its profit of 40, once, and no loss.
        /// </summary>
        [Fact]
        public void ProductosVendidosDelPeriodoDanLaUtilidadDeLaLineaUnaVez()
        {
            using (var empresa = new EmpresaBodega("xpoclases_utilidad"))
            {
                var sesion = empresa.Sesion;
                var nota = new RemisionXpo(sesion) { Sucursal = empresa.Sucursal, FechaExpedicion = DateTime.Now, CuentaCorte = true, IsPagado = true };
                new ProductovendidoXpo(sesion)
                {
                    Comprobante = nota, Codigo = "CAF-1", Nombre = "CAFÉ DE OLLA 500 G", TipoItem = (int)ItemType.PRODUCTO, TotalProductos = 2m, PrecioUnitario = 50m,
                    Importe = 100m, PrecioCompra = 30m, Utilidad = 40m
                };
                sesion.CommitChanges();

                using (var lectura = empresa.NuevaSesion())
                {
                    var linea = Assert.Single(new ProductovendidoManagementXpo(lectura).ToSelectAllProductoVendidoBySucursalXpo(empresa.Sucursal.IdSucursal, 0, 0,
                        DateTime.Today, DateTime.Today.AddDays(1), (int)ItemType.PRODUCTO, lectura));
                    Assert.Equal(new object[] { "CAF-1", 40m, 0m }, new object[] { linea.Codigo, linea.Utilidad, linea.Perdida });
                }
            }
        }

        /// <summary>
        /// The sold products of the day asked for both kinds (3, as the DAO documents it): a sale note's coffee and its
        /// grinding service both come back.
        /// </summary>
        [Fact]
        public void ProductosVendidosDeAmbosTiposDanProductosYServicios()
        {
            using (var empresa = new EmpresaBodega("xpoclases_ambos"))
            {
                var sesion = empresa.Sesion;
                var nota = new RemisionXpo(sesion) { Sucursal = empresa.Sucursal, FechaExpedicion = DateTime.Now, CuentaCorte = true, IsPagado = true };
                new ProductovendidoXpo(sesion) { Comprobante = nota, Codigo = "CAF-1", Nombre = "CAFÉ DE OLLA 500 G", TipoItem = (int)ItemType.PRODUCTO, TotalProductos = 2m, PrecioUnitario = 50m, Importe = 100m };
                new ProductovendidoXpo(sesion) { Comprobante = nota, Codigo = "SRV-1", Nombre = "MOLIDO", TipoItem = (int)ItemType.SERVICIO, TotalProductos = 1m, PrecioUnitario = 10m, Importe = 10m };
                sesion.CommitChanges();

                using (var lectura = empresa.NuevaSesion())
                    Assert.Equal(new[] { "CAF-1", "SRV-1" }, new ProductovendidoManagementXpo(lectura).ToSelectAllProductoVendidoBySucursalXpo(empresa.Sucursal.IdSucursal, 0, 0,
                        DateTime.Today, DateTime.Today.AddDays(1), 3, lectura).Select(p => p.Codigo).OrderBy(c => c));
            }
        }

        /// <summary>
        /// The sold products of the day taken from e-invoices, asked for products only (1, as the sold-products report
        /// asks): the invoiced coffee comes back, the invoiced grinding service does not, nor a deleted coffee line.
        /// </summary>
        [Fact]
        public void ProductosVendidosPorFacturaDanSoloLosDelTipoPedido()
        {
            using (var empresa = new EmpresaBodega("xpoclases_cfdi"))
            {
                // The stored CFDI live in cfds; none of these is cancelled.
                empresa.CreaTablaCfds();
                var sesion = empresa.Sesion;
                new ProductovendidoXpo(sesion) { CfdsRefId = 1, FechaExpedicionCfdi = DateTime.Now, IdSucursal = empresa.Sucursal.IdSucursal, Codigo = "CAF-1", TipoItem = (int)ItemType.PRODUCTO, TotalProductos = 2m };
                new ProductovendidoXpo(sesion) { CfdsRefId = 1, FechaExpedicionCfdi = DateTime.Now, IdSucursal = empresa.Sucursal.IdSucursal, Codigo = "SRV-1", TipoItem = (int)ItemType.SERVICIO, TotalProductos = 1m };
                new ProductovendidoXpo(sesion) { CfdsRefId = 1, FechaExpedicionCfdi = DateTime.Now, IdSucursal = empresa.Sucursal.IdSucursal, Codigo = "CAF-2", TipoItem = (int)ItemType.PRODUCTO, TotalProductos = 1m, IsEliminado = true };
                sesion.CommitChanges();

                using (var lectura = empresa.NuevaSesion())
                    Assert.Equal(new[] { "CAF-1" }, new ProductovendidoManagementXpo(lectura).ToSelectAllProductoVendidoBySucursalXpo(empresa.Sucursal.IdSucursal, 0, 0,
                        DateTime.Today, DateTime.Today.AddDays(1), (int)ItemType.PRODUCTO, lectura).Select(p => p.Codigo));
            }
        }

        /// <summary>
        /// The sold products made from the stored invoices that count for the cut (the schema's step 2.2): the CFDI 3.3 of
        /// 8 soft drinks for 200 with IVA at 16 %, of a product that bears the lodging tax at 3 %, gives a line that is
        /// not at IVA rate 0 and whose lodging tax is 6.
        /// </summary>
        [Fact]
        public void ProductosVendidosDeUnaFacturaGuardadaLlevanSuIvaYSuHospedaje()
        {
            using (var empresa = new EmpresaBodega("xpoclases_pv_cfdi"))
            {
                empresa.CreaTablaCfds();
                var sesion = empresa.Sesion;
                new ItemXpo(sesion) { Codigo = "R1", Nombre = "REFRESCO DE COLA", TipoItem = (int)ItemType.PRODUCTO, PrecioUnitario = 25m, PrecioDeCompra = 15m,
                    Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, AplicaIsh = true, TasaIsh = 3m };
                sesion.CommitChanges();
                new pymeClient.entities.dao.empresarial.facturacion.CfdManagment().ToSave(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), new pymeClient.entities.orm.empresarial.facturacion.CFD
                {
                    Version = "3.3", Serie = "V", Folio = "1", FechaExpedicion = DateTime.Now, Subtotal = 200m, Total = 232m, TipoDeComprobante = "I",
                    EmisorRFC = "AAA010101AAA", ReceptorRFC = "XAXX010101000", Uuid = Guid.NewGuid().ToString(), Sucursal = empresa.Sucursal.IdSucursal,
                    IdUsuario = empresa.Usuario.IdPersona, CfdiType = (int)pymeClient.entities.orm.empresarial.facturacion.CFDIType.CfdiEmitidoAplicaCorte,
                    CfdiStream = new global::entities.orm.essentials.Stream { Nombre = "V1.xml", ContentBytes = LandaNia.Cfdi.v33.Cfdi33Serializer.Serialize(Pyme.CfdiPymeTests.Comprobante33()) }
                });

                ProductovendidoManagementXpo.CrearPvFromCfdi();

                using (var lectura = empresa.NuevaSesion())
                {
                    var linea = Assert.Single(lectura.Query<ProductovendidoXpo>());
                    Assert.Equal(new object[] { "R1", false, 6m }, new object[] { linea.Codigo, linea.IsIvaTasa0, linea.TotalIsh });
                }
            }
        }
    }
}
