using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using entities.dao.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.essentials;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.entities.orm.empresarial
{
    /// <summary>
    /// Datos globales de la sesión del programa: la configuración de la empresa, la empresa de la base de datos,
    /// el usuario y la sucursal con que se entró. Lo que también usa la capa de negocio (configuración,
    /// registro patronal, CURP, colores) vive en el EmpresaSingleton de pymeClient y aquí sólo se reenvía.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class EmpresaSingleton
    {
        #region Definiciones

        private static readonly object Padlock = new object();
        private static byte[] _logo;

        public static DatosConfiguracion Configuracion
        {
            get { return global::entities.orm.empresarial.EmpresaSingleton.Configuracion; }
            set { global::entities.orm.empresarial.EmpresaSingleton.Configuracion = value; }
        }

        /// <summary>
        /// Sucursal con que entró el usuario (con su certificado y llave para sellar).
        /// </summary>
        public static SucursalAux SucursalActiva { get; set; }

        public static UsuarioXpo UsuarioXpoLogueado { get; set; }

        public static bool IsAdmin { get; set; }

        /// <summary>
        /// Se pone al terminar un corte de caja: la ventana principal se cierra sin preguntar.
        /// </summary>
        public static bool TerminoCorte { get; set; }

        /// <summary>
        /// Usuario y sucursal de la sesión sin conexión.
        /// </summary>
        public static eEmpresaPyME.entities.XpoDbLite.UsuarioLiteXpo UsuarioLogueadoLite { get; set; }

        public static eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo SucursalLite { get; set; }

        public static string RegistroPatronal
        {
            get { return global::entities.orm.empresarial.EmpresaSingleton.RegistroPatronal; }
            set { global::entities.orm.empresarial.EmpresaSingleton.RegistroPatronal = value; }
        }

        public static string CurpEmisor
        {
            get { return global::entities.orm.empresarial.EmpresaSingleton.CurpEmisor; }
            set { global::entities.orm.empresarial.EmpresaSingleton.CurpEmisor = value; }
        }

        public static bool IsPersonaFisica
        {
            get { return global::entities.orm.empresarial.EmpresaSingleton.IsPersonaFisica; }
        }

        #endregion

        #region Empresa

        /// <summary>
        /// La empresa de la base de datos; la primera vez que no hay ninguna se guarda una con el RFC y la razón
        /// social de la configuración.
        /// </summary>
        public static EmpresaXpo GetInstance(UnitOfWork session)
        {
            return GetInstance(null, session);
        }

        /// <summary>
        /// La empresa de la base de datos; si no hay ninguna se guarda la que se da (o una con los datos de la
        /// configuración).
        /// </summary>
        public static EmpresaXpo GetInstance(EmpresaXpo empresa, UnitOfWork session)
        {
            lock (Padlock)
            {
                var empresaManagement = new EmpresaManagementXpo(session);
                var empresaXpo = empresaManagement.ToSelectAllXpo(session).OrderBy(e => e.IdEmpresa).FirstOrDefault();
                if (empresaXpo != null) return empresaXpo;

                empresaXpo = empresa ?? new EmpresaXpo(session)
                {
                    RFC = Configuracion.RfcEmpresa,
                    RazonSocial = Configuracion.NombreRazonSocial
                };
                empresaManagement.ToSaveXpo(empresaXpo, session);
                return empresaXpo;
            }
        }

        /// <summary>
        /// La empresa leída con una sesión propia.
        /// </summary>
        public static EmpresaXpo GetInstanceDesconectado()
        {
            return GetInstance(Config.ConectarNuevo(Configuracion));
        }

        /// <summary>
        /// Imagen (logotipo) de la empresa; null si no tiene.
        /// </summary>
        public static byte[] Logo
        {
            get
            {
                if (_logo == null)
                {
                    var imagen = GetInstanceDesconectado().Imagen;
                    _logo = imagen == null ? null : imagen.ContentBytes;
                }
                return _logo;
            }
        }

        public static List<SucursalXpo> GetSucursales(UnitOfWork session)
        {
            return new SucursalManagementXpo(session).ToSelectAllXpo(session);
        }

        #endregion

        #region Conexión

        public static string GetConnectionStringMYSQL()
        {
            return global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL();
        }

        public static MySqlConnectionStringBuilder GetMySqlConnectionStringBuilder
        {
            get { return new MySqlConnectionStringBuilder(GetConnectionStringMYSQL()); }
        }

        #endregion

        #region Operaciones diversas

        /// <summary>
        /// Pone el icono del programa a una ventana.
        /// </summary>
        public static void LoadIconDelegate(object form)
        {
            var forma = form as Form;
            if (forma != null)
                forma.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
        }

        public static string GetVersionString()
        {
            return "V. " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        public static List<Color> ObtenerColoresParaTitulos()
        {
            return global::entities.orm.empresarial.EmpresaSingleton.ObtenerColoresParaTitulos();
        }

        /// <summary>
        /// Olvida al usuario y la sucursal de la sesión.
        /// </summary>
        public static void LimpiarGlobales()
        {
            UsuarioXpoLogueado = null;
            SucursalActiva = null;
            IsAdmin = false;
            global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = null;
            global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = null;
        }

        #endregion
    }
}
