/*
 * Persists a customer order or layaway in the pedido table. It holds the customer, branch and
 * user, amounts broken down into taxes, withholdings and discounts, SAT payment and CFDI keys,
 * delivery and payment state, invoice links, and cancellation data. The line items and the
 * payments made toward the order are reached through the ProductosVendidos and Pagos association
 * collections, and payments join through PagoXpo.Pedido. Every amount is stored as callers set it
 * except Saldo, which OnSaving recomputes from Total and Adelanto on every save, just before XPO
 * writes the row.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Pedido o apartado de un cliente: sus productos, sus pagos (adelantos), su entrega y la factura que lo ampara.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("pedido")]
    public class PedidoXpo : XPBaseObject
    {
        private long _idPedido;
        /// <summary>
        /// Cliente, Sucursal and the user references have no Association attribute, so XPO stores
        /// each as a plain foreign key with no collection paired to it.
        /// </summary>
        private ClienteXpo _cliente;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        private DateTime _fechaExpedicion;
        private DateTime _fechaEntrega;
        /// <summary>
        /// The dates are non-nullable DateTime, so a new order holds default(DateTime) in any date
        /// not yet set; the IsPagado, IsEntregado and IsCancelada flags, not these dates, record
        /// whether each event happened.
        /// </summary>
        private DateTime _fechaPagado;
        private decimal _subtotal;
        private decimal _descuento;
        private decimal _descGral;
        /// <summary>
        /// Several taxes are kept as an amount with its rate beside it: Iva/Tasaiva,
        /// CincoMillar/TasaCincoMillar, DosMillar/TasaDosMillar and
        /// ImpuestoHospedaje/TasaHospedaje. Ieps, Isr and RetIva have only an amount. Nothing here
        /// recomputes an amount from its rate, so both must be set together.
        /// </summary>
        private decimal _iva;
        private decimal _tasaiva;
        private decimal _ieps;
        private decimal _isr;
        private decimal _retIva;
        private decimal _cincoMillar;
        private decimal _tasaCincoMillar;
        private decimal _dosMillar;
        private decimal _tasaDosMillar;
        private decimal _impuestoHospedaje;
        private decimal _tasaHospedaje;
        private decimal _amortizacion;
        private decimal _estimacion;
        /// <summary>
        /// Total is stored as assigned; this class never rebuilds it from Subtotal, the discounts
        /// and the taxes, but OnSaving reads it to derive Saldo.
        /// </summary>
        private decimal _total;
        /// <summary>
        /// Adelanto is the only other input to Saldo. It is taken as stored and never summed from
        /// Pagos here, so callers must keep it current before saving.
        /// </summary>
        private decimal _adelanto;
        /// <summary>
        /// Overwritten by OnSaving on every save, so a value set directly only lasts until the next
        /// commit.
        /// </summary>
        private decimal _saldo;
        private decimal _cambio;
        private decimal _tipoCambio;
        /// <summary>
        /// Moneda, TipoCambio and Cambio are stored as given; no conversion uses them in this
        /// class.
        /// </summary>
        private string _moneda;
        private decimal _utilidad;
        private int _tipoImp;
        /// <summary>
        /// FPago is a bare int stored next to the DescPago text; nothing here ties the number to
        /// the text or checks its range.
        /// </summary>
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        private string _formadePago;
        private string _numCtaPago;
        private string _leyendaFactura;
        private string _autorizaCambioPrecioDec;
        /// <summary>
        /// Each SAT catalog choice is kept as a nullable id plus its clave text. Null means no
        /// choice was made, and this class never keeps the id and the clave in step with each
        /// other.
        /// </summary>
        private long? _idFormaPagoSat;
        private string _claveFormaPagoSat;
        private long? _idMetodoPagoSat;
        private string _claveMetodoPagoSat;
        private long? _idUsoCfdiSat;
        private string _claveUsoCfdiSat;
        private long? _idTipoComprobanteSat;
        private string _claveTipoComprobanteSat;
        /// <summary>
        /// IsPagado is independent of Saldo: a save that brings Saldo to 0 does not set it, and
        /// FechaPagado is not filled automatically.
        /// </summary>
        private bool _isPagado;
        private bool _isEntregado;
        private UsuarioXpo _usuarioEntrego;
        private bool _isUtilizada;
        /// <summary>
        /// Three separate invoice references without Association attributes, so XPO keeps each as a
        /// simple foreign key, and any of them may be null.
        /// </summary>
        private FacturaelectronicaXpo _factura;
        private FacturaimpresaXpo _facturaImp;
        private FeCfdiXpo _facturaCfdi;
        private string _folioCfds;
        /// <summary>
        /// Nullable, so an order with no CFDS reference stores null rather than 0.
        /// </summary>
        private long? _cfdsRefId;
        private DateTime _fechaExpedicionCfds;
        /// <summary>
        /// Cancellation and elimination are separate flags; setting either one changes no amount,
        /// date or user field.
        /// </summary>
        private bool _isCancelada;
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuarioCan;
        private UsuarioXpo _usuarioAutCan;
        private bool _isEliminada;

        /// <summary>
        /// Generated by XPO on insert; the order's folio comes from this value.
        /// </summary>
        [Key(true)]
        public long IdPedido
        {
            get
            {
                return _idPedido;
            }
            set
            {
                SetPropertyValue("IdPedido", ref _idPedido, value);
            }
        }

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

        public DateTime FechaEntrega
        {
            get
            {
                return _fechaEntrega;
            }
            set
            {
                SetPropertyValue("FechaEntrega", ref _fechaEntrega, value);
            }
        }

        public DateTime FechaPagado
        {
            get
            {
                return _fechaPagado;
            }
            set
            {
                SetPropertyValue("FechaPagado", ref _fechaPagado, value);
            }
        }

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

        public decimal TasaHospedaje
        {
            get
            {
                return _tasaHospedaje;
            }
            set
            {
                SetPropertyValue("TasaHospedaje", ref _tasaHospedaje, value);
            }
        }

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

        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                // Changing Total after a save leaves the stored Saldo stale until the next save
                // recomputes it.
                SetPropertyValue("Total", ref _total, value);
            }
        }

        public decimal Adelanto
        {
            get
            {
                return _adelanto;
            }
            set
            {
                // Changing Adelanto only affects Saldo at the next save, because the balance is
                // computed in OnSaving and not in this setter.
                SetPropertyValue("Adelanto", ref _adelanto, value);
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
                // Any value assigned here is replaced in OnSaving, so it only matters until the
                // next commit.
                SetPropertyValue("Saldo", ref _saldo, value);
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

        public string FormadePago
        {
            get
            {
                return _formadePago;
            }
            set
            {
                SetPropertyValue("FormadePago", ref _formadePago, value);
            }
        }

        public string NumCtaPago
        {
            get
            {
                return _numCtaPago;
            }
            set
            {
                SetPropertyValue("NumCtaPago", ref _numCtaPago, value);
            }
        }

        /// <summary>
        /// Size(1000) sets the column width for this text; the setter does not shorten longer
        /// values.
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

        public bool IsPagado
        {
            get
            {
                return _isPagado;
            }
            set
            {
                // Set by callers only; no code in this class sets it from the payments or the
                // balance.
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
                // Delivery is tracked by this flag and UsuarioEntrego; FechaEntrega is a separate
                // field that this setter does not change.
                SetPropertyValue("IsEntregado", ref _isEntregado, value);
            }
        }

        public UsuarioXpo UsuarioEntrego
        {
            get
            {
                return _usuarioEntrego;
            }
            set
            {
                SetPropertyValue("UsuarioEntrego", ref _usuarioEntrego, value);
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

        public FacturaelectronicaXpo Factura
        {
            get
            {
                return _factura;
            }
            set
            {
                SetPropertyValue("Factura", ref _factura, value);
            }
        }

        public FacturaimpresaXpo FacturaImp
        {
            get
            {
                return _facturaImp;
            }
            set
            {
                SetPropertyValue("FacturaImp", ref _facturaImp, value);
            }
        }

        public FeCfdiXpo FacturaCfdi
        {
            get
            {
                return _facturaCfdi;
            }
            set
            {
                SetPropertyValue("FacturaCfdi", ref _facturaCfdi, value);
            }
        }

        public string FolioCfds
        {
            get
            {
                return _folioCfds;
            }
            set
            {
                SetPropertyValue("FolioCfds", ref _folioCfds, value);
            }
        }

        public long? CfdsRefId
        {
            get
            {
                return _cfdsRefId;
            }
            set
            {
                SetPropertyValue("CfdsRefId", ref _cfdsRefId, value);
            }
        }

        public DateTime FechaExpedicionCfds
        {
            get
            {
                return _fechaExpedicionCfds;
            }
            set
            {
                SetPropertyValue("FechaExpedicionCfds", ref _fechaExpedicionCfds, value);
            }
        }

        public bool IsCancelada
        {
            get
            {
                return _isCancelada;
            }
            set
            {
                // Cancellation does not touch Saldo, Adelanto or Pagos; those keep their values
                // after the flag is set.
                SetPropertyValue("IsCancelada", ref _isCancelada, value);
            }
        }

        public DateTime FechaCancelacion
        {
            get
            {
                return _fechaCancelacion;
            }
            set
            {
                SetPropertyValue("FechaCancelacion", ref _fechaCancelacion, value);
            }
        }

        public UsuarioXpo UsuarioCan
        {
            get
            {
                return _usuarioCan;
            }
            set
            {
                SetPropertyValue("UsuarioCan", ref _usuarioCan, value);
            }
        }

        public UsuarioXpo UsuarioAutCan
        {
            get
            {
                return _usuarioAutCan;
            }
            set
            {
                SetPropertyValue("UsuarioAutCan", ref _usuarioAutCan, value);
            }
        }

        public bool IsEliminada
        {
            get
            {
                return _isEliminada;
            }
            set
            {
                SetPropertyValue("IsEliminada", ref _isEliminada, value);
            }
        }

        /// <summary>
        /// Pairs with the ProductovendidoXpo reference carrying the same association name, so
        /// adding an item here sets its back-reference to this order.
        /// </summary>
        [Association("PedidoProductosVendidos")]
        public XPCollection<ProductovendidoXpo> ProductosVendidos
        {
            get
            {
                return GetCollection<ProductovendidoXpo>("ProductosVendidos");
            }
        }

        /// <summary>
        /// Pairs with PagoXpo.Pedido, so adding a payment here sets its Pedido. Adelanto is not
        /// summed from this collection, so adding payments does not change Saldo until a caller
        /// updates Adelanto and the order is saved.
        /// </summary>
        [Association("PedidoPagos")]
        public XPCollection<PagoXpo> Pagos
        {
            get
            {
                return GetCollection<PagoXpo>("Pagos");
            }
        }

        public string FolioString
        {
            get
            {
                // The folio is the numeric key as text, so a new order that has not been committed
                // yet shows "0".
                return IdPedido.ToString();
            }
        }

        /// <summary>
        /// The order belongs to the given UnitOfWork and is inserted only when that unit of work
        /// commits.
        /// </summary>
        public PedidoXpo(UnitOfWork session)
            : base(session)
        { }

        /// <summary>
        /// XPO calls this during commit, just before the row is written, so the stored Saldo always
        /// matches the Total and Adelanto at that moment. With Total 1000 and Adelanto 300 it
        /// stores 700. With Adelanto 1200 the overpayment is not kept as a negative balance, and
        /// Saldo becomes 0.
        /// </summary>
        protected override void OnSaving()
        {
            // The balance is what the advance leaves of the total, as the order window and the client's debt show it.
            Saldo = Adelanto > Total ? 0 : Total - Adelanto;
            // The base call follows the assignment, so XPO's own saving step sees the updated
            // Saldo.
            base.OnSaving();
        }
    }
}
