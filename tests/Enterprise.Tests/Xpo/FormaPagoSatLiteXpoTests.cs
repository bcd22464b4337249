/*
 * Drives the SAT payment-form persistent class through XPO on the stores that XpoStores opens. It
 * covers a full create, read, update and delete cycle across separate units of work, an
 * optimistic-locking conflict between two sessions, criteria built from a LINQ expression and then
 * extended as text, and criteria strings that must fail to parse. Each test opens its own
 * XpoStores in a using block, so the file or database it writes is removed even when an assertion
 * fails. NewFormaPago only builds objects in memory, and nothing reaches a store until
 * CommitChanges.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;
using Xunit;

namespace Enterprise.Tests.Xpo
{
    /// <summary>The SAT payment-form catalog of the offline store, kept through XPO on SQLite and on MariaDB.</summary>
    public class FormaPagoSatLiteXpoTests
    {
        /// <summary>
        /// Builds an unsaved object in the given unit of work with a fixed version and an unbanked
        /// flag, which the criteria tests rely on. The end date is left null so that reads can
        /// check that a null date survives the round trip. The caller must commit the unit of work
        /// to write the row.
        /// </summary>
        private static FormaPagoSatLiteXpo NewFormaPago(UnitOfWork uow, long id, string clave, string descripcion, DateTime inicio)
        {
            return new FormaPagoSatLiteXpo(uow)
            {
                IdFormaPagoSat = id, Version = "3.3", Clave = clave, Descripcion = descripcion, Bancarizado = "No",
                FechaInicioVigenciaCatalogo = inicio, FechaFinVigenciaCatalogo = null
            };
        }

        /// <summary>
        /// Runs once per store name, so the same steps are checked against the file store and
        /// against the MariaDB server.
        /// </summary>
        [Theory]
        [InlineData("sqlite")]
        [InlineData("mysql")]
        public void CatalogIsCreatedSavedReadUpdatedAndDeleted(string store)
        {
            using (var stores = new XpoStores(store, "formapago"))
            {
                var inicio = new DateTime(2017, 1, 1);
                using (var uow = stores.NewUnitOfWork())
                {
                    // Only this first unit of work uses the default option, so only it may create
                    // the database and tables. The later ones open with SchemaAlreadyExists and
                    // read the schema written here instead of changing it.
                    uow.UpdateSchema(typeof(FormaPagoSatLiteXpo), typeof(MetodoPagoSatLiteXpo));
                    NewFormaPago(uow, 1, "01", "Efectivo", inicio);
                    NewFormaPago(uow, 3, "03", "Transferencia electrónica de fondos", inicio);
                    // Row 99 starts one year after the other two rows, and the date filter below
                    // relies on that.
                    NewFormaPago(uow, 99, "99", "Por definir", inicio.AddYears(1));
                    uow.CommitChanges();
                }

                using (var uow = stores.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    // Reads the row through raw SQL on the mapped table name, bypassing the object
                    // layer. Value 1 is Descripcion and value 2 is the end date, which must come
                    // back as a database null.
                    var columns = uow.ExecuteQuery("SELECT Clave, Descripcion, FechaFinVigenciaCatalogo FROM formapagosatlitexpo WHERE IdFormaPagoSat = 3");
                    Assert.Equal("Transferencia electrónica de fondos", columns.ResultSet[0].Rows[0].Values[1]);
                    Assert.Null(columns.ResultSet[0].Rows[0].Values[2]);

                    var efectivo = uow.GetObjectByKey<FormaPagoSatLiteXpo>(1L);
                    // ToString is expected to join the clave and the description with " - ".
                    Assert.Equal("01 - Efectivo", efectivo.ToString());
                    Assert.Equal(inicio, efectivo.FechaInicioVigenciaCatalogo);
                    Assert.Null(efectivo.FechaFinVigenciaCatalogo);

                    // The start date is written inline as a #...# literal in yyyy/MM/dd HH:mm:ss
                    // form, while the unbanked flag goes in through the ? parameter. Traced over
                    // the three rows: id 1 is excluded by the id test, id 99 starts a year after
                    // the cutoff, and id 3 starts exactly on it and passes the <= test. So only
                    // clave 03 remains.
                    var vigentes = new XPCollection<FormaPagoSatLiteXpo>(uow, CriteriaOperator.Parse(
                        "Bancarizado = ? AND FechaInicioVigenciaCatalogo <= #" + inicio.ToString("yyyy/MM/dd HH:mm:ss") + "# AND IdFormaPagoSat != 1", "No"));
                    // Reload discards any loaded state, so the enumeration below queries the store
                    // with the criteria above.
                    vigentes.Reload();
                    Assert.Equal(new[] { "03" }, vigentes.Select(f => f.Clave));

                    // The description is upper-cased before the substring test, so the stored case
                    // does not matter; only row 99 contains the word.
                    var porDefinir = uow.Query<FormaPagoSatLiteXpo>().Where(f => f.Descripcion.ToUpper().Contains("DEFINIR")).ToList();
                    Assert.Equal(99L, Assert.Single(porDefinir).IdFormaPagoSat);

                    // The update and the delete are both queued in this unit of work, so they
                    // reach the store together in the single CommitChanges below.
                    efectivo.Descripcion = "Efectivo (billetes y monedas)";
                    efectivo.FechaFinVigenciaCatalogo = new DateTime(2030, 12, 31);
                    efectivo.Save();
                    porDefinir[0].Delete();
                    uow.CommitChanges();
                }

                using (var uow = stores.NewUnitOfWork(DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    // Here the key is an int literal rather than a long, and the assertions below
                    // expect the lookup to find the row all the same.
                    var efectivo = uow.GetObjectByKey<FormaPagoSatLiteXpo>(1);
                    Assert.Equal("Efectivo (billetes y monedas)", efectivo.Descripcion);
                    Assert.Equal(new DateTime(2030, 12, 31), efectivo.FechaFinVigenciaCatalogo);
                    Assert.Null(uow.GetObjectByKey<FormaPagoSatLiteXpo>(99L));
                    // A collection with no criteria counts every remaining row: ids 1 and 3, now
                    // that 99 is deleted.
                    Assert.Equal(2, new XPCollection<FormaPagoSatLiteXpo>(uow).Count);
                }
            }
        }

        [Fact]
        public void StaleUpdateRaisesLockingExceptionAndRollbackRestoresTheReadValues()
        {
            using (var stores = new XpoStores("mysql", "locking"))
            {
                using (var uow = stores.NewUnitOfWork())
                {
                    NewFormaPago(uow, 2, "02", "Cheque nominativo", new DateTime(2017, 1, 1));
                    uow.CommitChanges();
                }
                // Two units of work from separate NewUnitOfWork calls load the same row, so each
                // holds its own copy and its own read state.
                var first = stores.NewUnitOfWork();
                var second = stores.NewUnitOfWork();
                var mine = first.GetObjectByKey<FormaPagoSatLiteXpo>(2L);
                var theirs = second.GetObjectByKey<FormaPagoSatLiteXpo>(2L);

                theirs.Descripcion = "Cheque";
                theirs.Save();
                // This commit changes the row in the store, so the copy held by the first unit of
                // work is now stale.
                second.CommitChanges();

                mine.Descripcion = "Cheque nominativo (reservado)";
                mine.Save();
                // The conflict surfaces only at commit, not at Save: the row changed after the
                // first unit of work read it, so its commit is refused with LockingException.
                Assert.Throws<LockingException>(() => first.CommitChanges());
                // Rolling back discards the pending change, and the object returns to the value it
                // was read with, not to the other session's value.
                first.RollbackTransaction();
                Assert.Equal("Cheque nominativo", mine.Descripcion);

                // Only an explicit Reload brings in the value that the other unit of work
                // committed.
                mine.Reload();
                Assert.Equal("Cheque", mine.Descripcion);
            }
        }

        [Fact]
        public void CriteriaAppendedToCriteriaStringKeepsTheGroupingOfTheQuery()
        {
            using (var stores = new XpoStores("sqlite", "append"))
            using (var uow = stores.NewUnitOfWork())
            {
                NewFormaPago(uow, 1, "01", "Efectivo", new DateTime(2017, 1, 1));
                // Ids 2 and 3 are marked banked; id 1 stays unbanked but has clave 01.
                NewFormaPago(uow, 2, "02", "Cheque nominativo", new DateTime(2017, 1, 1)).Bancarizado = "Si";
                NewFormaPago(uow, 3, "03", "Transferencia", new DateTime(2017, 1, 1)).Bancarizado = "Si";
                uow.CommitChanges();

                // TransformExpression turns the LINQ predicate into XPO criteria for the
                // collection. On its own it selects id 1 by its clave and ids 2 and 3 by the
                // banked flag.
                var coleccion = new XPCollection<FormaPagoSatLiteXpo>(uow, uow.Query<FormaPagoSatLiteXpo>()
                    .TransformExpression(f => f.Clave == "01" || f.Bancarizado == "Si"));
                // The string form of a second query is appended as text to the collection's
                // criteria string, adding the condition that drops id 2.
                coleccion.CriteriaString += " AND " + uow.Query<FormaPagoSatLiteXpo>().Where(f => f.IdFormaPagoSat != 2);
                coleccion.Reload();

                // The ids are sorted before comparing because the criteria fix no order; ids 1 and
                // 3 are expected.
                Assert.Equal(new[] { 1L, 3L }, coleccion.Select(f => f.IdFormaPagoSat).OrderBy(id => id));
            }
        }

        /// <summary>
        /// Each string must fail at parse time. The cases include a date literal whose month and
        /// day are out of range, a comparison with no right operand, and a parenthesis that is
        /// never closed.
        /// </summary>
        [Theory]
        [InlineData("Not IsEliminado AND FechaExpedicion >= #2017/13/45 00:00:00#")]
        [InlineData("CantidadDisp<= AND Not IsEliminado")]
        [InlineData("Upper(Login)=? AND Clave = ?")]
        [InlineData("Sucursal.IdSucursal==5 AND (Clave = '01'")]
        public void CriteriaWithASyntaxErrorRaisesCriteriaParserException(string criteria)
        {
            // The collection is never loaded, so the exception must come from assigning the
            // criteria string itself.
            var coleccion = new XPCollection<FormaPagoSatLiteXpo>(new UnitOfWork());
            Assert.Throws<CriteriaParserException>(() => coleccion.CriteriaString = criteria);
            // The same text must also fail through CriteriaOperator.Parse when a parameter value
            // is supplied.
            Assert.Throws<CriteriaParserException>(() => CriteriaOperator.Parse(criteria, "ADMIN"));
        }
    }
}
