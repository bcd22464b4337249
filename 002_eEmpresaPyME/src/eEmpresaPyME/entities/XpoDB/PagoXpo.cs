/*
 * Stores one payment in the pago table: the amount handed over, the change given back, the
 * exchange rate, the payment medium and what the payment was applied to. It can point by reference
 * at a comprobante, a pedido, an abono, a supplier or a cash withdrawal. For supplier payments,
 * the split among purchases lives in the PagosCompras rows. The medium is kept twice, as display
 * text in TipoPago and as a number in TTipoPago, and PagoA holds the kind of target; both numbers
 * match the nested enums. GetTotal and GetDes derive the net amount and the display text from the
 * stored fields without saving anything.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Pago recibido (o hecho, a un proveedor): monto, cambio, medio de pago y a qué se aplicó (comprobante, pedido, abono, retiro).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("pago")]
    public class PagoXpo : XPBaseObject
    {
        private long _idPago;
        private DateTime _fecha;
        private decimal _monto;
        /// <summary>
        /// Change returned to the payer; the amount actually applied is Monto minus this value, as
        /// GetTotal computes.
        /// </summary>
        private decimal _cambio;
        private decimal _tipoCambio;
        private string _tipoPago;
        /// <summary>
        /// TTipoPago and PagoA are plain ints, so no value is checked against TipoMedioPago or
        /// TypePago when it is assigned.
        /// </summary>
        private int _tTipoPago;
        private int _pagoA;
        private string _referencia;
        private string _descripcion;
        private string _numCtaPago;
        private string _claveSatMetodoPago;
        private bool _cambiaFecha;
        /// <summary>
        /// Branch and user are kept as text plus id, not as object references, so reading them
        /// needs no join, and later edits to those records do not show here.
        /// </summary>
        private string _sucursal;
        private long _idSucursal;
        private string _usuario;
        private long _idUsuario;
        private ComprobanteXpo _comprobante;
        private PedidoXpo _pedido;
        private AbonoXpo _abono;
        private ProveedorXpo _proveedor;
        private RetiroEfectivoXpo _retiroEfectivo;
        private bool _isCancelado;

        /// <summary>
        /// Generated by XPO on insert; a new payment reads 0 until its UnitOfWork commits.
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
                SetPropertyValue("IdPago", ref _idPago, value);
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
                // The gross amount received, before change; GetDes displays this figure, not
                // GetTotal.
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

        public string Sucursal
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

        public string Usuario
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

        /// <summary>
        /// Pairs with the ComprobanteXpo collection named ComprobantePagos; assigning a comprobante
        /// adds the payment to it.
        /// </summary>
        [Association("ComprobantePagos")]
        public ComprobanteXpo Comprobante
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

        /// <summary>
        /// Pairs with PedidoXpo.Pagos, so setting Pedido adds this payment to the order's Pagos. It
        /// does not update the order's Adelanto or Saldo.
        /// </summary>
        [Association("PedidoPagos")]
        public PedidoXpo Pedido
        {
            get
            {
                return _pedido;
            }
            set
            {
                SetPropertyValue("Pedido", ref _pedido, value);
            }
        }

        /// <summary>
        /// Abono, Proveedor and RetiroEfectivo have no Association attribute, so each is a plain
        /// foreign key with no collection paired to it.
        /// </summary>
        public AbonoXpo Abono
        {
            get
            {
                return _abono;
            }
            set
            {
                SetPropertyValue("Abono", ref _abono, value);
            }
        }

        public ProveedorXpo Proveedor
        {
            get
            {
                return _proveedor;
            }
            set
            {
                SetPropertyValue("Proveedor", ref _proveedor, value);
            }
        }

        public RetiroEfectivoXpo RetiroEfectivo
        {
            get
            {
                return _retiroEfectivo;
            }
            set
            {
                SetPropertyValue("RetiroEfectivo", ref _retiroEfectivo, value);
            }
        }

        /// <summary>
        /// The Persistent attribute maps this property to the column named there instead of the
        /// property name, so the database column must keep exactly that spelling.
        /// </summary>
        [Persistent("IsCacelado")]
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

        /// <summary>
        /// Pairs with PagoCompraXpo.Pago and lists the purchase shares this payment was split into.
        /// </summary>
        [Association("PagoPagosCompras")]
        public XPCollection<PagoCompraXpo> PagosCompras
        {
            get
            {
                return GetCollection<PagoCompraXpo>("PagosCompras");
            }
        }

        /// <summary>
        /// Medio de pago (los números de TTipoPago que usa el corte de caja).
        /// </summary>
        public enum TipoMedioPago
        {
            /// <summary>
            /// These numbers are what TTipoPago stores, so renumbering a member would change the
            /// meaning of rows already saved; values not listed have no name in this enum.
            /// </summary>
            NOESPECIFICADO = 0,
            EFECTIVO = 1,
            TARJETA = 4,
            CHEQUE = 5,
            VALE = 6,
            TRANSFERENCIA = 7,
            OTRO = 8,
            SOBRANTE = 9
        }

        /// <summary>
        /// A qué se aplica el pago (PagoA); los pagos a proveedores de las compras llevan 9.
        /// </summary>
        public enum TypePago
        {
            /// <summary>
            /// The only named value for PagoA; any other number stored there has no member here.
            /// </summary>
            PROVEEDOR = 9
        }

        /// <summary>
        /// Lo que el pago abona: el monto menos el cambio entregado.
        /// </summary>
        public decimal GetTotal
        {
            // Computed on every read from the stored fields, for example Monto 500 and Cambio
            // 120.50 give 379.50.
            get
            {
                return Monto - Cambio;
            }
        }

        /// <summary>
        /// El medio de pago y su monto, para tickets y reportes.
        /// </summary>
        public string GetDes()
        {
            // Omits the parenthesis when Referencia is null or empty, and formats Monto as
            // currency for the current culture. For example, TipoPago "Tarjeta", Referencia "1234"
            // and Monto 250 give "Tarjeta (1234): $250.00" under a culture that uses $.
            return TipoPago + (string.IsNullOrEmpty(Referencia) ? "" : " (" + Referencia + ")") + ": " + Monto.ToString("c2");
        }

        public override string ToString()
        {
            // Lists and bound controls that call ToString show the same text as GetDes.
            return GetDes();
        }

        public PagoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
