/*
 * Stores one payment through DevExpress XPO. Every setter passes its backing field to
 * SetPropertyValue, which assigns the value and raises a change notification, so the UnitOfWork
 * given to the constructor tracks the object and writes it on commit. The Comprobante reference
 * links many payments to one ComprobanteLiteXpo through a named association. Besides storage, only
 * GetDes has logic: it turns TipoPago, Referencia and Monto into display text.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Pago recibido fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class PagoLiteXpo : XPBaseObject
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue in the setters. Assigning one
        /// directly skips the change notification, so the unit of work would not know the object
        /// changed.
        /// </summary>
        private long _idPago;
        private ComprobanteLiteXpo _comprobante;
        private DateTime _fecha;
        private decimal _monto;
        private decimal _cambio;
        private decimal _tipoCambio;
        /// <summary>
        /// The TipoPago text and the TTipoPago number are stored separately, and nothing here keeps
        /// them in step. GetDes reads only the text.
        /// </summary>
        private string _tipoPago;
        private int _tTipoPago;
        private int _pagoA;
        private string _referencia;
        private string _descripcion;
        private string _claveSatMetodoPago;
        private bool _cambiaFecha;

        /// <summary>
        /// Key(true) lets XPO generate IdPago when the object is first saved, so a new payment
        /// reads 0 here until its unit of work is committed.
        /// </summary>
        [Key(true)]
        public long IdPago
        {
            get
            {
                return _idPago;
            }
            set
            {
                // The name string must match the property name, since XPO reports the change under
                // that name. SetPropertyValue raises the notification only when the new value
                // differs from the stored one.
                SetPropertyValue("IdPago", ref _idPago, value);
            }
        }

        /// <summary>
        /// XPO matches this reference to the other end of the relationship by the name
        /// "ComprobanteLitePagos", which must stay identical on both sides. Assigning a comprobante
        /// here adds the payment to that comprobante's payments.
        /// </summary>
        [Association("ComprobanteLitePagos")]
        public ComprobanteLiteXpo Comprobante
        {
            get
            {
                return _comprobante;
            }
            set
            {
                SetPropertyValue("Comprobante", ref _comprobante, value);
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

        public string TipoPago
        {
            get
            {
                return _tipoPago;
            }
            set
            {
                SetPropertyValue("TipoPago", ref _tipoPago, value);
            }
        }

        public int TTipoPago
        {
            get
            {
                return _tTipoPago;
            }
            set
            {
                SetPropertyValue("TTipoPago", ref _tTipoPago, value);
            }
        }

        public int PagoA
        {
            get
            {
                return _pagoA;
            }
            set
            {
                SetPropertyValue("PagoA", ref _pagoA, value);
            }
        }

        public string Referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                SetPropertyValue("Referencia", ref _referencia, value);
            }
        }

        /// <summary>
        /// Size(1000) gives Descripcion a wider column than XPO's default string length.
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

        public string ClaveSatMetodoPago
        {
            get
            {
                return _claveSatMetodoPago;
            }
            set
            {
                SetPropertyValue("ClaveSatMetodoPago", ref _claveSatMetodoPago, value);
            }
        }

        public bool CambiaFecha
        {
            get
            {
                return _cambiaFecha;
            }
            set
            {
                SetPropertyValue("CambiaFecha", ref _cambiaFecha, value);
            }
        }

        /// <summary>
        /// Builds "TipoPago (Referencia): amount". The parentheses are dropped when Referencia is
        /// null or empty, and Monto is formatted as currency with two decimals in the current
        /// culture. For example, "Tarjeta", "A12" and 99.5 give "Tarjeta (A12): $99.50" under a
        /// dollar-sign culture, while a null TipoPago leaves the text starting with ": ".
        /// </summary>
        public string GetDes()
        {
            return TipoPago + (string.IsNullOrEmpty(Referencia) ? "" : " (" + Referencia + ")") + ": " + Monto.ToString("c2");
        }

        /// <summary>
        /// There is no parameterless constructor, so every payment is created inside a UnitOfWork,
        /// which then handles its saving.
        /// </summary>
        public PagoLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
