/*
 * Loads every SAT catalog into a new database through its loader, then checks sample rows and runs
 * the loaders a second time to show that nothing is added. All loaders share one EntityContext, so
 * rows saved by one loader are visible to the queries that follow in the same context.
 */
using System.Data.Entity;
using System.Linq;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd33;
using Xunit;

namespace Enterprise.Tests.EntityFramework
{
    public class CatalogosSatTests
    {
        /// <summary>
        /// Each catalog loader reads its CSV (Cfdv33) and saves the rows through EntityContext on a new company
        /// database; the rows read back, the tax rates under their tax, and a second check adds nothing.
        /// </summary>
        [Fact]
        public void CheckCatalogoGuardaCadaCatalogoYUnaSegundaRevisionNoDuplica()
        {
            // Disposal runs in reverse order: the context goes first, then db.
            using (var db = new EfDatabase("catalogos"))
            using (var context = new EntityContext(db.ConnectionString))
            {
                // Typed as IImportableSat so the same array can be run again below; ClaveProdServ
                // and TipoComprobante are checked once only, outside the array.
                IImportableSat[] catalogos =
                {
                    new AduanaSatBc(context), new ClaveUnidadSatBc(context), new CodigoPostalSatBc(context),
                    new FormaPagoSatBc(context), new ImpuestoSatBc(context), new MetodoPagoSatBc(context),
                    new MonedaSatBc(context), new NumPedimentoAduanaSatBc(context), new PaisSatBc(context),
                    new PatenteAduanalSatBc(context), new TipoFactorSatBc(context),
                    new TipoRelacionSatBc(context), new UsoCfdiSatBc(context)
                };
                // The loader's type name is the failure message, so a false result names the
                // catalog that failed.
                foreach (var catalogo in catalogos)
                    Assert.True(catalogo.CheckCatalogo(), catalogo.GetType().Name);
                Assert.True(new ClaveProdServSatBc(context).CheckCatalogo());
                Assert.True(new TipoComprobanteSatBc(context).CheckCatalogo());

                // Sorting after the projection makes the check independent of storage order; an
                // extra or missing currency also fails it.
                Assert.Equal(new[] { "EUR", "MXN", "USD" }, context.Set<MonedaSat>().Select(m => m.Clave).OrderBy(c => c).ToArray());
                Assert.Equal(new[] { "01", "02", "03", "04", "99" }, context.Set<FormaPagoSat>().OrderBy(f => f.Clave).Select(f => f.Clave).ToArray());
                Assert.Equal("43211507", context.Set<ClaveProdServSat>().Single(c => c.Descripcion.Contains("escritorio")).Clave);
                var iva = context.Set<ImpuestoSat>().Include(i => i.TasasCuotas).Single(i => i.Clave == "002");
                // IVA ("002") must hold exactly three rates, one at 0 and two at 0.16, compared
                // after sorting.
                Assert.Equal(new[] { 0m, 0.16m, 0.16m }, iva.TasasCuotas.Select(t => t.ValorMaximo).OrderBy(v => v).ToArray());

                // The second pass passes only if CheckCatalogo also succeeds when the rows are
                // already stored.
                foreach (var catalogo in catalogos)
                    Assert.True(catalogo.CheckCatalogo());
                Assert.Equal(3, context.Set<MonedaSat>().Count());
                // Five TasaCuotaSat rows across all taxes after both passes, so the second pass
                // duplicated no rate.
                Assert.Equal(5, context.Set<TasaCuotaSat>().Count());
            }
        }
    }
}
