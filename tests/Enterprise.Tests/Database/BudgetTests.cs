/*
 * Checks the government-budget data layer. The administrative chain is stored level by level, each
 * child pointing at its parent's id, and then read back through filtered readers. All calls go
 * through the budget connection string created for the test database. One test passes its own open
 * connection and transaction to confirm the writes follow the caller's rollback. Two tests need no
 * database at all: one derives charge accounts from item codes, and the other binds a DataTable
 * row into a budget entity.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using PresupuestoGobierno;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Budget: the administrative structure (sector, agency, body, work centre) stored and read back by its filters.</summary>
    public class BudgetTests
    {
        [Fact]
        public void AWorkCentreIsStoredUnderItsBodyAndFoundByItsFilters()
        {
            using (var db = TestDatabase.Empresa("budget"))
            {
                // Returns the connection string for the budget schema, and every manager below
                // gets it instead of the company one.
                string cg = db.CreaPresupuesto();
                var sector = new Sector { ClaveSector = "02", NombreSector = "DESARROLLO SOCIAL" };
                // Persists is expected to fill sector.IdSector, which the next save uses as the
                // parent link.
                Assert.True(new SectoresManagement().Persists(cg, new List<Sector> { sector }, porcentaje => { }));
                long idDependencia = new DependenciasManagement().ToSave(cg, new Dependencia { ClaveDependencia = "011", NombreDependencia = "EDUCACION",
                    SectorRefId = sector.IdSector });
                long idOrganismo = new OrganismosManagement().ToSave(cg, new Organismo { ClaveOrganismo = "05", NombreOrganismo = "SERVICIOS EDUCATIVOS",
                    DependenciaRefId = idDependencia });
                var centros = new CentrosTrabajosManagement();
                long idCentro = centros.ToSave(cg, new CentroTrabajo { ClaveCentroTrabajo = "101", NombreCentroTrabajo = "ESCUELA PRIMARIA 101",
                    OrganismoRefId = idOrganismo });
                Assert.True(idCentro > 0);

                var sectores = new List<Sector>();
                new SectoresManagement().ToSelectAllCollection(cg, "02", null, (porcentaje, pagina) => sectores.AddRange(pagina));
                Assert.Equal("DESARROLLO SOCIAL", Assert.Single(sectores).NombreSector);
                Assert.Equal(idDependencia, Assert.Single(new OrganismosManagement().ToSelectAllByClaveOrganismo(cg, "05")).DependenciaRefId);
                var encontrados = new List<CentroTrabajo>();
                // Filters by the centre's key and its body's id, with the other arguments null or
                // zero, and exactly one centre must match.
                centros.ToSelectAllCollection(cg, "101", null, 0, idOrganismo, 0, (porcentaje, pagina) => encontrados.AddRange(pagina));
                CentroTrabajo centro = Assert.Single(encontrados);
                Assert.Equal("ESCUELA PRIMARIA 101", centro.NombreCentroTrabajo);
                Assert.Equal(idOrganismo, centro.OrganismoRefId);
                // A work centre that does not exist: no rows.
                Assert.Empty(centros.ToSelectAllByIdCentroTrabajo(cg, idCentro + 1));
            }
        }

        [Fact]
        public void BodiesSavedInsideTheCallersTransactionAreUndoneByItsRollback()
        {
            using (var db = TestDatabase.Empresa("budget_tx"))
            {
                string cg = db.CreaPresupuesto();
                // The test owns the connection and the transaction, and Persists gets both in
                // addition to the connection string.
                using (var conexion = new MySqlConnection(cg))
                {
                    conexion.Open();
                    MySqlTransaction transaccion = conexion.BeginTransaction();
                    Assert.True(new OrganismosManagement().Persists(cg, new List<Organismo> { new Organismo { ClaveOrganismo = "07", NombreOrganismo = "COLEGIO DE BACHILLERES" } },
                        porcentaje => { }, conexion, transaccion));
                    // The rollback runs before the connection is disposed. The read after it uses
                    // a fresh connection and must find nothing.
                    transaccion.Rollback();
                }
                Assert.Empty(new OrganismosManagement().ToSelectAllByClaveOrganismo(cg, "07"));
            }
        }

        /// <summary>A payment order's charge account for the items 491 and 464: 5271 and 5262, each its own.</summary>
        [Fact]
        public void APaymentOrderChargesItems491And464ToTheirOwnAccounts()
        {
            var metodos = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
            // Both calls use the same first argument and amount. Only the item code changes, and
            // its first three digits are the item.
            Assert.Equal("527100000000", metodos.ObtenCargoxCreaCargosC(1, "49100001", 1000m));
            Assert.Equal("526200000000", metodos.ObtenCargoxCreaCargosC(1, "46400001", 1000m));
        }

        [Fact]
        public void AGeneralBudgetNotYetAuthorizedIsReadWithItsFlagsOff()
        {
            var tabla = new DataTable();
            // Every column is untyped, so the binder must parse each value from its text.
            foreach (string columna in new[] { "idppto", "fecreg", "fecauto", "cejerfis", "importe_ingresos", "importe_egresos", "nombreautorizo", "concepto",
                "usuario", "autorizai", "autorizae" })
                tabla.Columns.Add(columna);
            // Income is authorized with 1 and expense is not, with 0. The authorization date and
            // the authorizer are empty, and the amounts are parsed as 1500000.
            tabla.Rows.Add("1", "2018-01-02", "", "2018", "1500000", "1500000", "", "PRESUPUESTO 2018", "admin", "1", "0");

            PresupuestoGeneral presupuesto = new PresupuestoGeneralManagement().BindEntityClass(tabla.Rows[0]);
            Assert.True(presupuesto.AutorizaIngreso);
            Assert.False(presupuesto.AutorizaEgreso);
            Assert.Equal(1500000m, presupuesto.ImporteEgresos);
        }
    }
}
