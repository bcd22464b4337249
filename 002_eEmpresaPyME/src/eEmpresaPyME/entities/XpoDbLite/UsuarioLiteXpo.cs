/*
 * Stores a user in the local XPO database: login data, display name, permission flags and a
 * branch. Every setter passes through SetPropertyValue, so the owning unit of work tracks each
 * change and writes it on commit. The branch is an object reference to SucursalLiteXpo, and
 * RetiroEfectivoLiteXpo.Usuario points back at this class.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Copia fuera de línea de un usuario y de lo que su perfil le permite en el punto de venta.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class UsuarioLiteXpo : XPBaseObject
    {
        private long _idUsuario;
        private string _login;
        private string _password;
        private string _nombreCompleto;
        private bool _super;
        private bool _puedeVender;
        private bool _aseDescuentos;
        private bool _cambiaPrecios;
        private bool _isActivo;
        private SucursalLiteXpo _sucursal;

        /// <summary>
        /// The key is not generated, so IdUsuario must be assigned before the first save; it is
        /// also the value stored in RetiroEfectivoLiteXpo's Usuario column.
        /// </summary>
        [Key]
        public long IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                SetPropertyValue("IdUsuario", ref _idUsuario, value);
            }
        }

        public string Login
        {
            get
            {
                return _login;
            }
            set
            {
                SetPropertyValue("Login", ref _login, value);
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                SetPropertyValue("Password", ref _password, value);
            }
        }

        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                SetPropertyValue("NombreCompleto", ref _nombreCompleto, value);
            }
        }

        /// <summary>
        /// Each permission flag is its own bool column and defaults to false, so a newly created
        /// user has none of them until they are set.
        /// </summary>
        public bool Super
        {
            get
            {
                return _super;
            }
            set
            {
                SetPropertyValue("Super", ref _super, value);
            }
        }

        public bool PuedeVender
        {
            get
            {
                return _puedeVender;
            }
            set
            {
                SetPropertyValue("PuedeVender", ref _puedeVender, value);
            }
        }

        public bool AseDescuentos
        {
            get
            {
                return _aseDescuentos;
            }
            set
            {
                SetPropertyValue("AseDescuentos", ref _aseDescuentos, value);
            }
        }

        public bool CambiaPrecios
        {
            get
            {
                return _cambiaPrecios;
            }
            set
            {
                SetPropertyValue("CambiaPrecios", ref _cambiaPrecios, value);
            }
        }

        /// <summary>
        /// Also starts as false on a new object until it is set explicitly.
        /// </summary>
        public bool IsActivo
        {
            get
            {
                return _isActivo;
            }
            set
            {
                SetPropertyValue("IsActivo", ref _isActivo, value);
            }
        }

        /// <summary>
        /// Unlike RetiroEfectivoLiteXpo.Sucursal, this is an object reference, so XPO stores the
        /// branch's IdSucursal and returns the SucursalLiteXpo itself when read.
        /// </summary>
        public SucursalLiteXpo Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                SetPropertyValue("Sucursal", ref _sucursal, value);
            }
        }

        /// <summary>
        /// Displays the user by full name, or null when NombreCompleto was never set.
        /// </summary>
        public override string ToString()
        {
            return NombreCompleto;
        }

        /// <summary>
        /// A UnitOfWork is required, so a new user is persisted only when that unit of work
        /// commits.
        /// </summary>
        public UsuarioLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
