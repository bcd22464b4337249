/*
 * Tests the cash-in and cash-out windows, opened from the main window's tiles, and the two monthly
 * reports that list those movements, reaching private fields and handlers by name through
 * Ventanas. Each test builds its own company database with EmpresaBodega. That also puts the
 * logged-in admin and the active branch into EmpresaSingleton, which the forms read. The usings
 * dispose in reverse order: the main window first, then Ventanas, then the database. A saved
 * movement is checked by opening its report through Busca and reading the report's
 * _listaPersistente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using NominaKernel.entities.orm;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// Empresa > Ingreso efectivo and Retiro efectivo (the main window's tiles), and Reportes > Ingresos de efectivo and
    /// Retiros de efectivo: the month's movements of the cash box.
    /// </summary>
    public class CajaTests
    {
        /// <summary>
        /// The main window, shown over the company, whose address is complete (the cash tiles check it first). Its start
        /// registers this machine as a terminal in a table that the program's schema step makes (InicioTests runs it, not
        /// these tests): the two error boxes of that step are set aside.
        /// </summary>
        private static MdpPrincipal Principal(EmpresaBodega empresa, Ventanas ventanas)
        {
            // The country is the one EmpresaBodega made; the state and the city hang off it so
            // every part of the address is filled.
            var pais = empresa.Sesion.Query<Pais>().First();
            var estado = new Estado(empresa.Sesion) { Nombre = "CIUDAD DE MÉXICO", Pais = pais };
            new EmpresaXpo(empresa.Sesion)
            {
                RazonSocial = "EMPRESA DE PRUEBA", RFC = "AAA010101AAA",
                Direccion = new DireccionXpo(empresa.Sesion)
                {
                    Calle = "AV. REFORMA", CodigoPostal = "06000", Colonia = "CENTRO", Pais = pais, Estado = estado,
                    Ciudad = new Ciudad(empresa.Sesion) { Nombre = "CUAUHTÉMOC", Estado = estado }
                }
            };
            // Committed before the main window is built, so its start finds the company already
            // saved.
            empresa.Sesion.CommitChanges();
            var principal = new MdpPrincipal(null);
            principal.Show();
            // Both start-up workers must be idle before the clear; a message raised later would
            // count in the test's asserts.
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(principal, "WorkerOffLine").IsBusy && !Ventanas.Campo<BackgroundWorker>(principal, "workerRegistraTerminal").IsBusy);
            // Drops the two error boxes of the terminal registration, so each test counts only its
            // own messages.
            ventanas.Mensajes.Clear();
            return principal;
        }

        /// <summary>
        /// A cash-in of 500 from the tile is saved for the admin's branch and listed by the report; before it, an admin
        /// without a branch is told so (no window), and a zero amount is refused.
        /// </summary>
        [Fact]
        public void UnIngresoDesdeElMosaicoSeListaEnElReporte()
        {
            using (var empresa = new EmpresaBodega("caja_ingreso", "REPORTES-04-08-02"))
            using (var ventanas = new Ventanas())
            using (var principal = Principal(empresa, ventanas))
            {
                // The active branch is kept and put back after the check, so the rest of the test
                // runs in MATRIZ.
                var sucursal = EmpresaSingleton.SucursalActiva;
                EmpresaSingleton.SucursalActiva = null;
                Ventanas.Invoca(principal, "tileNavSubItemMenuIngresoEfectivo_ElementClick", principal, null);
                // With no branch the tile only shows this message, and the form field stays null.
                Assert.StartsWith("Su perfil no esta asignado actualmente a ninguna sucursal", ventanas.Mensajes.Single());
                Assert.Null(Ventanas.Campo<FIngresoEfectivo>(principal, "_fIngresoEfectivo"));
                EmpresaSingleton.SucursalActiva = sucursal;

                // Same tile, now with the branch restored: the form opens this time.
                Ventanas.Invoca(principal, "tileNavSubItemMenuIngresoEfectivo_ElementClick", principal, null);
                var forma = Ventanas.Campo<FIngresoEfectivo>(principal, "_fIngresoEfectivo");
                // Description without an amount: the first save must be refused.
                Ventanas.Campo<MemoEdit>(forma, "meDescripcion").Text = "Fondo de caja";
                Ventanas.Invoca(forma, "SbGuardarClick", forma, EventArgs.Empty);
                Assert.Equal("Escriba el monto y la descripción.", ventanas.Mensajes.Last());
                Ventanas.Campo<SpinEdit>(forma, "seMonto").Value = 500m;
                Ventanas.Invoca(forma, "SbGuardarClick", forma, EventArgs.Empty);
                // A disposed form is how a successful save shows here.
                Assert.True(forma.IsDisposed);

                Ventanas.Invoca(principal, "tileNavSubItemMenuRepIngresos_ElementClick", principal, null);
                var reporte = Ventanas.Campo<FRepIngresoEfectivo>(principal, "_fRePIngresoEfectivo");
                Busca(reporte, "workerInicial", "workerIngresos");
                var ingreso = Ventanas.Campo<List<IngresoEfectivoXpo>>(reporte, "_listaPersistente").Single();
                // The four values are compared as one array, so a failing assert shows them all:
                // 500, the text, the admin's login and MATRIZ's key.
                Assert.Equal(new object[] { 500m, "Fondo de caja", "admin", empresa.Sucursal.IdSucursal },
                    new object[] { ingreso.Monto, ingreso.Descripcion, ingreso.Usuario.Login, ingreso.Sucursal.IdSucursal });
                // Two messages in all: the missing branch and the missing amount; the save and the
                // report added none.
                Assert.Equal(2, ventanas.Mensajes.Count);
            }
        }

        /// <summary>A cash-out of 120 from the tile is saved as the till's own withdrawal and listed by the report.</summary>
        [Fact]
        public void UnRetiroDesdeElMosaicoSeListaEnElReporte()
        {
            using (var empresa = new EmpresaBodega("caja_retiro", "REPORTES-04-09-02"))
            using (var ventanas = new Ventanas())
            using (var principal = Principal(empresa, ventanas))
            {
                Ventanas.Invoca(principal, "tileNavSubItemMenuRetiroEfectivo_ElementClick", principal, null);
                var forma = Ventanas.Campo<FRetirodeEfectivo>(principal, "_fRetiroEfectivo");
                ((SpinEdit)forma.Controls["seMonto"]).Value = 120m;
                forma.Controls["meDescripcion"].Text = "Pago de garrafones";
                Ventanas.Invoca(forma, "SbGuardarClick", forma, EventArgs.Empty);
                Assert.True(forma.IsDisposed);

                Ventanas.Invoca(principal, "tileNavSubItemMenuRepRetirosEfectivo_ElementClick", principal, null);
                var reporte = Ventanas.Campo<FRepRetiroEfectivo>(principal, "_fRePRetirosEfectivo");
                Busca(reporte, "workerSucursales", "workerRetiros");
                var retiro = Ventanas.Campo<List<RetiroEfectivoXpo>>(reporte, "_listaPersistente").Single();
                Assert.Equal(new object[] { 120m, TypeRetiroEfectivo.RETIRO_CAJA, "admin", empresa.Sucursal.IdSucursal },
                    new object[] { retiro.Monto, retiro.TypeRetiroEfectivo, retiro.Usuario.Login, retiro.Sucursal.IdSucursal });
                // The cash-out adds no message at all.
                Assert.Empty(ventanas.Mensajes);
            }
        }

        /// <summary>
        /// Shows the form, waits for its load worker, then presses Buscar and waits for the search
        /// worker, so the list is read only once both are idle.
        /// </summary>
        private static void Busca(XtraForm forma, string workerCarga, string workerBusqueda)
        {
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, workerCarga).IsBusy);
            Ventanas.Invoca(forma, "SbBuscarClick", forma, EventArgs.Empty);
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, workerBusqueda).IsBusy);
        }

        /// <summary>Today's withdrawals of the month show, the cancelled one too; a deleted one does not.</summary>
        [Fact]
        public void RetirosDeEfectivoMuestraLosDelMes()
        {
            using (var empresa = new EmpresaBodega("retiros", "REPORTES-04-09-02"))
            using (new Ventanas())
            {
                // Each tuple is amount, cancelled, deleted: 150 plain, 80 cancelled, 60 deleted;
                // only 80 and 150 are expected back.
                foreach (var retiro in new[] { Tuple.Create(150m, false, false), Tuple.Create(80m, true, false), Tuple.Create(60m, false, true) })
                    new RetiroEfectivoXpo(empresa.Sesion)
                    {
                        FechaRetiro = DateTime.Now, Monto = retiro.Item1, Descripcion = "Pago de flete", Sucursal = empresa.Sucursal, Usuario = empresa.Usuario,
                        UsuAutorizo = empresa.Usuario, IsCancelado = retiro.Item2, IsEliminado = retiro.Item3, TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR
                    };
                empresa.Sesion.CommitChanges();
                // The report is opened on its own, without the main window; it works on the
                // EmpresaSingleton state that EmpresaBodega set.
                using (var forma = new FRepRetiroEfectivo())
                {
                    Busca(forma, "workerSucursales", "workerRetiros");
                    var retiros = Ventanas.Campo<List<RetiroEfectivoXpo>>(forma, "_listaPersistente");
                    // Sorted before the compare, because the test does not rely on the report's
                    // row order.
                    Assert.Equal(new[] { 80m, 150m }, retiros.Select(r => r.Monto).OrderBy(m => m).ToArray());
                }
            }
        }

        /// <summary>The month's cash-ins of the branch show.</summary>
        [Fact]
        public void IngresosDeEfectivoMuestraLosDelMes()
        {
            using (var empresa = new EmpresaBodega("ingresos", "REPORTES-04-08-02"))
            using (new Ventanas())
            {
                new IngresoEfectivoXpo(empresa.Sesion)
                {
                    FechaIngreso = DateTime.Now, Monto = 500m, Descripcion = "Fondo de caja", Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, UsuAutorizo = empresa.Usuario
                };
                empresa.Sesion.CommitChanges();
                using (var forma = new FRepIngresoEfectivo())
                {
                    Busca(forma, "workerInicial", "workerIngresos");
                    var ingresos = Ventanas.Campo<List<IngresoEfectivoXpo>>(forma, "_listaPersistente");
                    // Single also proves that exactly one cash-in is listed.
                    Assert.Equal(500m, ingresos.Single().Monto);
                }
            }
        }
    }
}
