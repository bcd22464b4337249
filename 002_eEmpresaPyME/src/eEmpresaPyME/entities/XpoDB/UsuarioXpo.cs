/*
 * Maps a system user onto the "usuario" table, extending PersonaXpo with login data, a profile, a
 * branch, a photo and two flags, all stored through XPO's change-tracked setters. TienePermiso is
 * the permission check: the FSuper flag settles it at once, and otherwise it walks the non-deleted
 * permissions of Perfil. IdUsuario and GetDescripcion read the inherited IdPersona and
 * NombreCompleto, so a user has no key of its own apart from the person's.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Usuario del sistema: su perfil de permisos, la sucursal donde trabaja y sus datos de acceso.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("usuario")]
    public class UsuarioXpo : PersonaXpo
    {
        private string _login;
        private string _password;
        private string _passwordOld;
        private PerfilXpo _perfil;
        private SucursalXpo _sucursal;
        private StreamXpo _foto;
        private bool _fSuper;
        private bool _isActivo;
        private DateTime _fechaRegistro;

        /// <summary>
        /// Every setter goes through SetPropertyValue so XPO marks the object modified and raises
        /// the change notification; writing the field directly would leave the new value out of the
        /// next commit.
        /// </summary>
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

        public string PasswordOld
        {
            get
            {
                return _passwordOld;
            }
            set
            {
                SetPropertyValue("PasswordOld", ref _passwordOld, value);
            }
        }

        public PerfilXpo Perfil
        {
            get
            {
                return _perfil;
            }
            set
            {
                SetPropertyValue("Perfil", ref _perfil, value);
            }
        }

        public SucursalXpo Sucursal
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

        public StreamXpo Foto
        {
            get
            {
                return _foto;
            }
            set
            {
                SetPropertyValue("Foto", ref _foto, value);
            }
        }

        /// <summary>
        /// When true, TienePermiso returns true before it looks at Perfil or at the key.
        /// </summary>
        public bool FSuper
        {
            get
            {
                return _fSuper;
            }
            set
            {
                SetPropertyValue("FSuper", ref _fSuper, value);
            }
        }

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

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        /// <summary>
        /// Id del usuario: el de la persona.
        /// </summary>
        public long IdUsuario
        {
            // Read-only and taken from the inherited IdPersona, so it always equals the person's
            // key.
            get
            {
                return IdPersona;
            }
        }

        /// <summary>
        /// El superusuario tiene todos los permisos; los demás, los de su perfil.
        /// </summary>
        public bool TienePermiso(string clave)
        {
            // Checked first, so a user with FSuper gets true even for a null or empty key, or with
            // no Perfil at all.
            if (FSuper) return true;
            // With no profile, or with a null or empty key, the answer is false.
            if (Perfil == null || string.IsNullOrEmpty(clave)) return false;
            // Equals on strings is ordinal and case-sensitive, so the key "Ventas" does not match
            // a permission "ventas". Permissions marked IsEliminado are skipped, and the first
            // live match returns true, so duplicate keys in a profile do no harm.
            foreach (Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo permiso in Perfil.Permisos)
                if (!permiso.IsEliminado && clave.Equals(permiso.Clave)) return true;
            return false;
        }

        public string GetDescripcion()
        {
            // String concatenation turns a null part into an empty string: Login "caja1" with a
            // null NombreCompleto gives "caja1 - ".
            return Login + " - " + NombreCompleto;
        }

        public UsuarioXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
