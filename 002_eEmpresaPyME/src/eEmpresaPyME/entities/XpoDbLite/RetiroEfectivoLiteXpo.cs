/*
 * Stores a cash withdrawal in the local XPO database. Each setter goes through SetPropertyValue,
 * which stores the value and raises XPO's change notification, so the owning unit of work writes
 * the change on commit. The user is held as a reference to a persisted UsuarioLiteXpo, while the
 * branch is only a number.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Retiro de efectivo hecho fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RetiroEfectivoLiteXpo : XPBaseObject
    {
        private long _idRetiroEfectivo;
        private DateTime _fechaRetiro;
        private decimal _monto;
        private string _descripcion;
        private long _sucursal;
        private UsuarioLiteXpo _usuario;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) makes XPO generate IdRetiroEfectivo when the object is first saved, so new
        /// objects should leave it unset.
        /// </summary>
        [Key(true)]
        public long IdRetiroEfectivo
        {
            get
            {
                return _idRetiroEfectivo;
            }
            set
            {
                SetPropertyValue("IdRetiroEfectivo", ref _idRetiroEfectivo, value);
            }
        }

        public DateTime FechaRetiro
        {
            get
            {
                return _fechaRetiro;
            }
            set
            {
                SetPropertyValue("FechaRetiro", ref _fechaRetiro, value);
            }
        }

        public decimal Monto
        {
            get
            {
                return _monto;
            }
            set
            {
                SetPropertyValue("Monto", ref _monto, value);
            }
        }

        /// <summary>
        /// Size(1000) widens the Descripcion column to 1000 characters instead of XPO's default
        /// string length.
        /// </summary>
        [Size(1000)]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
            }
        }

        /// <summary>
        /// Kept as a bare long rather than an object reference, so XPO stores no link to a
        /// SucursalLiteXpo row and does not check the number.
        /// </summary>
        public long Sucursal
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
        /// XPO saves this reference as a column holding the user's IdUsuario and loads the
        /// UsuarioLiteXpo back when the withdrawal is read.
        /// </summary>
        public UsuarioLiteXpo Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                SetPropertyValue("Usuario", ref _usuario, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        /// <summary>
        /// A UnitOfWork is required, so a new withdrawal is written only when that unit of work
        /// commits.
        /// </summary>
        public RetiroEfectivoLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
