/*
 * Records a client payment taken in the offline store, with its date and amount and with the
 * client, branch and user kept as bare long ids rather than object references. The key is
 * generated on save, and deleting a payment only sets the IsEliminado flag.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Abono de un cliente recibido fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AbonoLiteXpo : XPBaseObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the value on save; on a new object it stays zero until then.
        /// </summary>
        private long _idAbono;
        private DateTime _fecha;
        private decimal _monto;
        /// <summary>
        /// A plain id, so XPO does not check that a matching client row exists.
        /// </summary>
        private long _clientee;
        private long _sucursal;
        private long _usuario;
        /// <summary>
        /// Nothing in this class filters on the flag, so code that reads these rows has to skip the
        /// ones where it is true.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdAbono
        {
            get
            {
                return _idAbono;
            }
            set
            {
                SetPropertyValue("IdAbono", ref _idAbono, value);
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

        public long Clientee
        {
            get
            {
                return _clientee;
            }
            set
            {
                SetPropertyValue("Clientee", ref _clientee, value);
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

        public long Usuario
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
        /// The object belongs to the given unit of work and is written when that unit commits.
        /// </summary>
        public AbonoLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
