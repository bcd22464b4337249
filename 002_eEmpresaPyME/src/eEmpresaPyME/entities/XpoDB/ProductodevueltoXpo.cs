/*
 * Maps one returned line item to the productodevuelto table through DevExpress XPO. It has the
 * same product, price, discount and tax columns as the quoted item, plus Ieps, TasaIeps and a
 * stored DescuentoTotal. Each property writes through SetPropertyValue, so the owning unit of work
 * records changes and saves them on commit. The row hangs off a DevolucionXpo through a named
 * association. The only calculation is GetDescuentoTotal, which derives a line discount on each
 * read from Descuento, PrecioUnitario and TotalProductos. It neither reads nor updates the stored
 * DescuentoTotal, so the two can differ unless a caller copies one into the other.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Producto devuelto en una devolución, con los importes de su venta.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("productodevuelto")]
    public class ProductodevueltoXpo : XPBaseObject
    {
        /// <summary>
        /// Backing fields for the mapped properties. Writing a field directly bypasses change
        /// tracking, so the value would not be saved. New objects start with zeros, false flags and
        /// null strings.
        /// </summary>
        private long _idProductoDevuelto;
        private DevolucionXpo _devolucion;
        private decimal _descuentoTotal;
        private decimal _ieps;
        private decimal _tasaIeps;
        private long _idProducto;
        private string _codigo;
        private string _nombre;
        private string _descripcion;
        private int _tipoItem;
        private string _unidadMedida;
        private long _idClaveUnidadSat;
        private string _claveUnidadcSat;
        private long _idClaveProdServSat;
        private string _claveProdServSat;
        private decimal _totalProductos;
        private decimal _precioUnitario;
        private decimal _precioUnitarioOriginal;
        private decimal _precioCompra;
        private decimal _precioCompraIva;
        private decimal _importe;
        private decimal _utilidad;
        private decimal _descuento;
        private decimal _totalDescuento;
        private decimal _totalDescuentoUnitario;
        private decimal _tasaDescuentoGral;
        private bool _isDescuentoExento;
        private bool _calculoSobrePU;
        private string _tipoImpuesto;
        private decimal _iVA;
        private decimal _tasaIva;
        private decimal _totalIvaUnitario;
        private bool _isIvaExcento;
        private bool _isIvaTasa0;
        private decimal _totalIeps;
        private decimal _totalIepsUnitario;
        private bool _retieneIva;
        private decimal _tasaRetIva;
        private decimal _tasaIvaRet;
        private decimal _totalIvaRet;
        private decimal _totalIvaRetUnitario;
        private bool _retieneIsr;
        private decimal _tasaIsrRet;
        private decimal _totalIsrRet;
        private decimal _totalIsrRetUnitario;
        private bool _aplicaIsh;
        private decimal _tasaIsh;
        private decimal _totalIsh;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) marks the key as generated by the database. It reads 0 on a new row until the
        /// unit of work commits.
        /// </summary>
        [Key(true)]
        public long IdProductoDevuelto
        {
            get
            {
                return _idProductoDevuelto;
            }
            set
            {
                // SetPropertyValue stores the value and raises a change notice only when it
                // differs from the current one. The name string has to match the property, or
                // tracking reports the wrong member.
                SetPropertyValue("IdProductoDevuelto", ref _idProductoDevuelto, value);
            }
        }

        /// <summary>
        /// Linked to the devolution's collection through the matching association name, and XPO
        /// keeps both ends in step. The reference may be null.
        /// </summary>
        [Association("DevolucionProductosDevueltos")]
        public DevolucionXpo Devolucion
        {
            get
            {
                return _devolucion;
            }
            set
            {
                SetPropertyValue("Devolucion", ref _devolucion, value);
            }
        }

        /// <summary>
        /// DescuentoTotal is filled only by its setter. GetDescuentoTotal below never writes it, so
        /// the stored column holds the derived figure only if a caller assigns it.
        /// </summary>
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

        /// <summary>
        /// Ieps and TasaIeps sit beside TotalIeps and TotalIepsUnitario as four separate columns.
        /// None is computed from another here.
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

        public decimal TasaIeps
        {
            get
            {
                return _tasaIeps;
            }
            set
            {
                SetPropertyValue("TasaIeps", ref _tasaIeps, value);
            }
        }

        /// <summary>
        /// A plain product number, not a reference. The code, name, description and SAT keys that
        /// follow are copies held on this row.
        /// </summary>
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
        /// Size(1000) sets the column length. No member here shortens longer text.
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

        /// <summary>
        /// Each SAT key is stored both as an id and as a string. The setters are independent, so
        /// the pair stays consistent only if callers set both.
        /// </summary>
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

        /// <summary>
        /// TotalProductos is the multiplier in GetDescuentoTotal. A fractional value scales the
        /// discount proportionally, and a negative value makes the discount negative.
        /// </summary>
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

        /// <summary>
        /// PrecioUnitario, not PrecioUnitarioOriginal, is the price GetDescuentoTotal uses. Editing
        /// the original price has no effect on the derived discount.
        /// </summary>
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

        /// <summary>
        /// Importe and Utilidad are stored figures. They are not recalculated when price, quantity
        /// or discount change.
        /// </summary>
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

        /// <summary>
        /// Descuento enters GetDescuentoTotal as a fraction of the unit price. For example, 0.10 on
        /// a price of 50 gives 5.00 per unit, while a value held as a whole percentage such as 10
        /// would give 500.00.
        /// </summary>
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

        /// <summary>
        /// TotalDescuento and TotalDescuentoUnitario are separate columns. They are independent of
        /// both DescuentoTotal and GetDescuentoTotal.
        /// </summary>
        public decimal TotalDescuento
        {
            get
            {
                return _totalDescuento;
            }
            set
            {
                SetPropertyValue("TotalDescuento", ref _totalDescuento, value);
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

        /// <summary>
        /// TasaDescuentoGral, IsDescuentoExento and CalculoSobrePU are stored as given.
        /// GetDescuentoTotal ignores all three.
        /// </summary>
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

        public bool IsDescuentoExento
        {
            get
            {
                return _isDescuentoExento;
            }
            set
            {
                SetPropertyValue("IsDescuentoExento", ref _isDescuentoExento, value);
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

        /// <summary>
        /// IVA, TasaIva and TotalIvaUnitario are independent decimals. Nothing here derives one
        /// from another.
        /// </summary>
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

        /// <summary>
        /// The exempt and zero-rate flags are separate, and nothing here stops both from being true
        /// at once.
        /// </summary>
        public bool IsIvaExcento
        {
            get
            {
                return _isIvaExcento;
            }
            set
            {
                SetPropertyValue("IsIvaExcento", ref _isIvaExcento, value);
            }
        }

        public bool IsIvaTasa0
        {
            get
            {
                return _isIvaTasa0;
            }
            set
            {
                SetPropertyValue("IsIvaTasa0", ref _isIvaTasa0, value);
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

        /// <summary>
        /// TasaRetIva and TasaIvaRet are two distinct columns. A value set on one is not mirrored
        /// to the other.
        /// </summary>
        public decimal TasaRetIva
        {
            get
            {
                return _tasaRetIva;
            }
            set
            {
                SetPropertyValue("TasaRetIva", ref _tasaRetIva, value);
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

        public decimal TotalIvaRet
        {
            get
            {
                return _totalIvaRet;
            }
            set
            {
                SetPropertyValue("TotalIvaRet", ref _totalIvaRet, value);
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

        /// <summary>
        /// The withholding and ISH flags do not clear their rates or totals when turned off, so
        /// readers must check the flag themselves.
        /// </summary>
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

        public decimal TasaIsrRet
        {
            get
            {
                return _tasaIsrRet;
            }
            set
            {
                SetPropertyValue("TasaIsrRet", ref _tasaIsrRet, value);
            }
        }

        public decimal TotalIsrRet
        {
            get
            {
                return _totalIsrRet;
            }
            set
            {
                SetPropertyValue("TotalIsrRet", ref _totalIsrRet, value);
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

        public decimal TotalIsh
        {
            get
            {
                return _totalIsh;
            }
            set
            {
                SetPropertyValue("TotalIsh", ref _totalIsh, value);
            }
        }

        /// <summary>
        /// IsEliminado only marks the row. The setter neither deletes the object nor removes it
        /// from its devolution.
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
        /// Descuento de la partida devuelta: el descuento por el precio unitario, redondeado, por la cantidad.
        /// </summary>
        public decimal GetDescuentoTotal
        {
            get
            {
                // The discount is rounded twice: the per-unit discount is cut to two decimals
                // first, then multiplied by the quantity and rounded again. decimal.Round with no
                // mode rounds halves to even. With Descuento 0.1 and PrecioUnitario 12.25, the
                // unit discount 1.225 becomes 1.22, and 4 units give 4.88 rather than the 4.90
                // that a single final rounding would give. Zero in any factor yields 0, and
                // because the value is recomputed on every read, it follows later edits to the
                // three fields.
                return decimal.Round(decimal.Round(Descuento * PrecioUnitario, 2) * TotalProductos, 2);
            }
        }

        /// <summary>
        /// Binds the new row to the given unit of work, which inserts it on commit. Every field
        /// starts at its type default.
        /// </summary>
        public ProductodevueltoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
