/*
 * Saves a scheduled-charge plan (CobroMaster) with two monthly charges through
 * CobroMasterManagement.ToSaveSQL. It then reads the plan back three ways: the list of plans, the
 * charges of one plan, and the plan loaded for editing. ToSaveSQL returns only a bool, so the
 * tests take the plan's id from GetAllCobrosProgramados. Each test uses its own database.
 */
using System;
using System.Collections.Generic;
using pymeClient.entities.dao.CobrosProgramados;
using pymeClient.entities.orm.empresarial.CobrosProgramados;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Scheduled charges: a monthly tuition with two charges and their items saved, listed, and its charges read back.</summary>
    public class ScheduledChargesTests
    {
        /// <summary>
        /// Builds a monthly charge on the given date with one item: quantity 1 at 1500. Each charge
        /// therefore comes to 1500, although its own Importe is never set.
        /// </summary>
        private static Cobro Cobro(DateTime fecha)
        {
            return new Cobro
            {
                FechaCobro = fecha, Periodicidad = (long)Periodicidades.Cada_mes, DiasTolerancia = 5, FechaRegistro = fecha, LasUpdate = fecha,
                UsuarioRegistro = 1, UsuarioUpdate = 1,
                Items = new List<CobroAlmacen> { new CobroAlmacen { IdAlmacen = 1, Cantidad = 1, PrecioUnitario = 1500m, Nombre = "COLEGIATURA",
                    Codigo = "COL-01", UsuarioRegistro = 1, UsuarioUpdate = 1, FechaRegistro = fecha, LastUpdate = fecha } }
            };
        }

        [Fact]
        public void AMonthlyChargeIsScheduledAndReadBack()
        {
            using (var db = TestDatabase.Empresa("scheduled_charges"))
            {
                var inicio = new DateTime(2018, 8, 1);
                // The charges fall on 1 August and 1 September, both inside the plan's dates, and
                // ImporteTotal is 2 × 1500 = 3000.
                var colegiatura = new CobroMaster
                {
                    Nombre = "COLEGIATURA 2018", FechaInicio = inicio, FechaFin = new DateTime(2018, 9, 30), Periodicidad = (long)Periodicidades.Cada_mes,
                    DiasTolerancia = 5, FechaRegistro = inicio, LasUpdate = inicio, UsuarioRegistro = 1, UsuarioUpdate = 1, ImporteTotal = 3000m,
                    Cobros = new List<Cobro> { Cobro(inicio), Cobro(inicio.AddMonths(1)) }
                };
                var dao = new CobroMasterManagement();
                Assert.True(dao.ToSaveSQL(db.ConnectionString, colegiatura));

                CobroMaster leido = Assert.Single(dao.GetAllCobrosProgramados(db.ConnectionString));
                Assert.Equal("COLEGIATURA 2018", leido.Nombre);
                Assert.Equal(3000m, leido.ImporteTotal);
                // The period name is read back as text for Cada_mes.
                Assert.Equal("Cada mes", leido.NombrePeriodicidad);

                List<Cobro> cobros = dao.GetAllCobrosByCobroMaster(db.ConnectionString, leido.IdCobroMaster);
                // The charges come back in date order: the first month's charge, then the next
                // month's.
                Assert.Equal(new[] { inicio, inicio.AddMonths(1) }, cobros.ConvertAll(c => c.FechaCobro).ToArray());
                // The second charge keeps its own item, so items are loaded for every charge, not
                // only the first.
                Assert.Equal("COL-01", Assert.Single(cobros[1].Items).Codigo);
                // A charge that does not exist: no rows.
                Assert.Empty(dao.GetAllCobrosByCobroMaster(db.ConnectionString, leido.IdCobroMaster + 1));
            }
        }

        /// <summary>A plan of two charges of 1500 loaded for editing: each charge is 1500 and the plan 3000.</summary>
        [Fact]
        public void APlanLoadedForEditingKeepsEachChargesOwnAmount()
        {
            using (var db = TestDatabase.Empresa("scheduled_charges_edit"))
            {
                var inicio = new DateTime(2018, 8, 1);
                var dao = new CobroMasterManagement();
                // Unlike the previous test, this plan sets no DiasTolerancia.
                Assert.True(dao.ToSaveSQL(db.ConnectionString, new CobroMaster
                {
                    Nombre = "COLEGIATURA 2018", FechaInicio = inicio, FechaFin = new DateTime(2018, 9, 30), Periodicidad = (long)Periodicidades.Cada_mes,
                    FechaRegistro = inicio, LasUpdate = inicio, UsuarioRegistro = 1, UsuarioUpdate = 1, ImporteTotal = 3000m,
                    Cobros = new List<Cobro> { Cobro(inicio), Cobro(inicio.AddMonths(1)) }
                }));

                // The plan's id comes from the list, and that id loads the plan for editing.
                CobroMaster plan = dao.GetDatosCobroMasterForUpdateById(db.ConnectionString, Assert.Single(dao.GetAllCobrosProgramados(db.ConnectionString)).IdCobroMaster);
                // Importe was never set on the charges, so each 1500 comes from its item when the
                // plan is loaded (1 × 1500).
                Assert.Equal(new[] { 1500m, 1500m }, plan.Cobros.ConvertAll(c => c.Importe).ToArray());
                Assert.Equal(3000m, plan.ImporteTotal);
            }
        }
    }
}
