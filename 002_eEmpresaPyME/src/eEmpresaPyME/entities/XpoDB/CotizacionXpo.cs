/*
 * Maps one row of the cotizacion table to a customer quote: the customer, branch and user who
 * issued it, the money amounts split by tax, the SAT catalogue choices held as id-and-key pairs,
 * and status flags, with the quoted products in an associated collection. The class only stores
 * values. None of the amounts is computed or checked here, so whoever fills in the quote must keep
 * Subtotal, the discounts, the taxes and Total consistent. Every setter goes through
 * SetPropertyValue, which lets the owning UnitOfWork track the change until it commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Cotización a un cliente desde el punto de venta: sus productos cotizados, importes e impuestos y datos del SAT para facturarla.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cotizacion")]
    public class CotizacionXpo : XPBaseObject
    {
        private long _idCotizacion;
        private ClienteXpo _cliente;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        private DateTime _fechaExpedicion;
        private decimal _subtotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iva;
        private decimal _tasaiva;
        private decimal _ieps;
        private decimal _totalIeps;
        private decimal _isr;
        private decimal _retIva;
        private decimal _cincoMillar;
        private decimal _tasaCincoMillar;
        private decimal _dosMillar;
        private decimal _tasaDosMillar;
        private decimal _impuestoHospedaje;
        private decimal _tasaImpuestoHospedaje;
        private decimal _amortizacion;
        private decimal _estimacion;
        private decimal _total;
        private decimal _cambio;
        private string _moneda;
        private decimal _utilidad;
        private int _tipoImp;
        private string _metodoDePago;
        private string _leyendaFactura;
        private string _autorizaCambioPrecioDec;
        private long? _idFormaPagoSat;
        private string _claveFormaPagoSat;
        private long? _idMetodoPagoSat;
        private string _claveMetodoPagoSat;
        private long? _idUsoCfdiSat;
        private string _claveUsoCfdiSat;
        private long? _idTipoComprobanteSat;
        private string _claveTipoComprobanteSat;
        private bool _isPagado;
        private bool _isEntregado;
        private bool _isUtilizada;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) makes IdCotizacion database-generated; it reads 0 on a new object until the
        /// UnitOfWork commits it.
        /// </summary>
        [Key(true)]
        public long IdCotizacion
        {
            get
            {
                return _idCotizacion;
            }
            set
            {
                // The string passed to SetPropertyValue must equal the property name; renaming
                // this or any sibling property without updating its string breaks change
                // notification for that property.
                SetPropertyValue("IdCotizacion", ref _idCotizacion, value);
            }
        }

        /// <summary>
        /// Cliente, Sucursal and Usuario are persisted as the key of the referenced row, and the
        /// object assigned must belong to the same UnitOfWork as this quote.
        /// </summary>
        public ClienteXpo Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                SetPropertyValue("Cliente", ref _cliente, value);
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
        /// Not nullable: if FechaExpedicion is never set, it stays DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime FechaExpedicion
        {
            get
            {
                return _fechaExpedicion;
            }
            set
            {
                SetPropertyValue("FechaExpedicion", ref _fechaExpedicion, value);
            }
        }

        /// <summary>
        /// Subtotal, Descuento and DescGral are independent stored fields; no property here derives
        /// one from the others or from the product lines.
        /// </summary>
        public decimal Subtotal
        {
            get
            {
                return _subtotal;
            }
            set
            {
                SetPropertyValue("Subtotal", ref _subtotal, value);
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

        /// <summary>
        /// Iva holds an amount and Tasaiva a rate. Changing Tasaiva does not recompute Iva, and
        /// neither value is checked for range or sign.
        /// </summary>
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

        public decimal Tasaiva
        {
            get
            {
                return _tasaiva;
            }
            set
            {
                SetPropertyValue("Tasaiva", ref _tasaiva, value);
            }
        }

        /// <summary>
        /// Ieps and TotalIeps are two separately stored decimals; nothing in this class relates
        /// them to each other or to Total.
        /// </summary>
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

        public decimal TotalIeps
        {
            get
            {
                return _totalIeps;
            }
            set
            {
                SetPropertyValue("TotalIeps", ref _totalIeps, value);
            }
        }

        /// <summary>
        /// Isr and RetIva are plain decimals with no sign rule, so this class does not fix whether
        /// they add to or subtract from Total.
        /// </summary>
        public decimal Isr
        {
            get
            {
                return _isr;
            }
            set
            {
                SetPropertyValue("Isr", ref _isr, value);
            }
        }

        public decimal RetIva
        {
            get
            {
                return _retIva;
            }
            set
            {
                SetPropertyValue("RetIva", ref _retIva, value);
            }
        }

        /// <summary>
        /// CincoMillar, DosMillar and ImpuestoHospedaje each pair with a Tasa property. Amount and
        /// rate are stored apart, and nothing keeps them in step when one changes.
        /// </summary>
        public decimal CincoMillar
        {
            get
            {
                return _cincoMillar;
            }
            set
            {
                SetPropertyValue("CincoMillar", ref _cincoMillar, value);
            }
        }

        public decimal TasaCincoMillar
        {
            get
            {
                return _tasaCincoMillar;
            }
            set
            {
                SetPropertyValue("TasaCincoMillar", ref _tasaCincoMillar, value);
            }
        }

        public decimal DosMillar
        {
            get
            {
                return _dosMillar;
            }
            set
            {
                SetPropertyValue("DosMillar", ref _dosMillar, value);
            }
        }

        public decimal TasaDosMillar
        {
            get
            {
                return _tasaDosMillar;
            }
            set
            {
                SetPropertyValue("TasaDosMillar", ref _tasaDosMillar, value);
            }
        }

        public decimal ImpuestoHospedaje
        {
            get
            {
                return _impuestoHospedaje;
            }
            set
            {
                SetPropertyValue("ImpuestoHospedaje", ref _impuestoHospedaje, value);
            }
        }

        public decimal TasaImpuestoHospedaje
        {
            get
            {
                return _tasaImpuestoHospedaje;
            }
            set
            {
                SetPropertyValue("TasaImpuestoHospedaje", ref _tasaImpuestoHospedaje, value);
            }
        }

        /// <summary>
        /// Amortizacion and Estimacion are plain stored decimals with no rule or derivation in this
        /// class.
        /// </summary>
        public decimal Amortizacion
        {
            get
            {
                return _amortizacion;
            }
            set
            {
                SetPropertyValue("Amortizacion", ref _amortizacion, value);
            }
        }

        public decimal Estimacion
        {
            get
            {
                return _estimacion;
            }
            set
            {
                SetPropertyValue("Estimacion", ref _estimacion, value);
            }
        }

        /// <summary>
        /// Total is whatever the caller last set; reading it never sums the amounts above.
        /// </summary>
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetPropertyValue("Total", ref _total, value);
            }
        }

        /// <summary>
        /// Cambio is a bare decimal and Moneda a free string; no currency list, rounding or
        /// conversion is applied here.
        /// </summary>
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

        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                SetPropertyValue("Moneda", ref _moneda, value);
            }
        }

        /// <summary>
        /// Utilidad is stored as given, not computed from the quoted products or their costs.
        /// </summary>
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

        /// <summary>
        /// TipoImp is a bare int with no enum or range in this class, so any value is stored as it
        /// is.
        /// </summary>
        public int TipoImp
        {
            get
            {
                return _tipoImp;
            }
            set
            {
                SetPropertyValue("TipoImp", ref _tipoImp, value);
            }
        }

        /// <summary>
        /// MetodoDePago is a free string kept apart from IdMetodoPagoSat and ClaveMetodoPagoSat;
        /// setting any one of them leaves the others unchanged.
        /// </summary>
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

        /// <summary>
        /// Size(1000) gives LeyendaFactura a longer column than the other string properties, which
        /// keep XPO's default size.
        /// </summary>
        [Size(1000)]
        public string LeyendaFactura
        {
            get
            {
                return _leyendaFactura;
            }
            set
            {
                SetPropertyValue("LeyendaFactura", ref _leyendaFactura, value);
            }
        }

        public string AutorizaCambioPrecioDec
        {
            get
            {
                return _autorizaCambioPrecioDec;
            }
            set
            {
                SetPropertyValue("AutorizaCambioPrecioDec", ref _autorizaCambioPrecioDec, value);
            }
        }

        /// <summary>
        /// Each SAT choice is an id plus a key. The id is nullable, so null means nothing was
        /// chosen, and the key string is set on its own; nothing here checks that a key matches its
        /// id.
        /// </summary>
        public long? IdFormaPagoSat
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

        public long? IdUsoCfdiSat
        {
            get
            {
                return _idUsoCfdiSat;
            }
            set
            {
                SetPropertyValue("IdUsoCfdiSat", ref _idUsoCfdiSat, value);
            }
        }

        public string ClaveUsoCfdiSat
        {
            get
            {
                return _claveUsoCfdiSat;
            }
            set
            {
                SetPropertyValue("ClaveUsoCfdiSat", ref _claveUsoCfdiSat, value);
            }
        }

        public long? IdTipoComprobanteSat
        {
            get
            {
                return _idTipoComprobanteSat;
            }
            set
            {
                SetPropertyValue("IdTipoComprobanteSat", ref _idTipoComprobanteSat, value);
            }
        }

        public string ClaveTipoComprobanteSat
        {
            get
            {
                return _claveTipoComprobanteSat;
            }
            set
            {
                SetPropertyValue("ClaveTipoComprobanteSat", ref _claveTipoComprobanteSat, value);
            }
        }

        /// <summary>
        /// IsPagado, IsEntregado and IsUtilizada are independent flags; the class accepts any
        /// combination of them.
        /// </summary>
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

        public bool IsEntregado
        {
            get
            {
                return _isEntregado;
            }
            set
            {
                SetPropertyValue("IsEntregado", ref _isEntregado, value);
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
        /// IsEliminado only marks the row: setting it does not delete the row or remove it from any
        /// collection.
        /// </summary>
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
        /// Pairs with a reference on ProductocotizadoXpo that must carry the same association name.
        /// XPO builds this collection on first access and keeps both ends in step when items are
        /// added or removed.
        /// </summary>
        [Association("CotizacionProductocotizados")]
        public XPCollection<ProductocotizadoXpo> Productocotizados
        {
            get
            {
                return GetCollection<ProductocotizadoXpo>("Productocotizados");
            }
        }

        /// <summary>
        /// Requires a UnitOfWork; the quote and its changes are written to the database when that
        /// unit commits.
        /// </summary>
        public CotizacionXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
