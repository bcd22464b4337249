/*
 * Extends ComprobanteLiteXpo with a sale's totals, payment data, payment keys, and credit and
 * status flags. Each value is stored through SetPropertyValue, so the UnitOfWork given to the
 * constructor tracks and saves changes. Because it is a ComprobanteLiteXpo, a RemisionLiteXpo can
 * be the Comprobante that PagoLiteXpo and ProductovendidoLiteXpo rows point to. The class holds
 * values only: no setter computes a total, balance or flag from another, so callers must keep
 * SubTotal, Pago, Saldo and the lines consistent themselves.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Nota de venta hecha fuera de línea, por importar al servidor.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class RemisionLiteXpo : ComprobanteLiteXpo
    {
        /// <summary>
        /// SubTotal, Descuento, DescGral, Iva, TasaIva and Ieps are stored totals, not sums over
        /// the sold lines. Adding or changing a ProductovendidoLiteXpo leaves them untouched.
        /// </summary>
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iva;
        private decimal _tasaIva;
        private decimal _ieps;
        /// <summary>
        /// Pago, Cambio and Saldo are independent: on a new note, setting Pago to 500 leaves Cambio
        /// and Saldo at 0 until they are set too.
        /// </summary>
        private decimal _pago;
        private decimal _cambio;
        private decimal _saldo;
        /// <summary>
        /// TipoCambio and Utilidad are stored as given; no amount in this class is converted by
        /// TipoCambio.
        /// </summary>
        private decimal _tipoCambio;
        private decimal _utilidad;
        /// <summary>
        /// FPago as a number, and DescPago and MetodoDePago as text, describe the payment side by
        /// side; none is derived from the others.
        /// </summary>
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        /// <summary>
        /// IdFormaPagoSat with ClaveFormaPagoSat, and IdMetodoPagoSat with ClaveMetodoPagoSat, each
        /// pair an id with its text key, and each member is set independently.
        /// </summary>
        private long _idFormaPagoSat;
        private string _claveFormaPagoSat;
        /// <summary>
        /// Unlike IdFormaPagoSat, this id is nullable, so a note can store no value at all instead
        /// of 0, and readers must handle null.
        /// </summary>
        private long? _idMetodoPagoSat;
        private string _claveMetodoPagoSat;
        private bool _isCredito;
        /// <summary>
        /// FechaCredito holds DateTime.MinValue until it is set, and setting IsCredito neither
        /// requires nor fills it.
        /// </summary>
        private DateTime _fechaCredito;
        /// <summary>
        /// IsPagado and IsUtilizada are plain flags. IsPagado is not tied to Saldo reaching 0, so
        /// both flags must be updated explicitly.
        /// </summary>
        private bool _isPagado;
        private bool _isUtilizada;

        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }
            set
            {
                SetPropertyValue("SubTotal", ref _subTotal, value);
            }
        }

        public decimal Descuento
        {
            get
            {
                return _descuento;
            }
            set
            {
                SetPropertyValue("Descuento", ref _descuento, value);
            }
        }

        public decimal DescGral
        {
            get
            {
                return _descGral;
            }
            set
            {
                SetPropertyValue("DescGral", ref _descGral, value);
            }
        }

        public decimal Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                SetPropertyValue("Iva", ref _iva, value);
            }
        }

        public decimal TasaIva
        {
            get
            {
                return _tasaIva;
            }
            set
            {
                SetPropertyValue("TasaIva", ref _tasaIva, value);
            }
        }

        public decimal Ieps
        {
            get
            {
                return _ieps;
            }
            set
            {
                SetPropertyValue("Ieps", ref _ieps, value);
            }
        }

        public decimal Pago
        {
            get
            {
                return _pago;
            }
            set
            {
                SetPropertyValue("Pago", ref _pago, value);
            }
        }

        public decimal Cambio
        {
            get
            {
                return _cambio;
            }
            set
            {
                SetPropertyValue("Cambio", ref _cambio, value);
            }
        }

        public decimal Saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                SetPropertyValue("Saldo", ref _saldo, value);
            }
        }

        public decimal TipoCambio
        {
            get
            {
                return _tipoCambio;
            }
            set
            {
                SetPropertyValue("TipoCambio", ref _tipoCambio, value);
            }
        }

        public decimal Utilidad
        {
            get
            {
                return _utilidad;
            }
            set
            {
                SetPropertyValue("Utilidad", ref _utilidad, value);
            }
        }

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

        public string MetodoDePago
        {
            get
            {
                return _metodoDePago;
            }
            set
            {
                SetPropertyValue("MetodoDePago", ref _metodoDePago, value);
            }
        }

        public long IdFormaPagoSat
        {
            get
            {
                return _idFormaPagoSat;
            }
            set
            {
                SetPropertyValue("IdFormaPagoSat", ref _idFormaPagoSat, value);
            }
        }

        public string ClaveFormaPagoSat
        {
            get
            {
                return _claveFormaPagoSat;
            }
            set
            {
                SetPropertyValue("ClaveFormaPagoSat", ref _claveFormaPagoSat, value);
            }
        }

        public long? IdMetodoPagoSat
        {
            get
            {
                return _idMetodoPagoSat;
            }
            set
            {
                SetPropertyValue("IdMetodoPagoSat", ref _idMetodoPagoSat, value);
            }
        }

        public string ClaveMetodoPagoSat
        {
            get
            {
                return _claveMetodoPagoSat;
            }
            set
            {
                SetPropertyValue("ClaveMetodoPagoSat", ref _claveMetodoPagoSat, value);
            }
        }

        public bool IsCredito
        {
            get
            {
                return _isCredito;
            }
            set
            {
                SetPropertyValue("IsCredito", ref _isCredito, value);
            }
        }

        public DateTime FechaCredito
        {
            get
            {
                return _fechaCredito;
            }
            set
            {
                SetPropertyValue("FechaCredito", ref _fechaCredito, value);
            }
        }

        public bool IsPagado
        {
            get
            {
                return _isPagado;
            }
            set
            {
                SetPropertyValue("IsPagado", ref _isPagado, value);
            }
        }

        public bool IsUtilizada
        {
            get
            {
                return _isUtilizada;
            }
            set
            {
                SetPropertyValue("IsUtilizada", ref _isUtilizada, value);
            }
        }

        /// <summary>
        /// The UnitOfWork is passed on to the ComprobanteLiteXpo constructor, so the inherited data
        /// and the columns declared here belong to the same unit of work.
        /// </summary>
        public RemisionLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
