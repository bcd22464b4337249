using System;
using System.Globalization;
using System.Threading;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// A configured company of its own on MariaDB (test_bodega_...), as the program leaves it after the login: its
    /// configuration in EmpresaSingleton, the schema made by Config.ConectarNuevo, a branch, IVA 16 %, a unit, the country, and the
    /// logged-in user "admin" of the branch with the given permission keys. Dispose drops the database.
    /// </summary>
    internal sealed class EmpresaBodega : IDisposable
    {
        public EmpresaBodega(string nombre, params string[] permisos)
        {
            // The program runs on the company's machines in Spanish (Mexico): its forms read and write dates and
            // amounts in that culture.
            _cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-MX");
            NombreBD = "test_bodega_" + nombre;
            Ejecuta("DROP DATABASE IF EXISTS `" + NombreBD + "`");
            Configuracion = new DatosConfiguracion
            {
                IpServidorBD = Variable("HOST", "127.0.0.1"), PuertoBD = int.Parse(Variable("PORT", "3306")),
                UsuarioBD = Variable("USER", "enterprise"), PasswordBD = Variable("PASSWORD", "enterprise"), NombreBD = NombreBD,
                RfcEmpresa = "AAA010101AAA", NombreRazonSocial = "EMPRESA DE PRUEBA", TipoSoft = 3, UsaIventarios = false
            };
            EmpresaSingleton.Configuracion = Configuracion;
            // The program updates the schema once a run: each company here is a new run.
            Config.UPDATE_SCHEMA = true;
            Sesion = Config.ConectarNuevo(Configuracion);

            Sucursal = new SucursalXpo(Sesion) { Nombre = "MATRIZ", Descripcion = "Sucursal matriz" };
            Iva = new ImpuestoXpo(Sesion) { Nombre = "IVA 16%", Porcentaje = 16 };
            Unidad = new UnidaddemedidaXpo(Sesion) { Signo = "PZA", Descripcion = "PIEZA", ClaveUnidadSat = "H87" };
            new NominaKernel.entities.orm.Pais(Sesion) { Nombre = "MÉXICO" };
            var perfil = new PerfilXpo(Sesion) { Nombre = "Administrador(a)", Descripcion = "Administrador", Menus = new MenusXpo(Sesion) };
            foreach (var clave in permisos)
                perfil.Permisos.Add(new PermisoXpo(Sesion) { Clave = clave, Nombre = clave, IsActivo = true, FechaRegistro = DateTime.Now });
            Usuario = new UsuarioXpo(Sesion)
            {
                Login = "admin", Password = brateVex.utils.MD5.Cifrar("123456"), Nombre = "ADMIN", NombreCompleto = "ADMINISTRADOR",
                Perfil = perfil, Sucursal = Sucursal, IsActivo = true, FechaRegistro = DateTime.Now
            };
            Sesion.CommitChanges();
            EmpresaSingleton.UsuarioXpoLogueado = Usuario;
            EmpresaSingleton.SucursalActiva = new Auxiliares.SucursalAux(Sucursal);
            EmpresaSingleton.IsAdmin = true;
        }

        private readonly CultureInfo _cultura;

        public string NombreBD { get; private set; }
        public DatosConfiguracion Configuracion { get; private set; }
        public UnitOfWork Sesion { get; private set; }
        public SucursalXpo Sucursal { get; private set; }
        public ImpuestoXpo Iva { get; private set; }
        public UnidaddemedidaXpo Unidad { get; private set; }
        public UsuarioXpo Usuario { get; private set; }

        /// <summary>A new unit of work on the company, to read what the forms saved.</summary>
        public UnitOfWork NuevaSesion()
        {
            return Config.ConectarNuevo(Configuracion);
        }

        /// <summary>The table of the stored CFDI (cfds), which the schema upgrade of the DAOs makes (ConnectionUtil, version 1.0).</summary>
        public void CreaTablaCfds()
        {
            using (var conexion = new MySqlConnection(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            {
                conexion.Open();
                var recursos = new System.Resources.ResourceManager("pymeClient.Recursos", typeof(DRATELIN.Process.CFDIProcess).Assembly);
                new MySqlScript(conexion, recursos.GetString("ScriptCreateTableCFDS")).Execute();
            }
        }

        private static string Variable(string nombre, string porDefecto)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + nombre) ?? porDefecto;
        }

        private static void Ejecuta(string sql)
        {
            var builder = new MySqlConnectionStringBuilder
            {
                Server = Variable("HOST", "127.0.0.1"), Port = uint.Parse(Variable("PORT", "3306")),
                UserID = Variable("USER", "enterprise"), Password = Variable("PASSWORD", "enterprise")
            };
            using (var conexion = new MySqlConnection(builder.ConnectionString))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _cultura;
            MySqlConnection.ClearAllPools();
            Ejecuta("DROP DATABASE IF EXISTS `" + NombreBD + "`");
        }
    }
}
