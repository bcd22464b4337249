using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DRATELIN.Process;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Pyme;
using Enterprise.Tests.Rest;
using MySql.Data.MySqlClient;
using pymeClient.Brokers.Rest.Auth;
using Xunit;
using static eEmpresaPyME.utils.Auxiliares;

namespace Enterprise.Tests.PuntoDeVenta
{
    /// <summary>
    /// An invoice (CFDI 3.3) made at the point of sale: FFinalizaVenta takes the voucher (TPVCfdi's screen builds it; here the
    /// CFDI 3.3 of CfdiPymeTests, of the same sale), takes the products out of the branch's stock, seals it with the
    /// branch's CSD and has the stamping stand-in stamp it.
    /// </summary>
    [Collection("SofiServer")]
    public class FacturaTpvTests
    {
        /// <summary>The company of the till set up for CFDI: the stamping account, the branch's CSD and the user logged in.</summary>
        internal static void Facturacion(EmpresaBodega empresa, string noCertificado)
        {
            var csd = new CertificadoSat(EmpresaPyme.Rfc, noCertificado);
            empresa.Configuracion.RfcEmpresa = EmpresaPyme.Rfc;
            empresa.Configuracion.NombreRazonSocial = EmpresaPyme.RazonSocial;
            empresa.Configuracion.LugarExpedicion = "06000";
            empresa.Configuracion.Moneda = "MXN";
            empresa.Configuracion.CodeAuth = new CodeAuth
            {
                CodeId = ServidorSofiFixture.CodeId, PasswordCodeId = ServidorSofiFixture.PasswordCodeId,
                UiddCliente = Guid.NewGuid().ToString(), UuidEquipo = Guid.NewGuid().ToString()
            };
            empresa.Sucursal.NumeroCetificado = csd.NoCertificado;
            empresa.Sucursal.CertificadoDigital = new StreamXpo(empresa.Sesion) { Nombre = "csd.cer", ContentBytes = csd.Cer };
            empresa.Sucursal.LlavePrivada = new StreamXpo(empresa.Sesion) { Nombre = "csd.key", ContentBytes = csd.Key };
            empresa.Sucursal.PasswordFactura = CertificadoSat.Password;
            empresa.Sesion.CommitChanges();
            // The stored CFDI live in cfds.
            empresa.CreaTablaCfds();
            // The user logged in, as Acceso2 hands it to the business layer.
            global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = new global::entities.orm.essentials.Usuario
            {
                IdPersona = empresa.Usuario.IdPersona, Login = empresa.Usuario.Login
            };
        }

        /// <summary>The invoice of 8 soft drinks at 25 + IVA to the general public (232), finished as TPVCfdi finishes it.</summary>
        internal static FFinalizaVenta Factura(EmpresaBodega empresa)
        {
            empresa.Configuracion.UsaIventarios = true;
            var almacen = VentaTpvTests.Existencia(empresa, "R1", 25m, 20m);
            var sesion = Config.ConectarNuevoExplicito(empresa.Configuracion);
            var sucursal = sesion.GetObjectByKey<SucursalXpo>(empresa.Sucursal.IdSucursal);
            var cliente = new ClienteXpo(sesion) { NombreCompleto = "PUBLICO EN GENERAL", RFC = "XAXX010101000", FechaReg = DateTime.Now };
            sesion.CommitChanges();
            var lineas = new List<ProductovendidoAux> { VentaTpvTests.Linea(sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen), 8m) };
            var fin = new FFinalizaVenta(ref sesion, CfdiPymeTests.Comprobante33(), lineas, new List<PagoAuxPagVen>(), new List<object>())
            {
                TipoVentaFin = FFinalizaVenta.TipoVentaTpv.CFDI, MovimientoVenFin = new FeCfdiAux { Total = 232m, Cliente = cliente, Sucursal = sucursal },
                ClienteXpoSel = cliente, Cliente = cliente, Sucursal = sucursal,
                Emp = new EmpresaXpo(sesion) { RazonSocial = EmpresaPyme.RazonSocial, RFC = EmpresaPyme.Rfc }
            };
            fin.Show();
            Ventanas.Espera(() => fin.IsDisposed);
            return fin;
        }

        private static object Total(string uuid)
        {
            using (var conexion = new MySqlConnection(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            using (var comando = new MySqlCommand("SELECT Total FROM cfds WHERE Uuid = @uuid OR @uuid IS NULL", conexion))
            {
                comando.Parameters.AddWithValue("@uuid", uuid);
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// The CFDI comes back stamped (a UUID) and is stored in cfds with the sale's total, its line points at it, and
        /// the stock goes from 20 to 12.
        /// </summary>
        [Fact]
        public void FacturaDelTpvSeTimbraYGuardaSuUuid()
        {
            using (var empresa = new EmpresaBodega("tpv_factura"))
            using (var ventanas = new Ventanas())
            {
                Facturacion(empresa, "30001000000300023711");
                var fin = Factura(empresa);
                Assert.True(fin.ConcretoVenta, string.Join(" | ", ventanas.Mensajes));

                var cfdi = Assert.IsType<CFDIProcess>(fin.MovimientoVenFin);
                Assert.False(string.IsNullOrEmpty(cfdi.UUID));
                Assert.Equal(232m, Convert.ToDecimal(Total(cfdi.UUID)));
                using (var otra = empresa.NuevaSesion())
                {
                    Assert.Equal(12m, otra.Query<AlmacenXpo>().Single().Cantidad);
                    Assert.Equal(cfdi.IdCfdi, otra.Query<ProductovendidoXpo>().Single().CfdsRefId);
                }
            }
        }

        /// <summary>
        /// When the stamping service refuses the account, the sale is not concluded: the cashier is told, nothing is stored
        /// in cfds and the products taken out before stamping go back to the stock (20).
        /// </summary>
        [Fact]
        public void SiElPacNoTimbraLaExistenciaRegresa()
        {
            using (var empresa = new EmpresaBodega("tpv_sin_timbre"))
            using (var ventanas = new Ventanas())
            {
                Facturacion(empresa, "30001000000300023713");
                empresa.Configuracion.CodeAuth.PasswordCodeId = "otra-clave";
                var fin = Factura(empresa);

                Assert.False(fin.ConcretoVenta);
                Assert.Contains(ventanas.Mensajes, m => m.StartsWith("Ocurrio un problema a realizar la venta"));
                Assert.Null(Total(null));
                using (var otra = empresa.NuevaSesion())
                    Assert.Equal(20m, otra.Query<AlmacenXpo>().Single().Cantidad);
            }
        }
    }
}
