using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Pyme;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.PuntoDeVenta
{
    /// <summary>
    /// Invoicing of sale notes (FFacturarRemisiones): the notes of one customer become one CFDI 3.2, stamped by the
    /// stand-in, with their lines merged; the notes are marked as invoiced by it and the branch's folio is used.
    /// </summary>
    [Collection("SofiServer")]
    public class FacturarRemisionesTests
    {
        /// <summary>A sale note of the till, saved by the DAO that FFinalizaVenta calls (cash, paid).</summary>
        internal static RemisionXpo Nota(EmpresaBodega empresa, ClienteXpo cliente, AlmacenXpo almacen, decimal cantidad, List<PagoAuxPagVen> pagos = null)
        {
            var sesion = eEmpresaPyME.utils.Config.ConectarNuevoExplicito(empresa.Configuracion);
            var linea = VentaTpvTests.Linea(sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen), cantidad);
            var subtotal = linea.PrecioUnitario * cantidad;
            var nota = new global::entities.dao.empresarial.facturacion.RemisionManagementXpo(sesion).ToSaveAuxXpo(new RemisionAux
            {
                SubTotal = subtotal, Iva = subtotal * 0.16m, Total = subtotal * 1.16m, TasaIva = 16m, Pago = subtotal * 1.16m, IsPagado = true,
                Sucursal = sesion.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal), Cliente = sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona),
                UsuarioXpo = sesion.GetObjectByKey<UsuarioXpo>(empresa.Usuario.IdPersona), CuentaCorte = true
            }, new List<ProductovendidoAux> { linea }, pagos ?? new List<PagoAuxPagVen>(), sesion);
            Assert.NotNull(nota);
            return empresa.Sesion.GetObjectByKey<RemisionXpo>(nota.IdComprobante);
        }

        /// <summary>
        /// Two notes of 3 and 5 soft drinks at 25 + IVA (87 and 145) of one customer, invoiced in FFacturarRemisiones (given
        /// the company or not) as the user does it, paying the 232 in cash; the user answers Yes to e-mailing the invoice.
        /// </summary>
        private static void FacturaDosNotas(EmpresaBodega empresa, Ventanas ventanas, string noCertificado, bool conEmpresa)
        {
            FacturaTpvTests.Facturacion(empresa, noCertificado);
            new pymeClient.Bc.Cfd33.FormaPagoSatBc().CheckCatalogo();
            // The stylesheets of the CFDI 3.2 original string, which Bienvenida2 writes out at the start.
            DRATELIN.Utils.CfdiUtil.CreateFilesXslt(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tpv_xslt") + System.IO.Path.DirectorySeparatorChar);
            var direccion = new DireccionXpo(empresa.Sesion)
            {
                Calle = "AV. REFORMA", NumeroExterior = "10", Colonia = "CENTRO", CodigoPostal = "06000",
                Pais = new NominaKernel.entities.orm.Pais(empresa.Sesion) { Nombre = "MEXICO" }
            };
            var emisor = new EmpresaXpo(empresa.Sesion) { RazonSocial = EmpresaPyme.RazonSocial, RFC = EmpresaPyme.Rfc, Direccion = direccion };
            new RegimenXpo(empresa.Sesion) { Descripcion = "REGIMEN GENERAL DE LEY PERSONAS MORALES", IsActivo = true };
            new FolioCfdiXpo(empresa.Sesion) { Serie = "F", NFolio = 1, Sucursal = empresa.Sucursal, IsActive = true, FechaIngreso = DateTime.Now };
            var cliente = new ClienteXpo(empresa.Sesion) { Nombre = "ANA", NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", FechaReg = DateTime.Now };
            empresa.Configuracion.UsaIventarios = true;
            var almacen = VentaTpvTests.Existencia(empresa, "R1", 25m, 20m);
            var notas = new List<RemisionXpo> { Nota(empresa, cliente, almacen, 3m), Nota(empresa, cliente, almacen, 5m) };

            // The payment dialog of the invoice: the cashier takes the total in cash and accepts.
            ventanas.Dialogo = ventana =>
            {
                if (!(ventana is FPagoVenta)) return false;
                if (!ventana.Visible || ((FPagoVenta)ventana).ListaPagosTemp.Count > 0) return true;
                Ventanas.Campo<SpinEdit>(ventana, "seMontoPago").Value = 232m;
                Ventanas.Invoca(ventana, "SeMontoPagoKeyDown", ventana, new KeyEventArgs(Keys.Return));
                Ventanas.Campo<SimpleButton>(ventana, "sbAceptar").PerformClick();
                return true;
            };
            using (var forma = new FFacturarRemisiones(empresa.Sesion, empresa.Usuario, empresa.Sucursal, 16m, conEmpresa ? emisor : null) { ListaAFacturar = notas })
            {
                forma.Show();
                Assert.Equal(232m, Ventanas.Campo<SpinEdit>(forma, "teTotal").Value);
                Ventanas.Campo<SimpleButton>(forma, "sbAceptar").PerformClick();
                var worker = Ventanas.Campo<BackgroundWorker>(forma, "workerFacturaCfdi");
                Ventanas.Espera(() => !worker.IsBusy);
                Ventanas.Espera(() => ventanas.Mensajes.Count > 0, 10);
                Assert.Equal("¡DESEA ENVIAR LA FACTURA POR CORREO ELECTRÓNICO?", ventanas.Mensajes.First());
                // The e-mail window opens on the invoice (the test closes it).
                Ventanas.Espera(() => ventanas.Mensajes.Any(m => m.StartsWith("Ventana: MailSend")), 20);
            }
        }

        /// <summary>
        /// The two notes give one invoice of 232 with one line of 8: stamped (UUID), on folio F-1, and both notes point at
        /// it and are marked used; the stock, taken out by the notes, stays.
        /// </summary>
        [Fact]
        public void DosNotasSeFacturanEnUnCfdiTimbrado()
        {
            using (var empresa = new EmpresaBodega("tpv_remisiones"))
            using (var ventanas = new Ventanas())
            {
                FacturaDosNotas(empresa, ventanas, "30001000000300023712", true);

                using (var sesion = empresa.NuevaSesion())
                {
                    var factura = sesion.Query<FeCfdiXpo>().Single();
                    Assert.False(string.IsNullOrEmpty(factura.UUID));
                    Assert.Equal(new object[] { 232m, "F", 1L, "ANA LOPEZ" },
                        new object[] { factura.Total, factura.FolioCfdi.Serie, factura.FolioCfdi.NFolio, factura.Cliente.NombreCompleto });
                    var linea = factura.ProductosVendidos.Cast<ProductovendidoXpo>().Single();
                    Assert.Equal(new object[] { "R1", 8m }, new object[] { linea.Codigo, linea.TotalProductos });
                    Assert.All(sesion.Query<RemisionXpo>().ToList(), r => Assert.True(r.IsUtilizada && r.FacturaCfdi.IdComprobante == factura.IdComprobante));
                    Assert.Equal(12m, sesion.Query<AlmacenXpo>().Single().Cantidad);
                }
            }
        }

        /// <summary>Without the company handed to the window, the invoice is still stamped and its e-mail window opens.</summary>
        [Fact]
        public void SinLaEmpresaLaFacturaSeEnviaPorCorreo()
        {
            using (var empresa = new EmpresaBodega("tpv_remisiones_sin_empresa"))
            using (var ventanas = new Ventanas())
            {
                FacturaDosNotas(empresa, ventanas, "30001000000300023724", false);
                using (var sesion = empresa.NuevaSesion())
                    Assert.False(string.IsNullOrEmpty(sesion.Query<FeCfdiXpo>().Single().UUID));
            }
        }

        /// <summary>Notes of two customers leave the invoice without one: it is not made until the user picks one.</summary>
        [Fact]
        public void NotasDeDosClientesPidenElCliente()
        {
            using (var empresa = new EmpresaBodega("tpv_dos_clientes"))
            using (var ventanas = new Ventanas())
            {
                var clientes = new[] { "ANA LOPEZ", "LUIS PEREZ" }
                    .Select(nombre => new ClienteXpo(empresa.Sesion) { NombreCompleto = nombre, RFC = "XAXX010101000", FechaReg = DateTime.Now }).ToList();
                var almacen = VentaTpvTests.Existencia(empresa, "R1", 25m, 20m);
                var notas = clientes.Select(cliente => Nota(empresa, cliente, almacen, 1m)).ToList();
                using (var forma = new FFacturarRemisiones(empresa.Sesion, empresa.Usuario, empresa.Sucursal, 16m, null) { ListaAFacturar = notas })
                {
                    forma.Show();
                    Assert.Equal(string.Empty, Ventanas.Campo<TextEdit>(forma, "teCliente").Text);
                    Ventanas.Campo<SimpleButton>(forma, "sbAceptar").PerformClick();
                    Assert.Equal(new[] { "Debe seleccionar un cliente." }, ventanas.Mensajes);
                }
                using (var sesion = empresa.NuevaSesion())
                    Assert.Empty(sesion.Query<FeCfdiXpo>());
            }
        }
    }
}
