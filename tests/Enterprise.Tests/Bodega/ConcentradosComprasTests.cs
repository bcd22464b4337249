/*
 * A cashier cancels a consolidated purchase in FConcentradosCompras. The authorization window that
 * follows is answered as the admin by the Ventanas.Dialogo callback. A fresh session then checks
 * that the cashier is saved as the one who cancelled and the admin as the one who authorized. The
 * cashier's profile has no permission keys, and EmpresaBodega is given none here, so the cancel
 * needs the authorization.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.forms.empresarial.compras;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>Reportes > Compras > Concentrados de compras (FConcentradosCompras).</summary>
    public class ConcentradosComprasTests
    {
        /// <summary>
        /// A cashier without the cancel permission cancels a consolidation of 500.00 that the admin authorizes: it is
        /// cancelled by the cashier and authorized by the admin.
        /// </summary>
        [Fact]
        public void CancelarGuardaQuienAutorizo()
        {
            using (var empresa = new EmpresaBodega("concentrados"))
            using (var ventanas = new Ventanas())
            {
                var cajero = new UsuarioXpo(empresa.Sesion)
                {
                    Login = "caja", Password = brateVex.utils.MD5.Cifrar("caja"), Nombre = "CAJA", NombreCompleto = "CAJERO", Sucursal = empresa.Sucursal, IsActivo = true,
                    FechaRegistro = DateTime.Now, Perfil = new PerfilXpo(empresa.Sesion) { Nombre = "Cajero(a)", Descripcion = "Cajero", Menus = new MenusXpo(empresa.Sesion) }
                };
                // Registered by the cashier, dated today, for 500; it is the grid's only row.
                var concentrado = new ConcentradoCompraXpo(empresa.Sesion) { Sucursal = empresa.Sucursal, UsuarioRegistro = cajero, FechaRegistro = DateTime.Today, Total = 500m };
                empresa.Sesion.CommitChanges();
                // Switched after the commit, so the form works as the cashier rather than the
                // admin.
                EmpresaSingleton.UsuarioXpoLogueado = cajero;
                // The admin authorizes in the window that asks for it.
                ventanas.Dialogo = f =>
                {
                    // Windows other than FAutoriza are left unhandled by returning false.
                    if (!(f is FAutoriza)) return false;
                    // If the callback runs again for a window it already filled in, it returns
                    // without pressing Aceptar a second time.
                    if (Ventanas.Campo<TextEdit>(f, "teUsuario").Text == "admin") return true;
                    Ventanas.Campo<TextEdit>(f, "teUsuario").Text = "admin";
                    // Matches the admin's password that EmpresaBodega stores as the MD5 of
                    // "123456".
                    Ventanas.Campo<TextEdit>(f, "tePass").Text = "123456";
                    Ventanas.Invoca(f, "SbAceptarClick", f, EventArgs.Empty);
                    return true;
                };
                using (var forma = new FConcentradosCompras(null))
                {
                    forma.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerInicial").IsBusy);
                    Ventanas.Invoca(forma, "btnBuscar_Click", forma, EventArgs.Empty);
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerConcentrado").IsBusy);
                    // Row 0 is the only consolidation the search found.
                    Ventanas.Campo<GridView>(forma, "gridViewConcentradoCompras").FocusedRowHandle = 0;
                    Ventanas.Invoca(forma, "barButtonItemCancelar_ItemClick", null, null);
                    // The confirmation, then the worker's result.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCancelar").IsBusy && ventanas.Mensajes.Count >= 2);
                }
                // The last message is the worker's result; the confirmation comes before it.
                Assert.Equal("Concentrado de compras[" + concentrado.IdConcentradoCompra + "], cancelado correctamente.", ventanas.Mensajes[ventanas.Mensajes.Count - 1]);
                // A new session reads the saved row from the database, not the object cached in
                // empresa.Sesion.
                using (var sesion = empresa.NuevaSesion())
                {
                    var cancelado = sesion.GetObjectByKey<ConcentradoCompraXpo>(concentrado.IdConcentradoCompra);
                    Assert.Equal("caja", cancelado.UsuarioCancelo.Login);
                    // The ?. makes a missing authorizer fail the assert instead of throwing
                    // NullReferenceException.
                    Assert.Equal("admin", cancelado.UsuarioAutorizoCancelacion?.Login);
                }
            }
        }
    }
}
