using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Enterprise.Tests.Pyme;
using MySql.Data.MySqlClient;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Cfd33;
using Xunit;

namespace Enterprise.Tests.PuntoDeVenta
{
    /// <summary>
    /// The global invoice (CFDI 3.3) of the day's sale notes, made in FFacturaGlobal2017 over a company whose schema the
    /// program built (Config, then the schema ladder of MySQLI): stamped by the stand-in, stored once in cfds on the next
    /// free folio of its series with the e-mail of the notes' client, and the notes marked as invoiced by it; cancelled
    /// through CFDIProcess, the notes go back to uninvoiced.
    /// </summary>
    [Collection("SofiServer")]
    public class FacturaGlobalTests
    {
        private static List<RemisionXpo> Notas(EmpresaBodega empresa, string noCertificado, bool pagadas = true)
        {
            MySQLI.UpdateSchemaeEmpresa();
            FacturaTpvTests.Facturacion(empresa, noCertificado);
            empresa.Configuracion.UsaIventarios = true;
            // The place of issue, among the SAT's postal codes that the schema ladder loads.
            empresa.Configuracion.LugarExpedicion = "06600";
            var regimenes = new RegimenFiscalBc();
            regimenes.UpdateRegimenFiscal(regimenes.ToSelect("601").IdRegimenFiscal);
            new FolioBc().ObtenerFolios(3, "F");
            var cliente = new ClienteXpo(empresa.Sesion)
            {
                Nombre = "JUAN", NombreCompleto = "JUAN PEREZ LOPEZ", RFC = "PELJ800101AB1", CorreoElectronico = "juan@example.com", FechaReg = DateTime.Now
            };
            var almacen = VentaTpvTests.Existencia(empresa, "R1", 25m, 20m);
            var notas = new[] { 1m, 2m, 3m, 4m }.Select(cantidad => FacturarRemisionesTests.Nota(empresa, cliente, almacen, cantidad)).ToList();
            // Each paid in cash, as the till records it: the global invoice takes its payment form from the payments.
            if (pagadas)
                foreach (var nota in notas)
                    new PagoXpo(empresa.Sesion) { Comprobante = nota, Monto = nota.Total, TipoPago = "Efectivo", TTipoPago = 1, ClaveSatMetodoPago = "01", Fecha = DateTime.Now };
            empresa.Sesion.CommitChanges();
            return notas;
        }

        /// <summary>Factura global of the notes on series F, as the user accepts it; the stamped CFDI.</summary>
        private static CFDIProcess FacturaGlobal(EmpresaBodega empresa, Ventanas ventanas, params RemisionXpo[] notas)
        {
            var emisor = new EmpresaXpo(empresa.Sesion) { RazonSocial = EmpresaPyme.RazonSocial, RFC = EmpresaPyme.Rfc };
            using (var forma = new FFacturaGlobal2017(empresa.Sesion, empresa.Usuario, empresa.Sucursal, emisor) { ListaAFacturar = notas.ToList() })
            {
                forma.Show();
                Ventanas.Campo<ComboBoxEdit>(forma, "comboSerie").EditValue = "F";
                Ventanas.Campo<SimpleButton>(forma, "sbAceptar").PerformClick();
                var mensajes = ventanas.Mensajes.Count;
                try
                {
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerFacturaCfdi").IsBusy
                        && ventanas.Mensajes.Skip(mensajes).Any(m => m.StartsWith("Factura global creada") || m.StartsWith("Ocurrio")), 120);
                }
                catch (TimeoutException)
                {
                    throw new TimeoutException("Mensajes: " + string.Join(" | ", ventanas.Mensajes));
                }
                Assert.True(ventanas.Mensajes.Skip(mensajes).Any(m => m.StartsWith("Factura global creada correctamente")), string.Join(" | ", ventanas.Mensajes));
                return Ventanas.Campo<pymeClient.Bc.CodeBussinessResponseObject<CFDIProcess>>(forma, "_codeResponse").ObjectResponse;
            }
        }

        /// <summary>Cancels the CFDI through CFDIProcess with the branch's CSD, as the main window hands the branch to the business layer.</summary>
        internal static bool Cancela(EmpresaBodega empresa, CFDIProcess factura)
        {
            global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = new global::entities.orm.empresarial.Sucursal
            {
                IdSucursal = empresa.Sucursal.IdSucursal, Nombre = empresa.Sucursal.Nombre, PasswordFactura = empresa.Sucursal.PasswordFactura,
                CertificadoDigital = new global::entities.orm.essentials.Stream { ContentBytes = empresa.Sucursal.CertificadoDigital.ContentBytes },
                LlavePrivada = new global::entities.orm.essentials.Stream { ContentBytes = empresa.Sucursal.LlavePrivada.ContentBytes }
            };
            try
            {
                return factura.CancelarCfdi();
            }
            finally
            {
                global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = null;
            }
        }

        private static List<object[]> Filas(string sql)
        {
            var filas = new List<object[]>();
            using (var conexion = new MySqlConnection(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                    {
                        var fila = new object[lector.FieldCount];
                        lector.GetValues(fila);
                        filas.Add(fila.Select(v => v is DBNull ? null : v).ToArray());
                    }
            }
            return filas;
        }

        /// <summary>
        /// Two global invoices, of notes 1-2 and of notes 3-4, take folios F-1 and F-2: each is stored once with its own
        /// UUID and the client's e-mail, no error box is raised, and each note points at its invoice.
        /// </summary>
        [Fact]
        public void DosFacturasGlobalesTomanCadaUnaSuFolio()
        {
            using (var empresa = new EmpresaBodega("factura_global"))
            using (var ventanas = new Ventanas())
            {
                var notas = Notas(empresa, "30001000000300023714");
                var primera = FacturaGlobal(empresa, ventanas, notas[0], notas[1]);
                var segunda = FacturaGlobal(empresa, ventanas, notas[2], notas[3]);

                Assert.Equal(2, ventanas.Mensajes.Count(m => m.StartsWith("Factura global creada correctamente")));
                Assert.DoesNotContain(ventanas.Mensajes, m => m.Contains("Unknown column") || m.Contains("doesn't") || m.StartsWith("Ocurrio"));
                var cfds = Filas("SELECT IdCfdi, Serie, Folio, UUID, ReceptorCorreoElectronico FROM cfds ORDER BY IdCfdi");
                Assert.Equal(new[] { new object[] { primera.IdCfdi, "F", "1", primera.UUID, "juan@example.com" }, new object[] { segunda.IdCfdi, "F", "2", segunda.UUID, "juan@example.com" } }, cfds);
                Assert.NotEqual(primera.UUID, segunda.UUID);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(new long?[] { primera.IdCfdi, primera.IdCfdi, segunda.IdCfdi, segunda.IdCfdi },
                        sesion.Query<RemisionXpo>().OrderBy(r => r.IdComprobante).Select(r => r.CfdsRefId).ToList());
            }
        }

        /// <summary>F1 once the global invoice is stamped (the window stays open) does not stamp the same notes again.</summary>
        [Fact]
        public void F1TrasTimbrarNoTimbraOtraVezLasMismasNotas()
        {
            using (var empresa = new EmpresaBodega("factura_global_f1"))
            using (var ventanas = new Ventanas())
            {
                var notas = Notas(empresa, "30001000000300023716");
                var emisor = new EmpresaXpo(empresa.Sesion) { RazonSocial = EmpresaPyme.RazonSocial, RFC = EmpresaPyme.Rfc };
                using (var forma = new FFacturaGlobal2017(empresa.Sesion, empresa.Usuario, empresa.Sucursal, emisor) { ListaAFacturar = notas.Take(2).ToList() })
                {
                    forma.Show();
                    var worker = Ventanas.Campo<BackgroundWorker>(forma, "workerFacturaCfdi");
                    Ventanas.Campo<ComboBoxEdit>(forma, "comboSerie").EditValue = "F";
                    Ventanas.Campo<SimpleButton>(forma, "sbAceptar").PerformClick();
                    Ventanas.Espera(() => !worker.IsBusy && ventanas.Mensajes.Any(m => m.StartsWith("Factura global creada") || m.StartsWith("Ocurrio")), 120);
                    Ventanas.Invoca(forma, "FFacturarRemisionesKeyDown", null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F1));
                    Ventanas.Espera(() => !worker.IsBusy, 120);
                }
                Assert.Equal(1, ventanas.Mensajes.Count(m => m.StartsWith("Factura global creada correctamente")));
                Assert.Single(Filas("SELECT IdCfdi FROM cfds"));
            }
        }

        /// <summary>
        /// Notes with no payment give no payment form, and the voucher stops half built: the user is told, the half-built
        /// voucher is not stamped (the account keeps its 100 stamps), nothing is stored in cfds and the notes stay uninvoiced.
        /// </summary>
        [Fact]
        public void UnComprobanteQueNoSeTerminaDeArmarNoSeTimbra()
        {
            using (var empresa = new EmpresaBodega("factura_global_sin_pagos"))
            using (var ventanas = new Ventanas())
            {
                var notas = Notas(empresa, "30001000000300023717", pagadas: false);
                var emisor = new EmpresaXpo(empresa.Sesion) { RazonSocial = EmpresaPyme.RazonSocial, RFC = EmpresaPyme.Rfc };
                using (var forma = new FFacturaGlobal2017(empresa.Sesion, empresa.Usuario, empresa.Sucursal, emisor) { ListaAFacturar = notas.Take(2).ToList() })
                {
                    forma.Show();
                    var worker = Ventanas.Campo<BackgroundWorker>(forma, "workerFacturaCfdi");
                    Ventanas.Campo<ComboBoxEdit>(forma, "comboSerie").EditValue = "F";
                    Ventanas.Campo<SimpleButton>(forma, "sbAceptar").PerformClick();
                    Ventanas.Espera(() => !worker.IsBusy && ventanas.Mensajes.Any(m => m.StartsWith("Factura global creada") || m.StartsWith("Ocurrio")), 120);
                }
                Assert.Equal(100, pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient.GetTimbresDisponibles(empresa.Configuracion.CodeAuth));
                Assert.True(ventanas.Mensajes.Any(m => m.StartsWith("Ocurrio un problema al generar la factura")), string.Join(" | ", ventanas.Mensajes));
                Assert.Empty(Filas("SELECT IdCfdi FROM cfds"));
                using (var sesion = empresa.NuevaSesion())
                    Assert.All(sesion.Query<RemisionXpo>().ToList(), r => Assert.Null(r.CfdsRefId));
            }
        }

        /// <summary>A stamped global invoice cancelled through CFDIProcess is marked cancelled and its notes are free again.</summary>
        [Fact]
        public void CancelarLaFacturaGlobalLiberaSusNotas()
        {
            using (var empresa = new EmpresaBodega("factura_global_cancelada"))
            using (var ventanas = new Ventanas())
            {
                var notas = Notas(empresa, "30001000000300023715");
                var factura = FacturaGlobal(empresa, ventanas, notas[0], notas[1]);

                Assert.True(Cancela(empresa, factura), string.Join(" | ", ventanas.Mensajes));
                Assert.Equal(1L, Convert.ToInt64(Filas("SELECT IsCancelada FROM cfds WHERE IdCfdi = " + factura.IdCfdi).Single()[0]));
                using (var sesion = empresa.NuevaSesion())
                    Assert.All(sesion.Query<RemisionXpo>().Where(r => r.IdComprobante == notas[0].IdComprobante || r.IdComprobante == notas[1].IdComprobante).ToList(),
                        r => Assert.Equal(new object[] { false, null }, new object[] { r.IsUtilizada, r.CfdsRefId }));
            }
        }
    }
}
