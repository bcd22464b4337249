/*
 * Installs a new company through EmpresaSingleton.LoadSingleton on an empty MariaDB database, then
 * checks its tables, its company row and the first user's login. It also checks that creating
 * again on an existing database keeps the first user, that address catalogs read from a Customize
 * folder keep apart places that share a name, and that the till's sales file is read in 24-hour
 * time. Each database test works on its own TestDatabase, which drops its database when disposed.
 * Process-wide state the tests change, such as the current directory or files beside the
 * executable, is put back in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using brateVex.utils;
using entities.dao.essentials;
using entities.orm.empresarial;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>
    /// A new company on an empty server, the way EmpresaSingleton.LoadSingleton installs it: the database with its
    /// tables and the first user (admin / MD5 of 123456), who then logs in; and the files it reads in (CustomizeTool).
    /// </summary>
    public class CompanyDatabaseTests
    {
        [Fact]
        public void InstallCreatesTheDatabaseAndTheFirstUserLogsIn()
        {
            using (var db = new TestDatabase("company_new"))
            {
                var configuracion = db.Configuracion();
                // The working folder given to LoadSingleton sits under the temp folder, is named
                // after this test's database and ends with the directory separator.
                string carpeta = Path.Combine(Path.GetTempPath(), db.Name) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(carpeta);
                try
                {
                    Assert.True(EmpresaSingleton.LoadSingleton(configuracion, carpeta, 1));

                    // Scalar opens this test's database, so DATABASE() is that database; more than
                    // 100 tables there shows the whole schema was built, not a handful of tables.
                    Assert.True(Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()")) > 100);
                    Assert.Equal("EKU9003173C9", db.Scalar("SELECT RFC FROM empresa"));
                    // Logs in without a live session, passing the MD5 of the password, the same
                    // form the install stored for admin.
                    var usuario = new UsuarioManagement().LogueoSistemaDesconectado(db.ConnectionString, "admin", MD5.Cifrar("123456"));
                    Assert.NotNull(usuario);
                    Assert.True(usuario.IsActivo);
                    Assert.Equal("ADMINISTRADOR", usuario.Perfil.Nombre);
                    Assert.Equal("MATRIZ", usuario.Sucursal.Nombre);
                    // The same login with another password's hash yields null rather than a user
                    // or an exception.
                    Assert.Null(new UsuarioManagement().LogueoSistemaDesconectado(db.ConnectionString, "admin", MD5.Cifrar("otra")));
                }
                finally
                {
                    // Removes the company file named after the RFC from the executable's folder
                    // even when an assertion fails; File.Delete does nothing if the file is
                    // absent.
                    File.Delete(Path.Combine(EmpresaSingleton.GetAbsoluteExecutablePath(), "EKU9003173C9.eempresa"));
                    Directory.Delete(carpeta, true);
                }
            }
        }

        [Fact]
        public void AnExistingDatabaseKeepsItsUsers()
        {
            using (var db = new TestDatabase("company_again"))
            {
                // Every argument of the creation routine is fixed except the first user's login,
                // so the two calls below differ only in that login.
                Func<string, bool> crear = login => ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(TestDatabase.Host,
                    TestDatabase.Port, db.Name, TestDatabase.User, TestDatabase.Password, login, MD5.Cifrar("123456"), "EKU9003173C9",
                    "ESCUELA KEMPER URGATE", "contacto@kemper.mx", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 30,
                    string.Empty, string.Empty);
                Assert.True(crear("admin"));
                // The second call, on a database that now exists, still reports success.
                Assert.True(crear("otro"));
                Assert.True(ConnectionUtil.CreaTablaVersion(TestDatabase.Host, TestDatabase.Port, db.Name, TestDatabase.User, TestDatabase.Password));

                // Only the first call's user remains: one row, admin, so creating on an existing
                // database leaves its users as they were.
                Assert.Equal(new object[] { "admin" }, db.Query("SELECT Login FROM usuario")[0]);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM usuario")));
            }
        }

        /// <summary>
        /// The address catalogs loaded from the files beside the program (Customize): a city named as one of
        /// another state is stored for each of its states, and a locality named as one of another city for each city.
        /// </summary>
        [Fact]
        public void APlaceNamedAsOneOfAnotherStateOrCityIsStoredForItsOwn()
        {
            using (var db = TestDatabase.Empresa("company_ciudades"))
            {
                string carpeta = Path.Combine(Path.GetTempPath(), db.Name);
                // The catalog files go in a Customize folder, which the loader finds relative to
                // the current directory set below.
                Directory.CreateDirectory(Path.Combine(carpeta, "Customize"));
                File.WriteAllText(Path.Combine(carpeta, "Customize", "Estados.csv"), "NUEVO LEON,Mexico\r\nZACATECAS,Mexico\r\n");
                File.WriteAllText(Path.Combine(carpeta, "Customize", "Ciudades.csv"), "GUADALUPE,NUEVO LEON\r\nGUADALUPE,ZACATECAS\r\nMONTERREY,NUEVO LEON\r\n");
                File.WriteAllText(Path.Combine(carpeta, "Customize", "Localidades.csv"), "CENTRO,GUADALUPE\r\nCENTRO,MONTERREY\r\n");
                string actual = Environment.CurrentDirectory;
                try
                {
                    // The current directory is process-wide, so it is restored in finally before
                    // the folder is deleted; otherwise later code would run inside a removed
                    // folder.
                    Environment.CurrentDirectory = carpeta;
                    CustomizeTool.CompruebaCatalogosDireccion();
                    // LoadCSVLocalidades is private, static and takes no arguments, so it is
                    // reached by reflection; if it were renamed, GetMethod would return null and
                    // the call would throw NullReferenceException.
                    typeof(CustomizeTool).GetMethod("LoadCSVLocalidades", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                }
                finally
                {
                    Environment.CurrentDirectory = actual;
                    Directory.Delete(carpeta, true);
                }

                // GUADALUPE appears in Ciudades.csv once under NUEVO LEON and once under
                // ZACATECAS, so two distinct states are expected, not one row taking the place of
                // the other.
                Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT COUNT(DISTINCT Estado) FROM ciudad WHERE Nombre = 'GUADALUPE'")));
                // CENTRO is listed for GUADALUPE and for MONTERREY, so two distinct cities are
                // expected for it.
                Assert.Equal(2L, Convert.ToInt64(db.Scalar("SELECT COUNT(DISTINCT Ciudad) FROM localidad WHERE Nombre = 'CENTRO'")));
            }
        }

        /// <summary>The sales file of the till (CustomizeTool.ObtenerListaVentasCSV): a sale at 02:30:15 p.m. is read at 14:30:15, one at 09:10:05 a.m. at 09:10:05.</summary>
        [Fact]
        public void TheTillsSalesAreReadInTwentyFourHourTime()
        {
            string archivo = Path.GetTempFileName();
            try
            {
                // Two rows of fourteen fields; the eleventh holds the time in 12-hour form with
                // a.m. or p.m., and only that field is checked.
                File.WriteAllText(archivo, "admin,BEBIDAS,7501055300075,REFRESCO,25,2,PZA,58,8,0,02:30:15 p.m.,R-15,01/03/2018,16\r\n" +
                    "admin,BEBIDAS,7501055300075,REFRESCO,25,1,PZA,29,4,0,09:10:05 a.m.,R-16,02/03/2018,16\r\n");
                // 02:30:15 p.m. becomes 14:30:15 by adding twelve hours, while 09:10:05 a.m. keeps
                // its hour, zero-padded.
                Assert.Equal(new[] { "14:30:15", "09:10:05" }, CustomizeTool.ObtenerListaVentasCSV(archivo).Select(venta => venta.Hora));
            }
            finally
            {
                File.Delete(archivo);
            }
        }
    }
}
