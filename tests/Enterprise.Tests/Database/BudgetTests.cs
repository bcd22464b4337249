using System.Collections.Generic;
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
                string cg = db.CreaPresupuesto();
                var sector = new Sector { ClaveSector = "02", NombreSector = "DESARROLLO SOCIAL" };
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
                centros.ToSelectAllCollection(cg, "101", null, 0, idOrganismo, 0, (porcentaje, pagina) => encontrados.AddRange(pagina));
                CentroTrabajo centro = Assert.Single(encontrados);
                Assert.Equal("ESCUELA PRIMARIA 101", centro.NombreCentroTrabajo);
                Assert.Equal(idOrganismo, centro.OrganismoRefId);
                // A work centre that does not exist: no rows.
                Assert.Empty(centros.ToSelectAllByIdCentroTrabajo(cg, idCentro + 1));
            }
        }
    }
}
