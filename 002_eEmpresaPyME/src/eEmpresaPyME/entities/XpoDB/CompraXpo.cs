/*
 * Records a single-product purchase in table compra, with its supplier, user, branch and date, the
 * quantity and unit prices, the subtotal, IVA paid and total, and flags for bought on credit and
 * paid. It can reference a PagoXpo and a RetiroEfectivoXpo, keeps an IsMigrado flag, and holds a
 * cancellation group made of a flag, a date and the cancelling user. All setters use
 * SetPropertyValue, so the owning UnitOfWork tracks changes and saves them on commit. No amount is
 * calculated here.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Compra de un producto (primer esquema de compras, que MigrarComprasToComprasV2 pasa a CompraXpoV2).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("compra")]
    public class CompraXpo : XPBaseObject
    {
        private long _idCompra;
        private ItemXpo _producto;
        private ProveedorXpo _provedor;
        private UsuarioXpo _usuario;
        private SucursalXpo _sucursal;
        private DateTime _fechaCompra;
        /// <summary>
        /// Subtotal, IvaPagado and Total are stored as given and are never computed from Cantidad
        /// and the prices. For example, a quantity of 4 at PrecioCompra 10 does not make Subtotal
        /// 40 unless the caller writes 40.
        /// </summary>
        private decimal _cantidad;
        private decimal _precioCompra;
        private decimal _precioTotalUnitario;
        private decimal _subtotal;
        private decimal _ivaPagado;
        private decimal _total;
        private bool _isCredito;
        private bool _isPagada;
        private PagoXpo _pago;
        private RetiroEfectivoXpo _retiro;
        private bool _isMigrado;
        private bool _isCancelada;
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuarioCancelo;

        [Key(true)]
        public long IdCompra
        {
            get
            {
                return _idCompra;
            }
            set
            {
                SetPropertyValue("IdCompra", ref _idCompra, value);
            }
        }

        public ItemXpo Producto
        {
            get
            {
                return _producto;
            }
            set
            {
                SetPropertyValue("Producto", ref _producto, value);
            }
        }

        public ProveedorXpo Provedor
        {
            get
            {
                return _provedor;
            }
            set
            {
                SetPropertyValue("Provedor", ref _provedor, value);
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

        public DateTime FechaCompra
        {
            get
            {
                return _fechaCompra;
            }
            set
            {
                SetPropertyValue("FechaCompra", ref _fechaCompra, value);
            }
        }

        public decimal Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                SetPropertyValue("Cantidad", ref _cantidad, value);
            }
        }

        /// <summary>
        /// PrecioCompra and PrecioTotalUnitario are independent columns, and nothing here relates
        /// one to the other.
        /// </summary>
        public decimal PrecioCompra
        {
            get
            {
                return _precioCompra;
            }
            set
            {
                SetPropertyValue("PrecioCompra", ref _precioCompra, value);
            }
        }

        public decimal PrecioTotalUnitario
        {
            get
            {
                return _precioTotalUnitario;
            }
            set
            {
                SetPropertyValue("PrecioTotalUnitario", ref _precioTotalUnitario, value);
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

        public decimal IvaPagado
        {
            get
            {
                return _ivaPagado;
            }
            set
            {
                SetPropertyValue("IvaPagado", ref _ivaPagado, value);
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

        /// <summary>
        /// IsCredito and IsPagada are separate flags, so any combination can be stored; assigning
        /// Pago does not set IsPagada.
        /// </summary>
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

        public bool IsPagada
        {
            get
            {
                return _isPagada;
            }
            set
            {
                SetPropertyValue("IsPagada", ref _isPagada, value);
            }
        }

        /// <summary>
        /// Pago and Retiro are nullable references to other persisted objects, which must belong to
        /// the same session as this compra when it commits.
        /// </summary>
        public PagoXpo Pago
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

        public RetiroEfectivoXpo Retiro
        {
            get
            {
                return _retiro;
            }
            set
            {
                SetPropertyValue("Retiro", ref _retiro, value);
            }
        }

        /// <summary>
        /// IsMigrado is only stored here; nothing in this class reads or sets it.
        /// </summary>
        public bool IsMigrado
        {
            get
            {
                return _isMigrado;
            }
            set
            {
                SetPropertyValue("IsMigrado", ref _isMigrado, value);
            }
        }

        /// <summary>
        /// Setting IsCancelada does not fill FechaCancelacion or UsuarioCancelo, and until it is
        /// set FechaCancelacion holds DateTime.MinValue.
        /// </summary>
        public bool IsCancelada
        {
            get
            {
                return _isCancelada;
            }
            set
            {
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

        public UsuarioXpo UsuarioCancelo
        {
            get
            {
                return _usuarioCancelo;
            }
            set
            {
                SetPropertyValue("UsuarioCancelo", ref _usuarioCancelo, value);
            }
        }

        /// <summary>
        /// The compra is created inside the given UnitOfWork and inserted only when that unit of
        /// work commits; IdCompra stays 0 until then because Key(true) leaves the value to be
        /// generated.
        /// </summary>
        public CompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
