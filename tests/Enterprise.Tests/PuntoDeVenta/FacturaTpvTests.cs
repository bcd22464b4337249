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
    /// An invoice (CFDI 3.3) made at the point of sale: FFinalizaVenta takes the voucher that TPVCfdi builds, takes the
    /// products out of the branch's stock, seals it with the branch's CSD and has the stamping stand-in stamp it.
    /// </summary>
    [Collection("SofiServer")]
    public class FacturaTpvTests
    {
        /// <summary>The company of the till set up for CFDI: the stamping account, the branch's CSD and the user logged in.</summary>
        internal static CertificadoSat Facturacion(EmpresaBodega empresa, string noCertificado)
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
            // The stored CFDI live in cfds, which the schema upgrade of the DAOs makes (ConnectionUtil, version 1.0).
            using (var conexion = new MySqlConnection(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            {
                conexion.Open();
                var recursos = new System.Resources.ResourceManager("pymeClient.Recursos", typeof(CFDIProcess).Assembly);
                new MySqlScript(conexion, recursos.GetString("ScriptCreateTableCFDS")).Execute();
            }
            // The user logged in, as Acceso2 hands it to the business layer.
            global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = new global::entities.orm.essentials.Usuario
            {
                IdPersona = empresa.Usuario.IdPersona, Login = empresa.Usuario.Login
            };
            return csd;
        }

        /// <summary>
        /// 8 soft drinks at 25 + IVA invoiced to the general public: the CFDI comes back stamped (a UUID) and is stored in
        /// cfds with the sale's total, its line points at it, and the stock goes from 20 to 12.
        /// </summary>
        [Fact]
        public void FacturaDelTpvSeTimbraYGuardaSuUuid()
        {
            using (var empresa = new EmpresaBodega("tpv_factura"))
            using (var ventanas = new Ventanas())
            {
                Facturacion(empresa, "30001000000300023711");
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
                Assert.True(fin.ConcretoVenta, string.Join(" | ", ventanas.Mensajes));

                var cfdi = Assert.IsType<CFDIProcess>(fin.MovimientoVenFin);
                Assert.False(string.IsNullOrEmpty(cfdi.UUID));
                using (var conexion = new MySqlConnection(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
                using (var comando = new MySqlCommand("SELECT Total FROM cfds WHERE Uuid = @uuid", conexion))
                {
                    comando.Parameters.AddWithValue("@uuid", cfdi.UUID);
                    conexion.Open();
                    Assert.Equal(232m, Convert.ToDecimal(comando.ExecuteScalar()));
                }
                using (var otra = empresa.NuevaSesion())
                {
                    Assert.Equal(12m, otra.Query<AlmacenXpo>().Single().Cantidad);
                    Assert.Equal(cfdi.IdCfdi, otra.Query<ProductovendidoXpo>().Single().CfdsRefId);
                }
            }
        }
    }
}
