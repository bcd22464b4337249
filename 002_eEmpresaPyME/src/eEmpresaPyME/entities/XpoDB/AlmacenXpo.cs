/*
 * Stores, for each branch and product, the quantity on hand, optional minimum and maximum stock
 * limits, and a branch-specific set of prices, discount and per-unit tax amounts, in table
 * almacen. All setters route through SetPropertyValue, so the owning UnitOfWork tracks each change
 * until commit. The only logic is the computed public price, which reads PVenta, this row's price
 * and the linked product's price. Every other value is stored as given, so whoever writes the
 * per-unit discount, IEPS and IVA totals must compute them and keep them consistent. This class
 * only flags rows through IsEliminado and never removes them.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Existencia de un producto en una sucursal, con el precio y el descuento propios de la sucursal.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("almacen")]
    public class AlmacenXpo : XPBaseObject
    {
        private long _idAlmacen;
        private ItemXpo _producto;
        private SucursalXpo _sucursal;
        /// <summary>
        /// SucName is a separate string copy, set independently of Sucursal, so changing the branch
        /// does not update it.
        /// </summary>
        private string _sucName;
        private decimal _cantidad;
        /// <summary>
        /// StockMin and StockMax are only stored numbers; UsaStockMin and UsaStockMax are separate
        /// flags, and nothing here compares Cantidad against either limit.
        /// </summary>
        private decimal _stockMin;
        private decimal _stockMax;
        private bool _usaStockMin;
        private bool _usaStockMax;
        private bool _pVenta;
        private decimal _precioUnitario;
        private decimal _precioUnitarioOrginal;
        private decimal _precioVentaPublico;
        private decimal _descuento;
        private bool _utlizaDesc;
        private decimal _totalDescuentoUnitario;
        private decimal _totalIepsUnitario;
        private decimal _totalIvaUnitario;
        private bool _isEliminado;

        [Key(true)]
        public long IdAlmacen
        {
            get
            {
                return _idAlmacen;
            }
            set
            {
                SetPropertyValue("IdAlmacen", ref _idAlmacen, value);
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

        public string SucName
        {
            get
            {
                return _sucName;
            }
            set
            {
                SetPropertyValue("SucName", ref _sucName, value);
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

        public decimal StockMin
        {
            get
            {
                return _stockMin;
            }
            set
            {
                SetPropertyValue("StockMin", ref _stockMin, value);
            }
        }

        public decimal StockMax
        {
            get
            {
                return _stockMax;
            }
            set
            {
                SetPropertyValue("StockMax", ref _stockMax, value);
            }
        }

        public bool UsaStockMin
        {
            get
            {
                return _usaStockMin;
            }
            set
            {
                SetPropertyValue("UsaStockMin", ref _usaStockMin, value);
            }
        }

        public bool UsaStockMax
        {
            get
            {
                return _usaStockMax;
            }
            set
            {
                SetPropertyValue("UsaStockMax", ref _usaStockMax, value);
            }
        }

        /// <summary>
        /// PVenta selects which price GetPrecioPublicoActivo returns: true uses this row's
        /// PrecioVentaPublico, and false defers to the product when one is linked.
        /// </summary>
        public bool PVenta
        {
            get
            {
                return _pVenta;
            }
            set
            {
                SetPropertyValue("PVenta", ref _pVenta, value);
            }
        }

        /// <summary>
        /// Persistent maps this property to column PrecioVenta, so raw SQL must use that column
        /// name while XPO criteria keep using PrecioUnitario.
        /// </summary>
        [Persistent("PrecioVenta")]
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

        /// <summary>
        /// PrecioUnitarioOrginal is stored beside PrecioUnitario with no link between them; writing
        /// one leaves the other unchanged.
        /// </summary>
        public decimal PrecioUnitarioOrginal
        {
            get
            {
                return _precioUnitarioOrginal;
            }
            set
            {
                SetPropertyValue("PrecioUnitarioOrginal", ref _precioUnitarioOrginal, value);
            }
        }

        public decimal PrecioVentaPublico
        {
            get
            {
                return _precioVentaPublico;
            }
            set
            {
                SetPropertyValue("PrecioVentaPublico", ref _precioVentaPublico, value);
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

        /// <summary>
        /// UtlizaDesc and Descuento are separate columns, and this class never applies Descuento to
        /// any price, whatever UtlizaDesc holds.
        /// </summary>
        public bool UtlizaDesc
        {
            get
            {
                return _utlizaDesc;
            }
            set
            {
                SetPropertyValue("UtlizaDesc", ref _utlizaDesc, value);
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
        /// El precio al público: el de la sucursal cuando usa su propio precio (PVenta), si no el del producto.
        /// </summary>
        public decimal GetPrecioPublicoActivo
        {
            // Having no setter, this value is computed on every read and is not stored as a
            // column.
            get
            {
                // The || binds tighter than ?:, so the test is (PVenta || Producto == null), and
                // with no product linked it falls back to PrecioVentaPublico instead of
                // dereferencing null. Example: PVenta false, PrecioVentaPublico 30 and
                // Producto.PrecioPublico 25 give 25, while PVenta true gives 30.
                return PVenta || Producto == null ? PrecioVentaPublico : Producto.PrecioPublico;
            }
        }

        /// <summary>
        /// The row belongs to the given UnitOfWork; its Producto and Sucursal references must come
        /// from that same session when it commits.
        /// </summary>
        public AlmacenXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
