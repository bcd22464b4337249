using System;
using brateVex.utils;
using entities.orm.empresarial;
using entities.dao.essentials;
using entities.orm.essentials;
using MySql.Data.MySqlClient;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.entities.orm.essentials;
using Enterprise.Tests.Rest;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// A company set up as the program leaves it after the install wizard: its database (test_pyme_...) made by
    /// ConnectionUtil, the configuration in EmpresaSingleton with the stamping account of the stand-in, and the
    /// branch MATRIZ with the test's CSD as the active branch, and its first user logged in. Dispose drops the database.
    /// </summary>
    internal sealed class EmpresaPyme : IDisposable
    {
        public const string Rfc = "EKU9003173C9";
        public const string RazonSocial = "ESCUELA KEMPER URGATE";

        public EmpresaPyme(string nombre, CertificadoSat csd)
        {
            NombreBD = "test_pyme_" + nombre + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert(ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(Host, Port, NombreBD, User, Password, "admin", MD5.Cifrar("123456"),
                Rfc, RazonSocial, "contacto@kemper.mx", "AV. REFORMA", "CENTRO", "10", "06000", string.Empty, 9, string.Empty, string.Empty));
            EmpresaSingleton.Configuracion = new DatosConfiguracion
            {
                IpServidorBD = Host,
                PuertoBD = Port,
                UsuarioBD = User,
                PasswordBD = Password,
                NombreBD = NombreBD,
                RfcEmpresa = Rfc,
                NombreRazonSocial = RazonSocial,
                LugarDeExpedicion = "06000",
                CodeAuth = new CodeAuth
                {
                    CodeId = ServidorSofiFixture.CodeId,
                    PasswordCodeId = ServidorSofiFixture.PasswordCodeId,
                    UiddCliente = Guid.NewGuid().ToString(),
                    UuidEquipo = Guid.NewGuid().ToString()
                }
            };
            EmpresaSingleton.SucursalActiva = new Sucursal
            {
                IdSucursal = 1,
                Nombre = "MATRIZ",
                NumeroCetificado = csd.NoCertificado,
                CertificadoDigital = new Stream { ContentBytes = csd.Cer },
                LlavePrivada = new Stream { ContentBytes = csd.Key },
                PasswordFactura = CertificadoSat.Password
            };
            EmpresaSingleton.UsuarioLogueado = new UsuarioManagement().ToSelectDesconectadoByLogin(ConnectionString, "admin");
            // Each company is a new run of the program: the company and terminal that an earlier one loaded in this
            // process (LoadConfiguracionExternal, the main window) are not this one's; its company is read from its database.
            EmpresaSingleton.Terminal = null;
            typeof(EmpresaSingleton).GetField("ReloadEmpresa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, true);
        }

        public string NombreBD { get; private set; }

        public string ConnectionString { get { return EmpresaSingleton.GetConnectionStringMYSQL(); } }

        public object Scalar(string sql, params MySqlParameter[] parametros)
        {
            using (var conexion = new MySqlConnection(ConnectionString))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                comando.Parameters.AddRange(parametros);
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            var servidor = new MySqlConnectionStringBuilder { Server = Host, Port = (uint)Port, UserID = User, Password = Password };
            using (var conexion = new MySqlConnection(servidor.ConnectionString))
            using (var comando = new MySqlCommand("DROP DATABASE IF EXISTS `" + NombreBD + "`", conexion))
            {
                conexion.Open();
                comando.ExecuteNonQuery();
            }
            EmpresaSingleton.SucursalActiva = null;
            EmpresaSingleton.UsuarioLogueado = null;
        }

        private static string Host { get { return Setting("HOST", "127.0.0.1"); } }
        private static int Port { get { return int.Parse(Setting("PORT", "3306")); } }
        private static string User { get { return Setting("USER", "enterprise"); } }
        private static string Password { get { return Setting("PASSWORD", "enterprise"); } }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + name) ?? fallback;
        }

        private static void Assert(bool creada)
        {
            if (!creada) throw new InvalidOperationException("No se creó la base de datos de la empresa");
        }
    }
}
