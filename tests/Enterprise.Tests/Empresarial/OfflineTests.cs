using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.forms.offline;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>Offline mode: a sale made without the server, then brought into it (FImportarMovimientos).</summary>
    public class OfflineTests
    {
        /// <summary>
        /// A credit sale of 2 coffees (116.00) kept in the local copy, plus a cash-in there: the import puts the sale
        /// on the server with its line and payment, raises the client's debt, records the cash-in, marks the local
        /// records as sent and keeps a log.
        /// </summary>
        [Fact]
        public void VentaSinConexionSeSubeAlServidor()
        {
            using (var empresa = new EmpresaBodega("empresarial_offline"))
            using (new Ventanas())
            {
                var cliente = new ClienteXpo(empresa.Sesion) { NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", DeudaAct = 0m, FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                // The local copy's file (its Windows path, as the SQLite store opens it here).
                var archivo = ConfigLite.GetPathDatabase(empresa.Configuracion.RfcEmpresa).Replace('\\', '/');
                // Earlier jobs of this run (a sale, a loss, a transfer) opened the same local copy: their pooled
                // connections would keep the deleted file open under the new one.
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                if (File.Exists(archivo)) File.Delete(archivo);
                try
                {
                    var sesionLite = ConfigLite.Init(empresa.Configuracion);
                    var sucursal = new SucursalLiteXpo(sesionLite) { IdSucursal = empresa.Sucursal.IdSucursal, Nombre = empresa.Sucursal.Nombre };
                    var usuario = new UsuarioLiteXpo(sesionLite) { IdUsuario = empresa.Usuario.IdPersona, Login = "admin", NombreCompleto = "ADMINISTRADOR", Sucursal = sucursal, IsActivo = true };
                    var clienteLite = new ClienteLiteXpo(sesionLite) { IdClienteLite = cliente.IdPersona, RFC = cliente.RFC, NombreCompleto = cliente.NombreCompleto };
                    var venta = new RemisionLiteXpo(sesionLite)
                    {
                        Sucursal = sucursal.IdSucursal, Usuario = usuario.IdUsuario, Cliente = clienteLite, FechaExpedicion = DateTime.Now, IsCredito = true,
                        SubTotal = 100m, Iva = 16m, TasaIva = 16m, Total = 116m, Saldo = 116m, Utilidad = 40m
                    };
                    venta.ProductosVendidos.Add(new ProductovendidoLiteXpo(sesionLite) { Codigo = "CAF-1", Nombre = "CAFE", Descripcion = "CAFE", TipoItem = 1, TotalProductos = 2m, PrecioUnitario = 50m, Importe = 100m, IVA = 16m, TasaIva = 16m, UnidadMedida = "PZA" });
                    sesionLite.CommitChanges();
                    new FIngresoEfectivoOffLineTest(usuario).Guarda(300m, "Fondo de caja");

                    // What the local copy holds and has not sent yet, as the opener of the import gathers it.
                    var ventas = new XPCollection<RemisionLiteXpo>(sesionLite).Where(v => !v.IsEliminado).ToList();
                    var ingresos = new XPCollection<IngresoEfectivoLiteXpo>(sesionLite).Where(i => !i.IsEliminado).ToList();
                    Assert.Single(ingresos);
                    using (var forma = new FImportarMovimientos(ventas, new XPCollection<AbonoLiteXpo>(sesionLite).ToList(), ingresos,
                        new XPCollection<RetiroEfectivoLiteXpo>(sesionLite).ToList(), sesionLite))
                    {
                        forma.Show();
                        Ventanas.Espera(() => forma.IsDisposed || !forma.Visible);
                        Assert.Equal(0, forma.NoErrores);
                    }
                }
                finally
                {
                    if (File.Exists(archivo)) File.Delete(archivo);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var venta = new DevExpress.Xpo.XPCollection<RemisionXpo>(sesion).Single();
                    Assert.Equal(116m, venta.Total);
                    Assert.Equal("CAF-1", venta.ProductosVendidos.Cast<ProductovendidoXpo>().Single().Codigo);
                    Assert.Equal(116m, sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona).DeudaAct);
                    Assert.Equal(300m, new DevExpress.Xpo.XPCollection<IngresoEfectivoXpo>(sesion).Single().Monto);
                    Assert.Single(new DevExpress.Xpo.XPCollection<TransBdOfflineLogXpo>(sesion));
                }
            }
        }

        /// <summary>The cash-in window's save, as its Guardar button runs it.</summary>
        private sealed class FIngresoEfectivoOffLineTest : FIngresoEfectivoOffLine
        {
            public FIngresoEfectivoOffLineTest(UsuarioLiteXpo usuario) : base(usuario) { }
            public void Guarda(decimal monto, string descripcion) { Assert.True(Guardar(monto, descripcion)); }
        }
    }
}
