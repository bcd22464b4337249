/*
 * Exercises the accounting data layer against a separate company database for each test. A
 * catalog, its closing log and its accounts go in through one save call. They come back through
 * the current-catalog reader and the account reader. Each test opens its own database by name
 * inside a using block, so rows never cross between tests. The second test shrinks the pool and
 * the timeout to expose connections left open by saving accounts one by one. The third seeds rows
 * with raw SQL, so a year reopening can be checked against two catalogs that share an account
 * code.
 */
using System;
using System.Collections.Generic;
using Com.TorriVia.Utils;
using entities.dao.empresarial.contabilidad;
using entities.orm.empresarial.contabilidad;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Accounting: a chart of accounts stored with its closing log, read back as the current one, and a repeated code refused.</summary>
    public class AccountingTests
    {
        /// <summary>
        /// Builds an active debit-nature account with a fixed register date, CodigoAgrupadorSat and
        /// currency. Only the code, name, parent grouping code, type and level vary, so the
        /// accounts differ only where the tests look.
        /// </summary>
        private static Cuenta Cuenta(string codigo, string nombre, string agrupador, TypeCuenta tipo, int nivel)
        {
            return new Cuenta
            {
                Codigo = codigo, Nombre = nombre, CodigoAgrupador = agrupador, Tipo = tipo, Nivel = nivel, IsActiva = true,
                IsNaturaleza = TypeNaturaleza.Deudora, DateRegister = new DateTime(2018, 1, 1), CodigoAgrupadorSat = "101.01", Moneda = "MXN"
            };
        }

        [Fact]
        public void AChartOfAccountsIsStoredAndReadBack()
        {
            using (var db = TestDatabase.Empresa("accounting"))
            {
                var catalogo = new Catalogo
                {
                    Nombre = "CATALOGO 2018", Descripcion = "EMPRESARIAL", Estructura = "999-99", Separador = "-", ExpresionRegular = "^[0-9]{3}-[0-9]{2}$",
                    IsActivo = true, IsCurrent = true, DateRegister = new DateTime(2018, 1, 1), TipoCatalogo = TypeCatalogo.PERSONALIZADO, IdSucursal = 1
                };
                // Holds a level-1 title account and its level-2 postable child, whose grouping
                // code is the parent's code. Both codes fit the catalog's 999-99 structure and its
                // regular expression.
                var cuentas = new List<Cuenta> { Cuenta("100", "ACTIVO", null, TypeCuenta.TITULO, 1), Cuenta("100-01", "CAJA", "100", TypeCuenta.AFECTABLE, 2) };
                // Stored reports its progress through this callback, and the list keeps every
                // value so the last one can be checked.
                var progreso = new List<float>();
                long id = new CatalogoManagement().Stored(db.ConnectionString, catalogo, new CierreLog { FechaCorte = new DateTime(2018, 1, 1),
                    DateEjercicio = new DateTime(2018, 1, 1), IsActivo = true }, cuentas, progreso.Add);
                Assert.True(id > 0);
                // Whatever steps come before it, the final progress report must be exactly 100.
                Assert.Equal(100f, progreso[progreso.Count - 1]);

                // The catalog was stored with IsCurrent set, so the current-catalog reader must
                // return it, checked here by name.
                Assert.Equal("CATALOGO 2018", new CatalogoManagement().ToSelectCurrent(db.ConnectionString).Nombre);
                var leidas = new List<Cuenta>();
                // Accounts arrive in pages, each with a percentage. Appending each page keeps the
                // arrival order, and the next assertion relies on it: the parent comes before the
                // child.
                new CuentaManagement().ToSelectAll(db.ConnectionString, id, (porcentaje, pagina) => leidas.AddRange(pagina));
                Assert.Equal(new[] { "100", "100-01" }, leidas.ConvertAll(c => c.Codigo).ToArray());
                Cuenta caja = leidas.Find(c => c.Codigo == "100-01");
                // The parent link survives the round trip as the parent's code, not as an id.
                Assert.Equal("100", caja.CodigoAgrupador);
                Assert.Equal(TypeNaturaleza.Deudora, caja.IsNaturaleza);

                // A second catalog that repeats a code: the validation refuses it inside the save, and the whole catalog is rolled back.
                var repetidas = new List<Cuenta> { Cuenta("200", "PASIVO", null, TypeCuenta.TITULO, 1), Cuenta("200", "PROVEEDORES", null, TypeCuenta.TITULO, 1) };
                // The same Catalogo object is reused with only its name changed, and it is paired
                // with an empty closing log.
                catalogo.Nombre = "CATALOGO 2019";
                Assert.Throws<CodeException>(() => new CatalogoManagement().Stored(db.ConnectionString, catalogo, new CierreLog(), repetidas, progreso.Add));
                // One catalog and two accounts remain. Neither the second catalog nor the account
                // stored before the repeated code was kept.
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM catalogo")));
                Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM cuenta")));
            }
        }

        /// <summary>
        /// A chart loaded one account at a time, as LoadCSVCuentas does, then corrected as a batch: each account's
        /// validation opens its own connection, which must go back to the pool, or the save after the pool's size
        /// waits for a connection and stores nothing (here a pool of 2 stands for the driver's 100).
        /// </summary>
        [Fact]
        public void AccountsSavedOneByOneAndUpdatedBeyondThePoolSize()
        {
            using (var db = TestDatabase.Empresa("accounting_pool"))
            {
                var catalogo = new Catalogo
                {
                    Nombre = "CATALOGO 2018", Descripcion = "EMPRESARIAL", Estructura = "999-99", Separador = "-", ExpresionRegular = "^[0-9]{3}-[0-9]{2}$",
                    IsActivo = true, IsCurrent = true, DateRegister = new DateTime(2018, 1, 1), TipoCatalogo = TypeCatalogo.PERSONALIZADO, IdSucursal = 1
                };
                // Saving with an empty account list gives a catalog id for the accounts below, and
                // a progress callback that does nothing is enough.
                long idCatalogo = new CatalogoManagement().Stored(db.ConnectionString, catalogo, new CierreLog { FechaCorte = new DateTime(2018, 1, 1),
                    DateEjercicio = new DateTime(2018, 1, 1), IsActivo = true }, new List<Cuenta>(), porcentaje => { });
                // Sets a five-second timeout and a pool of two connections. A connection that is
                // never returned makes a later open fail within seconds instead of waiting out the
                // usual timeout.
                string conexion = db.ConnectionString.Replace("Connection Timeout=200;", "Connection Timeout=5;") + "Max Pool Size=2;";

                var cuentas = new List<Cuenta>();
                // Four codes are twice the pool size: if each save kept its connection, the third
                // save would be the first to wait.
                foreach (string codigo in new[] { "100", "200", "300", "400" })
                {
                    var cuenta = Cuenta(codigo, "CUENTA " + codigo, null, TypeCuenta.TITULO, 1);
                    cuenta.Catalogo = idCatalogo;
                    // The code is passed as the assertion message, so a failure names the account
                    // that could not be saved.
                    Assert.True(new CuentaManagement().ToSaveSQL(conexion, cuenta) > 0, codigo);
                    // The name changes only after the save, so the batch update below has
                    // something to write.
                    cuenta.Nombre = "RUBRO " + codigo;
                    cuentas.Add(cuenta);
                }
                Assert.True(new CuentaManagement().ToUpdate(conexion, cuentas, porcentaje => { }));
                // All four renamed rows must be in the table. They are counted through the test's
                // own connection string, not the narrowed one.
                Assert.Equal(4L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM cuenta WHERE Nombre LIKE 'RUBRO %'")));
            }
        }

        /// <summary>
        /// Reopening a closed year of one catalog deletes that catalog's opening balances of the next year, and no other's.
        /// </summary>
        [Fact]
        public void ReopeningAYearKeepsTheOtherCatalogsBalances()
        {
            using (var db = TestDatabase.Empresa("accounting_reopen"))
            {
                var cuentas = new List<long>();
                foreach (string nombre in new[] { "CATALOGO A", "CATALOGO B" })
                {
                    // Raw inserts give each catalog one account with the same code and one opening
                    // balance in the year after the closed one. LAST_INSERT_ID chains each row to
                    // the insert before it.
                    object idCatalogo = db.Scalar("INSERT INTO catalogo (Nombre) VALUES ('" + nombre + "'); SELECT LAST_INSERT_ID()");
                    object idCuenta = db.Scalar("INSERT INTO cuenta (Codigo, Nombre, Catalogo) VALUES ('100', 'CAJA', " + idCatalogo + "); SELECT LAST_INSERT_ID()");
                    db.Scalar("INSERT INTO balanza (Cuenta, SaldoInicial, YearEjercicio, MesEjercicio) VALUES (" + idCuenta + ", 500, 2019, 1)");
                    cuentas.Add(Convert.ToInt64(idCuenta));
                }
                // Catalog A's id is read back through its account rather than kept from the
                // insert.
                long idCatalogoA = Convert.ToInt64(db.Scalar("SELECT Catalogo FROM cuenta WHERE IdCuenta = " + cuentas[0]));
                // Adds a closing log for catalog A for the year being reopened, with the catalog's
                // id placed in the Balanza column.
                object idLog = db.Scalar("INSERT INTO balanzaslog (Balanza, DateEjercicio, IsConsistente) VALUES (" + idCatalogoA + ", '2018-01-01', 0); SELECT LAST_INSERT_ID()");

                // The closing log given to the reopening carries the log id, catalog A and the
                // closed year's dates.
                var cierre = new CierreLog { IdCierreLog = Convert.ToInt64(idLog), Catalogo = new Catalogo { IdCatalogo = idCatalogoA },
                    DateEjercicio = new DateTime(2018, 1, 1), FechaCorte = new DateTime(2018, 12, 31) };
                Assert.True(new CierreLogManagement().ReaperturaEjercicio(db.ConnectionString, cierre));
                // Only catalog A's account loses its balance. Catalog B's balance, under the same
                // account code, must stay.
                Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM balanza WHERE Cuenta = " + cuentas[0])));
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM balanza WHERE Cuenta = " + cuentas[1])));
            }
        }
    }
}
