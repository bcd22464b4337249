using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using pymeClient.Bc.Cfd33;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.PuntoDeVenta
{
    /// <summary>
    /// The point of sale's jobs past its screen (TPVCfdi is a WPF control, which Mono does not run): the cashier's
    /// payment dialog (FPagoVenta) and the dialog that finishes the movement (FFinalizaVenta), fed as TPVCfdi feeds
    /// them: its session, the lines it builds from the branch's warehouse and the payments taken at the till.
    /// </summary>
    public class VentaTpvTests
    {
        /// <summary>A sale line as TPVCfdi adds it from the branch's warehouse row (AgregarProducto).</summary>
        internal static ProductovendidoAux Linea(AlmacenXpo alm, decimal cantidad)
        {
            return new ProductovendidoAux
            {
                TotalProductos = cantidad, Codigo = alm.Producto.Codigo, Descripcion = alm.Producto.Nombre, Nombre = alm.Producto.Nombre,
                TipoItem = alm.Producto.TipoItem, PrecioUnitario = alm.PrecioUnitario, PrecioUnitarioOriginal = alm.PrecioUnitario,
                UnidadMedida = alm.Producto.UnidadMedida.Signo, Utilidad = alm.PrecioUnitario - alm.Producto.PrecioDeCompra,
                IdProducto = alm.Producto.IdItem, PrecioCompra = alm.Producto.PrecioDeCompra, PrecioCompraIva = alm.Producto.PrecioDeCompraIva,
                ClaveProdServSat = alm.Producto.ClaveProdServSat, ClaveUnidadSat = alm.Producto.UnidadMedida.ClaveUnidadSat,
                TasaIva = alm.Producto.Impuesto.Porcentaje, TotalIvaUnitario = Math.Round(alm.PrecioUnitario * alm.Producto.Impuesto.Porcentaje / 100, 2)
            };
        }

        internal static AlmacenXpo Existencia(EmpresaBodega empresa, string codigo, decimal precio, decimal existencia)
        {
            var item = new ItemXpo(empresa.Sesion)
            {
                Codigo = codigo, Nombre = "CAFE " + codigo, TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, PrecioDeCompra = 50m,
                PrecioDeCompraIva = 58m, PrecioUnitario = precio, PrecioPublico = precio * 1.16m, ClaveProdServSat = "50201708",
                FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
            };
            var almacen = new AlmacenXpo(empresa.Sesion) { Producto = item, Sucursal = empresa.Sucursal, Cantidad = existencia, PrecioUnitario = precio, PrecioVentaPublico = precio * 1.16m };
            empresa.Sesion.CommitChanges();
            return almacen;
        }

        /// <summary>The cashier takes the amounts given, one Enter each, and accepts (FPagoVenta as TPVCfdi shows it).</summary>
        internal static FPagoVenta Cobra(decimal total, bool isFactura, params decimal[] montos)
        {
            var cobro = new FPagoVenta(0) { Total = total, IsCredito = false, IsFactura = isFactura, PagoA = isFactura ? 5 : 1 };
            cobro.Show();
            foreach (var monto in montos)
            {
                Ventanas.Campo<SpinEdit>(cobro, "seMontoPago").Value = monto;
                Ventanas.Invoca(cobro, "SeMontoPagoKeyDown", cobro, new KeyEventArgs(Keys.Return));
            }
            Ventanas.Campo<SimpleButton>(cobro, "sbAceptar").PerformClick();
            return cobro;
        }

        /// <summary>
        /// A cash sale of 2 coffees at 80 + 16 % IVA (185.60) paid with 100 and 100: the change is 14.40, kept on the last
        /// payment; the sale note is saved with its line and its payments, and the branch's stock goes from 10 to 8.
        /// </summary>
        [Fact]
        public void VentaDeContadoGuardaLaNotaConSusProductosYRestaExistencia()
        {
            using (var empresa = new EmpresaBodega("tpv_contado"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.UsaIventarios = true;
                // The SAT's payment forms, as the program loads its catalogs at the start (SatLoader).
                new FormaPagoSatBc().CheckCatalogo();
                var almacen = Existencia(empresa, "CAF-1", 80m, 10m);
                var cobro = Cobra(185.60m, false, 100m, 100m);
                Assert.True(cobro.Vender, string.Join(" | ", ventanas.Mensajes) + " / " + cobro.ListaFormaPagoSat?.Count);
                Assert.Equal(new[] { 200m, 14.40m }, new[] { cobro.Pago, cobro.Cambio });
                Assert.Equal(new[] { 0m, 14.40m }, cobro.ListaPagosTemp.Select(p => p.Cambio).ToArray());

                // The till's own session, as TPVCfdi opens it, with its branch, user and customer in it.
                var sesion = Config.ConectarNuevoExplicito(empresa.Configuracion);
                var sucursal = sesion.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal);
                var cliente = new ClienteXpo(sesion) { NombreCompleto = "PUBLICO EN GENERAL", RFC = "XAXX010101000", FechaReg = DateTime.Now };
                var lineas = new List<ProductovendidoAux> { Linea(sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen), 2m) };
                var nota = new RemisionAux
                {
                    Iva = 25.60m, SubTotal = 160m, Total = 185.60m, TasaIva = 16m, Pago = cobro.Pago, Cambio = cobro.Cambio, Saldo = 0, IsPagado = true,
                    FechaExpedicion = DateTime.Now, Sucursal = sucursal, UsuarioXpo = sesion.GetObjectByKey<UsuarioXpo>(empresa.Usuario.IdPersona),
                    Cliente = cliente, CuentaCorte = true, FPago = cobro.FPago, DescPago = cobro.DescPago, Utilidad = lineas.Sum(l => l.Utilidad)
                };
                var fin = new FFinalizaVenta(ref sesion, null, lineas, cobro.ListaPagosTemp, new List<object>())
                {
                    TipoVentaFin = FFinalizaVenta.TipoVentaTpv.VENTA_CONTADO, MovimientoVenFin = nota, ClienteXpoSel = cliente,
                    Emp = new EmpresaXpo(sesion) { RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA" }
                };
                fin.Show();
                Ventanas.Espera(() => fin.IsDisposed);
                Assert.True(fin.ConcretoVenta, string.Join(" | ", ventanas.Mensajes));

                using (var otra = empresa.NuevaSesion())
                {
                    var remision = otra.Query<RemisionXpo>().Single();
                    Assert.Equal(new object[] { 185.60m, 200m, 14.40m, true, "PUBLICO EN GENERAL" },
                        new object[] { remision.Total, remision.Pago, remision.Cambio, remision.IsPagado, remision.Cliente.NombreCompleto });
                    var vendido = remision.ProductosVendidos.Cast<ProductovendidoXpo>().Single();
                    Assert.Equal(new object[] { "CAF-1", 2m, 80m }, new object[] { vendido.Codigo, vendido.TotalProductos, vendido.PrecioUnitario });
                    Assert.Equal(new[] { 100m, 100m }, remision.Pagos.Cast<PagoXpo>().Select(p => p.Monto).ToArray());
                    Assert.Equal(8m, otra.Query<AlmacenXpo>().Single().Cantidad);
                }
            }
        }

        /// <summary>Paid 150 of 185.60, the cashier cannot accept, only take another payment: the sale is not made.</summary>
        [Fact]
        public void UnPagoQueNoCubreElTotalNoVende()
        {
            using (var empresa = new EmpresaBodega("tpv_pago_corto"))
            using (var ventanas = new Ventanas())
            {
                new FormaPagoSatBc().CheckCatalogo();
                var cobro = Cobra(185.60m, false, 150m);
                Assert.False(cobro.Vender);
                Assert.False(Ventanas.Campo<SimpleButton>(cobro, "sbAceptar").Enabled);
                Assert.True(Ventanas.Campo<SpinEdit>(cobro, "seMontoPago").Enabled);
                cobro.Close();
            }
        }

        /// <summary>A quoted line taken into the sale (CrearNuevaListaPvAux) keeps its SAT unit key and its discount exemption.</summary>
        [Fact]
        public void UnaLineaCotizadaPasaALaVentaConSuClaveDeUnidadYSuExencionDeDescuento()
        {
            using (var empresa = new EmpresaBodega("tpv_cotizada"))
            {
                var cotizada = new ProductocotizadoXpo(empresa.Sesion)
                {
                    Codigo = "C1", Nombre = "CAFE C1", TotalProductos = 2m, PrecioUnitario = 100m,
                    IdClaveProdServSat = 7, IdClaveUnidadSat = 3, IsDescuentoExento = true
                };
                var linea = CrearNuevaListaPvAux(new List<ProductocotizadoXpo> { cotizada }).Single();
                Assert.Equal(3, linea.IdClaveUnidadSat);
                Assert.True(linea.IsDescuentoExcento);
            }
        }
    }
}
