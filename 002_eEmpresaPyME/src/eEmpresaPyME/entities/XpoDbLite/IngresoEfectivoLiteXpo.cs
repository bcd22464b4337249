/*
 * Records cash put in offline, with the date, amount, description, branch id and user, plus a
 * soft-delete flag and a generated key. Unlike AbonoLiteXpo and ComprobanteLiteXpo, which keep the
 * user as a bare id, this record refers to a UsuarioLiteXpo object, so that user has to exist in
 * the store for the row to point at it.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Ingreso de efectivo hecho fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class IngresoEfectivoLiteXpo : XPBaseObject
    {
        private long _idIngresoEfectivo;
        private DateTime _fechaIngreso;
        /// <summary>
        /// Stored as given; this class does not reject zero or negative amounts.
        /// </summary>
        private decimal _monto;
        /// <summary>
        /// Up to 1000 characters.
        /// </summary>
        private string _descripcion;
        private long _sucursal;
        /// <summary>
        /// Stored as the user's key, and left null when no user is set.
        /// </summary>
        private UsuarioLiteXpo _usuario;
        /// <summary>
        /// A flag only; queries must leave out flagged rows themselves.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdIngresoEfectivo
        {
            get
            {
                return _idIngresoEfectivo;
            }
            set
            {
                SetPropertyValue("IdIngresoEfectivo", ref _idIngresoEfectivo, value);
            }
        }

        public DateTime FechaIngreso
        {
            get
            {
                return _fechaIngreso;
            }
            set
            {
                SetPropertyValue("FechaIngreso", ref _fechaIngreso, value);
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

        public IngresoEfectivoLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
