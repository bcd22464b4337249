using System;
using brateVex.utils;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>
    /// A new company database on an empty server, as EmpresaSingleton.LoadSingleton asks for it: its tables, the
    /// version table and the first user (admin / MD5 of 123456).
    /// </summary>
    public class CompanyDatabaseTests
    {
        private static bool Crear(TestDatabase db, string login, string password)
        {
            return ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(TestDatabase.Host, TestDatabase.Port, db.Name,
                TestDatabase.User, TestDatabase.Password, login, password, "EKU9003173C9", "ESCUELA KEMPER URGATE", "contacto@kemper.mx",
                "AV. REFORMA", "CENTRO", string.Empty, "06000", string.Empty, 30, string.Empty, string.Empty);
        }

        [Fact]
        public void NewDatabaseHasItsTablesTheCompanyAndTheFirstUser()
        {
            using (var db = new TestDatabase("company_new"))
            {
                Assert.True(Crear(db, "admin", MD5.Cifrar("123456")));

                Assert.True(Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()")) > 100);
                var usuario = db.Query("SELECT u.Login, u.Password, u.IsActivo = 1, pf.Nombre, s.Nombre, e.RFC FROM usuario u " +
                                       "INNER JOIN perfil pf ON pf.IdPerfil = u.Perfil INNER JOIN sucursal s ON s.IdSucursal = u.Sucursal " +
                                       "CROSS JOIN empresa e");
                Assert.Single(usuario);
                Assert.Equal(new object[] { "admin", "e10adc3949ba59abbe56e057f20f883e", 1, "ADMINISTRADOR", "MATRIZ", "EKU9003173C9" }, usuario[0]);
                Assert.Equal("0", Convert.ToString(db.Scalar("SELECT IFNULL(MAX(VersionDB), 0) FROM version WHERE Dist = 2000")));
            }
        }

        [Fact]
        public void AnExistingDatabaseKeepsItsUsers()
        {
            using (var db = new TestDatabase("company_again"))
            {
                Assert.True(Crear(db, "admin", MD5.Cifrar("123456")));
                Assert.True(Crear(db, "otro", MD5.Cifrar("654321")));
                Assert.True(ConnectionUtil.CreaTablaVersion(TestDatabase.Host, TestDatabase.Port, db.Name, TestDatabase.User, TestDatabase.Password));

                Assert.Equal(new object[] { "admin" }, db.Query("SELECT Login FROM usuario")[0]);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM usuario")));
            }
        }
    }
}
