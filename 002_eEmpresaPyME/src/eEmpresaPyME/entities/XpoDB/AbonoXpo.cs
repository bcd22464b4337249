/*
 * Holds one payment a customer makes against a debt, as a row of table abono mapped through XPO.
 * Every setter goes through SetPropertyValue, so the session sees each change, and the owning
 * UnitOfWork writes the change only when it commits. Beside the amount, the record keeps the
 * customer, branch and user who took the payment, the customer's debt figures stored as plain
 * numbers, and a separate group of fields for cancellation: a flag, a date, the user who cancelled
 * and the user who authorised it.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Abono de un cliente a su deuda; se reparte entre sus notas a crédito (AbonoRemisionXpo).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("abono")]
    public class AbonoXpo : XPBaseObject
    {
        private long _idAbono;
        private DateTime _fecha;
        private decimal _monto;
        private decimal _deudaCliente;
        private decimal _abonoDeudaInicial;
        private int _fPago;
        private string _descPago;
        private ClienteXpo _clientee;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        private bool _isCancelado;
        private DateTime _fechaCan;
        private UsuarioXpo _usuCan;
        private UsuarioXpo _usuAutCan;

        /// <summary>
        /// Key(true) lets XPO generate the id on first save, so a new abono has IdAbono 0 until its
        /// unit of work is committed.
        /// </summary>
        [Key(true)]
        public long IdAbono
        {
            get
            {
                return _idAbono;
            }
            set
            {
                // The string passed to SetPropertyValue must match the property name; if the
                // property is renamed and the string is not, change notification is raised under
                // the wrong name.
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

        /// <summary>
        /// DeudaCliente and AbonoDeudaInicial are plain stored numbers that nothing here keeps in
        /// step with Monto or with the customer's own debt fields, so the code creating the abono
        /// must fill them.
        /// </summary>
        public decimal DeudaCliente
        {
            get
            {
                return _deudaCliente;
            }
            set
            {
                SetPropertyValue("DeudaCliente", ref _deudaCliente, value);
            }
        }

        public decimal AbonoDeudaInicial
        {
            get
            {
                return _abonoDeudaInicial;
            }
            set
            {
                SetPropertyValue("AbonoDeudaInicial", ref _abonoDeudaInicial, value);
            }
        }

        /// <summary>
        /// FPago is stored as a bare int and DescPago as free text; this class gives no mapping
        /// between the two.
        /// </summary>
        public int FPago
        {
            get
            {
                return _fPago;
            }
            set
            {
                SetPropertyValue("FPago", ref _fPago, value);
            }
        }

        public string DescPago
        {
            get
            {
                return _descPago;
            }
            set
            {
                SetPropertyValue("DescPago", ref _descPago, value);
            }
        }

        public ClienteXpo Clientee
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

        public UsuarioXpo Usuario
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

        /// <summary>
        /// The cancellation fields are independent columns: setting IsCancelado does not fill
        /// FechaCan, UsuCan or UsuAutCan, and on an abono never cancelled FechaCan holds
        /// DateTime.MinValue.
        /// </summary>
        public bool IsCancelado
        {
            get
            {
                return _isCancelado;
            }
            set
            {
                SetPropertyValue("IsCancelado", ref _isCancelado, value);
            }
        }

        public DateTime FechaCan
        {
            get
            {
                return _fechaCan;
            }
            set
            {
                SetPropertyValue("FechaCan", ref _fechaCan, value);
            }
        }

        public UsuarioXpo UsuCan
        {
            get
            {
                return _usuCan;
            }
            set
            {
                SetPropertyValue("UsuCan", ref _usuCan, value);
            }
        }

        public UsuarioXpo UsuAutCan
        {
            get
            {
                return _usuAutCan;
            }
            set
            {
                SetPropertyValue("UsuAutCan", ref _usuAutCan, value);
            }
        }

        /// <summary>
        /// Each abono lives in the UnitOfWork passed in and is inserted only when that unit of work
        /// commits; the cliente, sucursal and usuario objects it references must come from the same
        /// session.
        /// </summary>
        public AbonoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
