/*
 * Persists one login event in the rlogin table, recording when it happened, which user and branch
 * it belongs to, and whether it marks an entry or an exit. The user is stored as both an id and a
 * copied name, so a row can be shown without loading the user record.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Registro de entrada o salida de un usuario.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("rlogin")]
    public class RLoginXpo : XPBaseObject
    {
        /// <summary>
        /// Generated by XPO on first save through Key(true) below, and 0 before that.
        /// </summary>
        private long _idRLogin;
        private DateTime _fecha;
        private long _idUsuario;
        /// <summary>
        /// Copied text. This class does not keep it in step with the user's current name.
        /// </summary>
        private string _nombreUsuario;
        private long _idSucursal;
        /// <summary>
        /// IsEntrada and IsSalida are separate flags. Nothing here stops both or neither from being
        /// true, so a reader should test the one it needs.
        /// </summary>
        private bool _isEntrada;
        private bool _isSalida;

        [Key(true)]
        public long IdRLogin
        {
            get
            {
                return _idRLogin;
            }
            set
            {
                SetPropertyValue("IdRLogin", ref _idRLogin, value);
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                SetPropertyValue("Fecha", ref _fecha, value);
            }
        }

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

        public string NombreUsuario
        {
            get
            {
                return _nombreUsuario;
            }
            set
            {
                SetPropertyValue("NombreUsuario", ref _nombreUsuario, value);
            }
        }

        public long IdSucursal
        {
            get
            {
                return _idSucursal;
            }
            set
            {
                SetPropertyValue("IdSucursal", ref _idSucursal, value);
            }
        }

        public bool IsEntrada
        {
            get
            {
                return _isEntrada;
            }
            set
            {
                SetPropertyValue("IsEntrada", ref _isEntrada, value);
            }
        }

        public bool IsSalida
        {
            get
            {
                return _isSalida;
            }
            set
            {
                SetPropertyValue("IsSalida", ref _isSalida, value);
            }
        }

        /// <summary>
        /// Binds the new event to the given UnitOfWork. It is written only when that unit commits.
        /// </summary>
        public RLoginXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
