/*
 * Tests the government-budget DAOs against a budget database whose connection string
 * db.CreaPresupuesto returns from inside a test company database. Catalog rows are saved parent
 * first, because each child takes the id its parent got on save as its reference. They are then
 * found again through the DAOs' filtered queries, which hand rows to a page callback. Other tests
 * cover a rollback of a caller-supplied transaction, ToDelete leaving no live row, a rescheduling
 * deleted by id, the charge accounts for two items, a charge/credit save that fails, and binding a
 * hand-built DataTable row to a general budget.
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
        /// <summary>
        /// Builds the chain sector, agency, body, work centre. It then checks the list queries by
        /// key, the body's parent reference, and a lookup by an id that does not exist.
        /// </summary>
        [Fact]
        public void AWorkCentreIsStoredUnderItsBodyAndFoundByItsFilters()
        {
            using (var db = TestDatabase.Empresa("budget"))
            {
                // Every DAO call below takes this connection string.
                string cg = db.CreaPresupuesto();
                var sector = new Sector { ClaveSector = "02", NombreSector = "DESARROLLO SOCIAL" };
                // Persists saves a list and reports progress through a callback that is ignored
                // here. sector.IdSector is taken from the object right after it as the agency's
                // parent key.
                Assert.True(new SectoresManagement().Persists(cg, new List<Sector> { sector }, porcentaje => { }));
                // ToSave returns the new agency's id, which is passed directly as the body's
                // DependenciaRefId. The body's id is passed the same way as the work centre's
                // parent.
                long idDependencia = new DependenciasManagement().ToSave(cg, new Dependencia { ClaveDependencia = "011", NombreDependencia = "EDUCACION",
                    SectorRefId = sector.IdSector });
                long idOrganismo = new OrganismosManagement().ToSave(cg, new Organismo { ClaveOrganismo = "05", NombreOrganismo = "SERVICIOS EDUCATIVOS",
                    DependenciaRefId = idDependencia });
                var centros = new CentrosTrabajosManagement();
                long idCentro = centros.ToSave(cg, new CentroTrabajo { ClaveCentroTrabajo = "101", NombreCentroTrabajo = "ESCUELA PRIMARIA 101",
                    OrganismoRefId = idOrganismo });
                Assert.True(idCentro > 0);

                var sectores = new List<Sector>();
                // The sector query is filtered by the key 02 with null as its second filter, and
                // the rows arrive in pages that are gathered into the list.
                new SectoresManagement().ToSelectAllCollection(cg, "02", null, (porcentaje, pagina) => sectores.AddRange(pagina));
                Assert.Equal("DESARROLLO SOCIAL", Assert.Single(sectores).NombreSector);
                // The body found by its key 05 carries the agency id saved above as its parent
                // reference.
                Assert.Equal(idDependencia, Assert.Single(new OrganismosManagement().ToSelectAllByClaveOrganismo(cg, "05")).DependenciaRefId);
                var encontrados = new List<CentroTrabajo>();
                // The search by centre key 101 and the body's id must return exactly the one
                // centre saved, with its name and parent.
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
                using (var conexion = new MySqlConnection(cg))
                {
                    conexion.Open();
                    // The transaction is begun on the test's own connection, and both the
                    // connection and the transaction are handed to Persists.
                    MySqlTransaction transaccion = conexion.BeginTransaction();
                    Assert.True(new OrganismosManagement().Persists(cg, new List<Organismo> { new Organismo { ClaveOrganismo = "07", NombreOrganismo = "COLEGIO DE BACHILLERES" } },
                        porcentaje => { }, conexion, transaccion));
                    // The rollback happens while the connection is still open. The empty result
                    // read afterwards through a fresh connection shows the insert ran inside this
                    // transaction and was never committed.
                    transaccion.Rollback();
                }
                // An empty result proves the earlier true return was not a commit.
                Assert.Empty(new OrganismosManagement().ToSelectAllByClaveOrganismo(cg, "07"));
            }
        }

        /// <summary>
        /// A catalog row deleted through ToDelete is marked deleted in its table (IsEliminada = 1), so the lists, which keep only
        /// IsEliminada = 0, no longer show it.
        /// </summary>
        [Fact]
        public void ACatalogRowDeletedThroughToDeleteIsMarkedDeletedInItsTable()
        {
            // Saves one row in each of fourteen catalogs and deletes each one through its DAO's
            // ToDelete. It then counts the live rows straight from every table.
            using (var db = TestDatabase.Empresa("budget_delete"))
            {
                string cg = db.CreaPresupuesto();
                var sector = new Sector { ClaveSector = "02", NombreSector = "DESARROLLO SOCIAL" };
                // Each ToSave here is followed by reading the saved object's id as the next
                // object's parent key: sector to agency, agency to body, body to work centre.
                new SectoresManagement().ToSave(cg, sector);
                var dependencia = new Dependencia { ClaveDependencia = "011", NombreDependencia = "EDUCACION", SectorRefId = sector.IdSector };
                new DependenciasManagement().ToSave(cg, dependencia);
                var organismo = new Organismo { ClaveOrganismo = "05", NombreOrganismo = "SERVICIOS EDUCATIVOS", DependenciaRefId = dependencia.IdDependencia };
                new OrganismosManagement().ToSave(cg, organismo);
                var centro = new CentroTrabajo { ClaveCentroTrabajo = "101", NombreCentroTrabajo = "ESCUELA PRIMARIA 101", OrganismoRefId = organismo.IdOrganismo };
                new CentrosTrabajosManagement().ToSave(cg, centro);
                // CuentasPartidasManagement is internal to its assembly: reached through reflection.
                var cuentaPartida = new CuentasPartidas { Digitoscuenta = "5111", Digitospartida = "1131" };
                // The type is looked up by its full name in the assembly that holds
                // CuentasPartidas. A wrong name makes GetType return null, and CreateInstance then
                // throws.
                object cuentasPartidas = System.Activator.CreateInstance(typeof(CuentasPartidas).Assembly.GetType("PresupuestoGobierno.CuentasPartidasManagement"));
                // This exact parameter list selects the four-argument overload. The calls below
                // pass null for both the connection and the transaction.
                var firma = new[] { typeof(string), typeof(CuentasPartidas), typeof(MySqlConnection), typeof(MySqlTransaction) };
                cuentasPartidas.GetType().GetMethod("ToSave", firma).Invoke(cuentasPartidas, new object[] { cg, cuentaPartida, null, null });
                var eje = new Eje { ClaveEje = "1", NombreEje = "DESARROLLO HUMANO" };
                new EjesManagement().ToSave(cg, eje);
                var entidad = new Entidad { ClaveEntidad = "30", NombreEntidad = "VERACRUZ" };
                new EntidadesManagement().ToSave(cg, entidad);
                var partida = new PartidaPresupuestal { ClavePartidapresupuestal = "11301", NombrePartidapresupuestal = "SUELDOS BASE", Tipo = TypePartidaPresupuestal.P };
                new PartidaPresupuestalManagement().ToSave(cg, partida);
                var plan = new PlanSectorial { ClavePlansectorial = "PS1", NombrePlansectorial = "PROGRAMA SECTORIAL DE EDUCACION" };
                new PlanesSectorialesManagement().ToSave(cg, plan);
                var programa = new Programa { ClavePrograma = "E1", NombrePrograma = "EDUCACION BASICA" };
                new ProgramasManagement().ToSave(cg, programa);
                // The subprogram takes the program's id, and the project further down takes the
                // subprogram's id, so the program must be saved first.
                var subPrograma = new SubPrograma { ClaveSubprograma = "E11", NombreSubprograma = "PRIMARIA", ProgramaRefId = programa.IdPrograma };
                new SubProgramasManagement().ToSave(cg, subPrograma);
                var tipoOrganismo = new TipoOrganismo { ClaveTipoOrganismo = "D", NombreTipoOrganismo = "DESCENTRALIZADO" };
                new TipoOrganismosManagement().ToSave(cg, tipoOrganismo);
                var funcion = new Funcion { ClaveFuncion = "2", NombreFuncion = "DESARROLLO SOCIAL" };
                new FuncionesManagement().ToSave(cg, funcion);
                var proyecto = new Proyecto { ClaveProyecto = "P1", NombreProyecto = "ESCUELAS DE CALIDAD", SubProgramaRefId = subPrograma.IdSubprograma };
                new ProyectosManagement().ToSave(cg, proyecto);

                // Deletes run child first: work centre, then body, agency and sector, the reverse
                // of the order they were saved in. Each ToDelete must return true.
                Assert.True(new CentrosTrabajosManagement().ToDelete(cg, centro));
                Assert.True(new OrganismosManagement().ToDelete(cg, organismo));
                Assert.True(new DependenciasManagement().ToDelete(cg, dependencia));
                Assert.True(new SectoresManagement().ToDelete(cg, sector));
                // Invoke returns object, so the result is cast to bool. The reflective ToDelete
                // uses the same signature and null arguments as the reflective ToSave.
                Assert.True((bool)cuentasPartidas.GetType().GetMethod("ToDelete", firma).Invoke(cuentasPartidas, new object[] { cg, cuentaPartida, null, null }));
                Assert.True(new EjesManagement().ToDelete(cg, eje));
                Assert.True(new EntidadesManagement().ToDelete(cg, entidad));
                Assert.True(new PartidaPresupuestalManagement().ToDelete(cg, partida));
                Assert.True(new PlanesSectorialesManagement().ToDelete(cg, plan));
                Assert.True(new SubProgramasManagement().ToDelete(cg, subPrograma));
                Assert.True(new ProgramasManagement().ToDelete(cg, programa));
                Assert.True(new TipoOrganismosManagement().ToDelete(cg, tipoOrganismo));
                Assert.True(new FuncionesManagement().ToDelete(cg, funcion));
                Assert.True(new ProyectosManagement().ToDelete(cg, proyecto));

                // Each table holds its one row; a table that still has it live is listed.
                var activas = new List<string>();
                using (var conexion = new MySqlConnection(cg))
                {
                    conexion.Open();
                    // Each table got exactly one row above, so a count of rows with IsEliminada =
                    // 0 above zero means that table's ToDelete left its row live.
                    foreach (string tabla in new[] { "centrostrabajos", "organismos", "dependencias", "sectores", "cuentaspartidas", "ejes", "entidades",
                        "partidaspresupuestales", "planessectoriales", "subprogramas", "programas", "tipoorganismos", "funciones", "proyectos" })
                        if (System.Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM " + tabla + " WHERE IsEliminada = 0", conexion).ExecuteScalar()) > 0)
                            activas.Add(tabla);
                }
                // The message names every table that still has a live row, so one failure reports
                // them all.
                Assert.True(activas.Count == 0, "Rows still live in: " + string.Join(" ", activas));
                var sectores = new List<Sector>();
                // The same query by key 02 that returned the sector in the first test now returns
                // nothing.
                new SectoresManagement().ToSelectAllCollection(cg, "02", null, (porcentaje, pagina) => sectores.AddRange(pagina));
                Assert.Empty(sectores);
            }
        }

        /// <summary>A rescheduling deleted by its id is gone from the budget's reschedulings; the others stay.</summary>
        [Fact]
        public void AReschedulingDeletedByItsIdIsGone()
        {
            using (var db = TestDatabase.Empresa("budget_recalendarizacion"))
            {
                string cg = db.CreaPresupuesto();
                var recalendarizaciones = new RecalendarizacionesManagement();
                // Both reschedulings share the office number RECA with different amounts and
                // dates, so the lookup by office number would return both if nothing were deleted.
                long borrada = recalendarizaciones.ToSave(cg, new PresupuestoRecalendarizaciones { NumeroOficio = "RECA", Monto = 250m, Fecha = new System.DateTime(2018, 1, 15) });
                long queda = recalendarizaciones.ToSave(cg, new PresupuestoRecalendarizaciones { NumeroOficio = "RECA", Monto = 100m, Fecha = new System.DateTime(2018, 2, 15) });

                // The delete takes the id that ToSave returned for the first rescheduling and
                // returns true on success.
                Assert.True(recalendarizaciones.ToDeleteBYidRecalendarizacion(cg, borrada));
                // Exactly one rescheduling remains under RECA, and it is the second one saved.
                Assert.Equal(queda, Assert.Single(recalendarizaciones.ToSelectAllByNumeroOficio(cg, "RECA")).IdRecalendarizacion);
            }
        }

        /// <summary>A payment order's charge account for the items 491 and 464: 5271 and 5262, each its own.</summary>
        [Fact]
        public void APaymentOrderChargesItems491And464ToTheirOwnAccounts()
        {
            // No database is used here.
            var metodos = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
            // Both calls pass the same first argument 1 and the same amount 1000, so only the item
            // code changes the 12-character account that comes back.
            Assert.Equal("527100000000", metodos.ObtenCargoxCreaCargosC(1, "49100001", 1000m));
            Assert.Equal("526200000000", metodos.ObtenCargoxCreaCargosC(1, "46400001", 1000m));
        }

        /// <summary>
        /// A charge/credit pair that can't be saved (its accounts and budget code are not there) fails with the save's
        /// error, not with an entry number as if it were posted.
        /// </summary>
        [Fact]
        public void AChargeAndCreditPairThatCannotBeSavedFailsWithTheSavesError()
        {
            // The Entity Framework context is built on the EfDatabase's connection string, and the
            // two using blocks dispose them in reverse order.
            using (var db = new Enterprise.Tests.EntityFramework.EfDatabase("cargoabono"))
            using (var contexto = new pymeClient.entities.Context.EntityContext(db.ConnectionString))
            {
                var metodos = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
                // Any exception type is accepted at the top level. The next assertion requires the
                // save's DbUpdateException as its inner exception.
                var error = Assert.ThrowsAny<System.Exception>(() => metodos.fCargoAbonocentrostrabajos(1, 2, 100m,
                    (int)TypeTipoDocumento.AMPLIACIÓN, 0, false, 1, 1, contexto, 1, 2018, 1));
                Assert.IsAssignableFrom<System.Data.Entity.Infrastructure.DbUpdateException>(error.InnerException);
            }
        }

        [Fact]
        public void AGeneralBudgetNotYetAuthorizedIsReadWithItsFlagsOff()
        {
            // Columns added by name only are typed as string, so BindEntityClass has to read every
            // value from text.
            var tabla = new DataTable();
            foreach (string columna in new[] { "idppto", "fecreg", "fecauto", "cejerfis", "importe_ingresos", "importe_egresos", "nombreautorizo", "concepto",
                "usuario", "autorizai", "autorizae" })
                tabla.Columns.Add(columna);
            // fecauto and nombreautorizo are empty, autorizai is 1 and autorizae is 0, and the
            // asserts expect AutorizaIngreso true and AutorizaEgreso false.
            tabla.Rows.Add("1", "2018-01-02", "", "2018", "1500000", "1500000", "", "PRESUPUESTO 2018", "admin", "1", "0");

            PresupuestoGeneral presupuesto = new PresupuestoGeneralManagement().BindEntityClass(tabla.Rows[0]);
            Assert.True(presupuesto.AutorizaIngreso);
            Assert.False(presupuesto.AutorizaEgreso);
            // The text 1500000 in importe_egresos is read back as the decimal 1500000.
            Assert.Equal(1500000m, presupuesto.ImporteEgresos);
        }
    }
}
