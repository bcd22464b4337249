/*
 * Maps one sale voucher row of the comprobante table to an XPO object tied to a UnitOfWork. Its
 * sold products and its payments are reached through two associations that load on first access.
 * Every stored property goes through SetPropertyValue, so the session sees each change and writes
 * it on commit. The balance exists twice: once as the stored Saldo, set from outside, and once as
 * GetSaldo, which is recomputed on each read from Total and the payments that are not cancelled.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Comprobante de venta: la base de remisiones y facturas (CFDI, CFD e impresas); sus productos vendidos y sus pagos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("comprobante")]
    public class ComprobanteXpo : XPBaseObject
    {
        private long _idComprobante;
        private ClienteXpo _cliente;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuario;
        private DateTime _fechaExpedicion;
        /// <summary>
        /// Total and Utilidad are stored as assigned. This class never derives them from
        /// ProductosVendidos.
        /// </summary>
        private decimal _total;
        private decimal _utilidad;
        /// <summary>
        /// This is the stored balance, which GetSaldo can contradict if payments change without
        /// this field being updated.
        /// </summary>
        private decimal _saldo;
        private bool _isCredito;
        /// <summary>
        /// This flag is stored independently. Nothing here sets it when GetSaldo reaches zero.
        /// </summary>
        private bool _isPagado;
        private bool _cuentaCorte;
        /// <summary>
        /// These are kept as plain strings, and no check in this class limits them to any catalog
        /// of keys.
        /// </summary>
        private string _moneda;
        private string _claveMetodoPagoSat;
        private string _claveFormaPagoSat;
        private TypeStatusComprobante _statusComprobante;
        /// <summary>
        /// This flag is separate from StatusComprobante, and nothing here keeps the two consistent.
        /// </summary>
        private bool _isCancelado;
        /// <summary>
        /// This holds DateTime.MinValue until a cancellation sets it, so IsCancelado is the field
        /// to test.
        /// </summary>
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuCancelo;
        private UsuarioXpo _usuAutorizo;
        /// <summary>
        /// Setting this flag does not remove the row or its products and payments.
        /// </summary>
        private bool _isEliminado;

        /// <summary>
        /// Key(true) has the id generated on save, so a new comprobante reads 0 until its session
        /// commits.
        /// </summary>
        [Key(true)]
        public long IdComprobante
        {
            get
            {
                return _idComprobante;
            }
            set
            {
                // The name given to SetPropertyValue must match the property's own name, because
                // XPO reports the change under that name. The same applies to every setter in this
                // class.
                SetPropertyValue("IdComprobante", ref _idComprobante, value);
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

        public bool CuentaCorte
        {
            get
            {
                return _cuentaCorte;
            }
            set
            {
                SetPropertyValue("CuentaCorte", ref _cuentaCorte, value);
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

        public TypeStatusComprobante StatusComprobante
        {
            get
            {
                return _statusComprobante;
            }
            set
            {
                SetPropertyValue("StatusComprobante", ref _statusComprobante, value);
            }
        }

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

        public UsuarioXpo UsuCancelo
        {
            get
            {
                return _usuCancelo;
            }
            set
            {
                SetPropertyValue("UsuCancelo", ref _usuCancelo, value);
            }
        }

        public UsuarioXpo UsuAutorizo
        {
            get
            {
                return _usuAutorizo;
            }
            set
            {
                SetPropertyValue("UsuAutorizo", ref _usuAutorizo, value);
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
        /// The association name must match the reference on ProductovendidoXpo. The collection
        /// loads on first read, and adding a product here points that product back at this
        /// comprobante.
        /// </summary>
        [Association("ComprobanteProductosVendidos")]
        public XPCollection<ProductovendidoXpo> ProductosVendidos
        {
            get
            {
                return GetCollection<ProductovendidoXpo>("ProductosVendidos");
            }
        }

        /// <summary>
        /// GetSaldo iterates this collection, so asking for the balance loads all the payments,
        /// cancelled ones included.
        /// </summary>
        [Association("ComprobantePagos")]
        public XPCollection<PagoXpo> Pagos
        {
            get
            {
                return GetCollection<PagoXpo>("Pagos");
            }
        }

        /// <summary>
        /// Lo que falta por pagar: el total menos los pagos no cancelados (monto menos cambio).
        /// </summary>
        public decimal GetSaldo
        {
            get
            {
                // The sum starts at zero, so with no live payments the full Total is owed.
                decimal pagado = 0;
                // Each payment counts for its GetTotal, not its Monto. For example, Total 500 with
                // payments totalling 200 and 300, the 300 one cancelled, leaves 300 owed.
                foreach (PagoXpo pago in Pagos)
                    if (!pago.IsCancelado) pagado += pago.GetTotal;
                // The result is not clamped, so a payment above Total gives a negative balance.
                return Total - pagado;
            }
        }

        /// <summary>
        /// The object belongs to this UnitOfWork and is written to the comprobante table only when
        /// that session commits.
        /// </summary>
        public ComprobanteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
