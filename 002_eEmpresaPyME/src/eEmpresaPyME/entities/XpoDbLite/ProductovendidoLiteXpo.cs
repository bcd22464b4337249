/*
 * Stores one sold line of a ComprobanteLiteXpo through XPO, linked to it by a named association so
 * that one comprobante holds many lines. The rest is a flat record: product identity and catalogue
 * keys, quantity, prices, discounts and, for each tax, a flag, a rate and a unit total. Every
 * property only stores what it is given through SetPropertyValue, which flags the change to the
 * owning UnitOfWork. No setter validates, rounds or recalculates another field, so whoever fills a
 * line must set every derived amount and keep them consistent.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Producto vendido fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ProductovendidoLiteXpo : XPBaseObject
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue. Assigning one directly would
        /// skip the change notification, and the unit of work would not save the new value.
        /// </summary>
        private long _idProductoVendido;
        private ComprobanteLiteXpo _comprobante;
        /// <summary>
        /// IdProducto is a plain long, not an XPO reference, so XPO neither loads nor checks the
        /// product it names. Codigo, Nombre and Descripcion are separate columns on this row and
        /// are not read from that product.
        /// </summary>
        private long _idProducto;
        private string _codigo;
        private string _nombre;
        private string _descripcion;
        private int _tipoItem;
        private string _unidadMedida;
        /// <summary>
        /// Each catalogue key is held twice, as a numeric id and as a text key: IdClaveUnidadSat
        /// with ClaveUnidadcSat, and IdClaveProdServSat with ClaveProdServSat. Changing one never
        /// updates its partner, so both must be set together.
        /// </summary>
        private long _idClaveUnidadSat;
        private string _claveUnidadcSat;
        private long _idClaveProdServSat;
        private string _claveProdServSat;
        /// <summary>
        /// TotalProductos is a decimal, so fractional quantities such as 1.25 are stored exactly as
        /// given.
        /// </summary>
        private decimal _totalProductos;
        private decimal _precioUnitario;
        /// <summary>
        /// PrecioUnitarioOriginal is kept beside PrecioUnitario, and the two can hold different
        /// values; neither setter touches the other.
        /// </summary>
        private decimal _precioUnitarioOriginal;
        /// <summary>
        /// PrecioCompra and PrecioCompraIva are two stored purchase prices. This class does not
        /// derive the second from the first or from TasaIva.
        /// </summary>
        private decimal _precioCompra;
        private decimal _precioCompraIva;
        /// <summary>
        /// Importe and Utilidad are stored, not computed. With TotalProductos 2 and PrecioUnitario
        /// 10, Importe holds whatever the caller set, and changing PrecioUnitario to 12 afterwards
        /// leaves it unchanged.
        /// </summary>
        private decimal _importe;
        private decimal _utilidad;
        /// <summary>
        /// The four discount amounts and the CalculoSobrePU flag are independent columns. Nothing
        /// in this class applies a discount to a price or total.
        /// </summary>
        private decimal _descuento;
        private decimal _descuentoTotal;
        private decimal _totalDescuentoUnitario;
        private decimal _tasaDescuentoGral;
        private bool _calculoSobrePU;
        private bool _isVentaGranel;
        /// <summary>
        /// TipoImpuesto is free text, with no check against the numeric tax fields that follow.
        /// </summary>
        private string _tipoImpuesto;
        /// <summary>
        /// IVA, TasaIva and TotalIvaUnitario form one group of amount, rate and per-unit total, and
        /// TasaIEPS, IEPS and TotalIepsUnitario form another. No setter derives one member of a
        /// group from the others, and no range is checked, so a zero or negative rate is stored as
        /// given.
        /// </summary>
        private decimal _iVA;
        private decimal _tasaIva;
        private decimal _totalIvaUnitario;
        private decimal _tasaIEPS;
        private decimal _iEPS;
        private decimal _totalIepsUnitario;
        /// <summary>
        /// Each retention is a flag plus stored figures. RetieneIva comes with TasaIvaRet and
        /// TotalIvaRetUnitario, while RetieneIsr has only TotalIsrRetUnitario. Clearing a flag does
        /// not reset its amounts.
        /// </summary>
        private bool _retieneIva;
        private decimal _tasaIvaRet;
        private decimal _totalIvaRetUnitario;
        private bool _retieneIsr;
        private decimal _totalIsrRetUnitario;
        /// <summary>
        /// AplicaIsh and IsIsh are two separate flags beside TasaIsh and TotalIshUnitario. Setting
        /// either flag leaves the rate and total as they were.
        /// </summary>
        private bool _aplicaIsh;
        private bool _isIsh;
        private decimal _tasaIsh;
        private decimal _totalIshUnitario;

        /// <summary>
        /// Key(true) has XPO generate IdProductoVendido on first save; until then the line reads 0.
        /// </summary>
        [Key(true)]
        public long IdProductoVendido
        {
            get
            {
                return _idProductoVendido;
            }
            set
            {
                SetPropertyValue("IdProductoVendido", ref _idProductoVendido, value);
            }
        }

        /// <summary>
        /// XPO matches this reference to the other end of the relationship by the name
        /// "ComprobanteLiteProductosVendidos", so the name must stay identical on both sides.
        /// </summary>
        [Association("ComprobanteLiteProductosVendidos")]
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

        public long IdProducto
        {
            get
            {
                return _idProducto;
            }
            set
            {
                SetPropertyValue("IdProducto", ref _idProducto, value);
            }
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                SetPropertyValue("Codigo", ref _codigo, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        /// <summary>
        /// Size(1000) gives Descripcion a wider column than the other strings, which keep XPO's
        /// default length.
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

        /// <summary>
        /// TipoItem and UnidadMedida are stored as given; this class defines no set of allowed
        /// values for TipoItem.
        /// </summary>
        public int TipoItem
        {
            get
            {
                return _tipoItem;
            }
            set
            {
                SetPropertyValue("TipoItem", ref _tipoItem, value);
            }
        }

        public string UnidadMedida
        {
            get
            {
                return _unidadMedida;
            }
            set
            {
                SetPropertyValue("UnidadMedida", ref _unidadMedida, value);
            }
        }

        public long IdClaveUnidadSat
        {
            get
            {
                return _idClaveUnidadSat;
            }
            set
            {
                SetPropertyValue("IdClaveUnidadSat", ref _idClaveUnidadSat, value);
            }
        }

        public string ClaveUnidadcSat
        {
            get
            {
                return _claveUnidadcSat;
            }
            set
            {
                SetPropertyValue("ClaveUnidadcSat", ref _claveUnidadcSat, value);
            }
        }

        public long IdClaveProdServSat
        {
            get
            {
                return _idClaveProdServSat;
            }
            set
            {
                SetPropertyValue("IdClaveProdServSat", ref _idClaveProdServSat, value);
            }
        }

        public string ClaveProdServSat
        {
            get
            {
                return _claveProdServSat;
            }
            set
            {
                SetPropertyValue("ClaveProdServSat", ref _claveProdServSat, value);
            }
        }

        public decimal TotalProductos
        {
            get
            {
                return _totalProductos;
            }
            set
            {
                SetPropertyValue("TotalProductos", ref _totalProductos, value);
            }
        }

        public decimal PrecioUnitario
        {
            get
            {
                return _precioUnitario;
            }
            set
            {
                SetPropertyValue("PrecioUnitario", ref _precioUnitario, value);
            }
        }

        public decimal PrecioUnitarioOriginal
        {
            get
            {
                return _precioUnitarioOriginal;
            }
            set
            {
                SetPropertyValue("PrecioUnitarioOriginal", ref _precioUnitarioOriginal, value);
            }
        }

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

        public decimal PrecioCompraIva
        {
            get
            {
                return _precioCompraIva;
            }
            set
            {
                SetPropertyValue("PrecioCompraIva", ref _precioCompraIva, value);
            }
        }

        public decimal Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                SetPropertyValue("Importe", ref _importe, value);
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

        public decimal DescuentoTotal
        {
            get
            {
                return _descuentoTotal;
            }
            set
            {
                SetPropertyValue("DescuentoTotal", ref _descuentoTotal, value);
            }
        }

        public decimal TotalDescuentoUnitario
        {
            get
            {
                return _totalDescuentoUnitario;
            }
            set
            {
                SetPropertyValue("TotalDescuentoUnitario", ref _totalDescuentoUnitario, value);
            }
        }

        public decimal TasaDescuentoGral
        {
            get
            {
                return _tasaDescuentoGral;
            }
            set
            {
                SetPropertyValue("TasaDescuentoGral", ref _tasaDescuentoGral, value);
            }
        }

        public bool CalculoSobrePU
        {
            get
            {
                return _calculoSobrePU;
            }
            set
            {
                SetPropertyValue("CalculoSobrePU", ref _calculoSobrePU, value);
            }
        }

        public bool IsVentaGranel
        {
            get
            {
                return _isVentaGranel;
            }
            set
            {
                SetPropertyValue("IsVentaGranel", ref _isVentaGranel, value);
            }
        }

        public string TipoImpuesto
        {
            get
            {
                return _tipoImpuesto;
            }
            set
            {
                SetPropertyValue("TipoImpuesto", ref _tipoImpuesto, value);
            }
        }

        public decimal IVA
        {
            get
            {
                return _iVA;
            }
            set
            {
                SetPropertyValue("IVA", ref _iVA, value);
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

        public decimal TotalIvaUnitario
        {
            get
            {
                return _totalIvaUnitario;
            }
            set
            {
                SetPropertyValue("TotalIvaUnitario", ref _totalIvaUnitario, value);
            }
        }

        public decimal TasaIEPS
        {
            get
            {
                return _tasaIEPS;
            }
            set
            {
                SetPropertyValue("TasaIEPS", ref _tasaIEPS, value);
            }
        }

        public decimal IEPS
        {
            get
            {
                return _iEPS;
            }
            set
            {
                SetPropertyValue("IEPS", ref _iEPS, value);
            }
        }

        public decimal TotalIepsUnitario
        {
            get
            {
                return _totalIepsUnitario;
            }
            set
            {
                SetPropertyValue("TotalIepsUnitario", ref _totalIepsUnitario, value);
            }
        }

        public bool RetieneIva
        {
            get
            {
                return _retieneIva;
            }
            set
            {
                SetPropertyValue("RetieneIva", ref _retieneIva, value);
            }
        }

        public decimal TasaIvaRet
        {
            get
            {
                return _tasaIvaRet;
            }
            set
            {
                SetPropertyValue("TasaIvaRet", ref _tasaIvaRet, value);
            }
        }

        public decimal TotalIvaRetUnitario
        {
            get
            {
                return _totalIvaRetUnitario;
            }
            set
            {
                SetPropertyValue("TotalIvaRetUnitario", ref _totalIvaRetUnitario, value);
            }
        }

        public bool RetieneIsr
        {
            get
            {
                return _retieneIsr;
            }
            set
            {
                SetPropertyValue("RetieneIsr", ref _retieneIsr, value);
            }
        }

        public decimal TotalIsrRetUnitario
        {
            get
            {
                return _totalIsrRetUnitario;
            }
            set
            {
                SetPropertyValue("TotalIsrRetUnitario", ref _totalIsrRetUnitario, value);
            }
        }

        public bool AplicaIsh
        {
            get
            {
                return _aplicaIsh;
            }
            set
            {
                SetPropertyValue("AplicaIsh", ref _aplicaIsh, value);
            }
        }

        public bool IsIsh
        {
            get
            {
                return _isIsh;
            }
            set
            {
                SetPropertyValue("IsIsh", ref _isIsh, value);
            }
        }

        public decimal TasaIsh
        {
            get
            {
                return _tasaIsh;
            }
            set
            {
                SetPropertyValue("TasaIsh", ref _tasaIsh, value);
            }
        }

        public decimal TotalIshUnitario
        {
            get
            {
                return _totalIshUnitario;
            }
            set
            {
                SetPropertyValue("TotalIshUnitario", ref _totalIshUnitario, value);
            }
        }

        /// <summary>
        /// The only constructor takes a UnitOfWork, so each line is created in, and saved by, that
        /// unit of work.
        /// </summary>
        public ProductovendidoLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
