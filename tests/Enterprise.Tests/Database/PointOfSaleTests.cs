/*
 * Saves ranges of internal folios for till 7 through FolioManagement and checks which folio a till
 * is offered next. It also checks that a range repeating a folio is refused whole and that part of
 * a range can move to another till. Finally, it checks that under the EFacturacion distribution
 * another till is offered the same folios. The distribution is static state on EmpresaSingleton,
 * so the test that changes it restores it in finally.
 */
using System;
using System.Collections.Generic;
using entities.dao.empresarial.facturacion;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Point of sale: a range of internal folios assigned to a till of the main branch; the till's next folio; a folio assigned twice refused; in the e-invoicing distribution the branch's folios shared by its tills.</summary>
    public class PointOfSaleTests
    {
        /// <summary>
        /// Both ends are inclusive, so 101 to 103 gives folios 101, 102 and 103, all on series T,
        /// approval 2018/1 and till 7; a start above the end gives an empty list.
        /// </summary>
        private static List<Folio> Rango(long desde, long hasta)
        {
            var folios = new List<Folio>();
            for (long numero = desde; numero <= hasta; numero++)
                folios.Add(new Folio { NFolio = numero, Serie = "T", AnioAprobacion = 2018, NumeroAprobacion = 1, TipoFolio = 1,
                    FechaIngreso = new DateTime(2018, 5, 1), FechaTramite = new DateTime(2018, 5, 1), TPV = new Terminal { IdTerminal = 7 } });
            return folios;
        }

        [Fact]
        public void TheTillTakesTheLowestFreeFolioOfItsRange()
        {
            using (var db = TestDatabase.Empresa("point_of_sale"))
            {
                var dao = new FolioManagement();
                var progreso = new List<float>();
                // The callback receives the saving progress, and the last value it gets must be
                // 100.
                Assert.True(dao.ToSaveSQL(db.ConnectionString, Rango(101, 103), 1, progreso.Add));
                Assert.Equal(100f, progreso[progreso.Count - 1]);

                // For till 7 and series T, the lowest folio of the range, 101, is offered.
                Folio siguiente = dao.GetFolioCandidatoTPV(db.ConnectionString, 1, 1, 7, "T");
                Assert.Equal(101L, siguiente.NFolio);
                Assert.Equal("T", siguiente.Serie);
                // Till 8 has no folios under the default distribution, so nothing is offered.
                Assert.Null(dao.GetFolioCandidatoTPV(db.ConnectionString, 1, 1, 8, "T"));

                // Folio 103 again in a new range: the whole range is refused and rolled back.
                var repetido = Assert.Throws<Exception>(() => dao.ToSaveSQL(db.ConnectionString, Rango(103, 105), 1, progreso.Add));
                // The error names the repeated folio, and the count stays at 3, so neither 104 nor
                // 105 was kept.
                Assert.Contains("103", repetido.Message);
                Assert.Equal(3L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM folio")));
            }
        }

        /// <summary>A till given the folios 102 to 103 of a range 101 to 105 takes those two; the others stay with their till.</summary>
        [Fact]
        public void ATillGivenPartOfARangeTakesOnlyThoseFolios()
        {
            using (var db = TestDatabase.Empresa("point_of_sale_subrange"))
            {
                var dao = new FolioManagement();
                Assert.True(dao.ToSaveSQL(db.ConnectionString, Rango(101, 105), 1, progreso => { }));

                // Moves folios 102 to 103 of series T to till 8 and returns the number of rows
                // changed, 2; folios 101, 104 and 105 stay on till 7.
                Assert.Equal(2, dao.UpdateTPVFronRango(db.ConnectionString, "T", "2018", "1", 1, 102, 103, 8));
                Assert.Equal("102 103", Convert.ToString(db.Scalar("SELECT GROUP_CONCAT(NFolio ORDER BY NFolio SEPARATOR ' ') FROM folio WHERE TPV = 8")));
            }
        }

        [Fact]
        public void UnderEFacturacionAnyTillTakesTheBranchFolios()
        {
            // The current distribution is static, so it is kept here and restored whatever the
            // outcome.
            var distribucion = global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion;
            using (var db = TestDatabase.Empresa("point_of_sale_shared"))
            {
                try
                {
                    var dao = new FolioManagement();
                    Assert.True(dao.ToSaveSQL(db.ConnectionString, Rango(101, 103), 1, progreso => { }));
                    // The distribution changes only after the range is saved, so the save runs
                    // under the original one.
                    global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = global::entities.orm.empresarial.TypeDistribucion.EFacturacion;

                    // Till 8, which had no folios under the default distribution, is now offered
                    // folio 101 of till 7's range.
                    Folio siguiente = dao.GetFolioCandidatoTPV(db.ConnectionString, 1, 1, 8, "T");
                    Assert.NotNull(siguiente);
                    Assert.Equal(101L, siguiente.NFolio);
                }
                finally
                {
                    global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = distribucion;
                }
            }
        }
    }
}
