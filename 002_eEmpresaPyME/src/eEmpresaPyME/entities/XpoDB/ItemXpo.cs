/*
 * Maps one row of the item table to an object whose properties read and write private fields.
 * Every write goes through SetPropertyValue, so XPO records the change in the UnitOfWork passed to
 * the constructor. Nothing is saved until that UnitOfWork commits, and the key is filled in only
 * then. Prices, rates and unit totals are stored as given: no property derives one value from
 * another, so code that changes a price or rate must also set the matching totals itself.
 * Category, unit, tax and photo are references to other persistent objects, stored as foreign
 * keys.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Producto o servicio del catálogo: precios, impuestos, existencia y claves del SAT.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("item")]
    public class ItemXpo : XPBaseObject
    {
        private long _idItem;
        private string _codigo;
        private string _nombre;
        private string _descripcion;
        private int _tipoItem;
        /// <summary>
        /// Reference fields hold whole persistent objects, but XPO stores only the referenced row's
        /// key in this table; null leaves that column empty.
        /// </summary>
        private CategoriaXpo _categoria;
        private UnidaddemedidaXpo _unidadMedida;
        /// <summary>
        /// Free text kept next to the UnidadMedida reference; nothing in this class ties the two
        /// together or lets one replace the other, so both can be set at once.
        /// </summary>
        private string _udmCustom;
        private ImpuestoXpo _impuesto;
        private StreamXpo _foto;
        /// <summary>
        /// Money amounts use decimal so that values such as 0.1 are stored exactly; the four prices
        /// are independent columns and no setter updates another when one changes.
        /// </summary>
        private decimal _precioUnitario;
        private decimal _precioPublico;
        private decimal _precioDeCompra;
        private decimal _precioDeCompraIva;
        private decimal _ivaCompra;
        private decimal _descuento;
        private bool _isDescuentoExento;
        private bool _calculoSobrePU;
        /// <summary>
        /// The unit totals are persisted results, not computed properties: reading TotalIvaUnitario
        /// returns whatever was last assigned, even if PrecioUnitario or a rate has changed since.
        /// </summary>
        private decimal _totalIvaUnitario;
        private decimal _totalDescuentoUnitario;
        private decimal _totalIepsUnitario;
        private decimal _totalIvaRetUnitario;
        private decimal _totalIsrRetUnitario;
        private decimal _totalIshUnitario;
        /// <summary>
        /// Each rate is stored apart from the flag that switches its tax on; setting RetieneIva to
        /// false leaves TasaIvaRet unchanged, so readers must check the flag before using the rate.
        /// </summary>
        private decimal _tasaIEPS;
        private decimal _tasaIepsCompra;
        private decimal _tasaIvaRet;
        private decimal _tasaIsrRet;
        private decimal _tasaIsh;
        private bool _retieneIva;
        private bool _retieneIsr;
        private bool _aplicaIsh;
        /// <summary>
        /// Stock quantities are decimal so fractional amounts fit; the class never compares
        /// CantidadDisp with StockMin or StockMax and accepts negative values.
        /// </summary>
        private decimal _cantidadDisp;
        private decimal _stockMin;
        private decimal _stockMax;
        private bool _isVentaGranel;
        /// <summary>
        /// The SAT key, its id and its description are copied values, not a reference, so editing
        /// the catalog entry they came from leaves this row as it was.
        /// </summary>
        private long _idClaveProdServSat;
        private string _claveProdServSat;
        private string _descripcionProdServSat;
        /// <summary>
        /// DateTime cannot be null, so an item whose dates were never assigned holds
        /// DateTime.MinValue in both.
        /// </summary>
        private DateTime _fechaCompra;
        private DateTime _fechaRegistro;
        private long _idItemLite;
        /// <summary>
        /// Only a flag: setting it removes nothing from the item table, and queries that should
        /// skip such items have to filter on it.
        /// </summary>
        private bool _isEliminado;

        /// <summary>
        /// Key(true) makes IdItem the primary key and lets XPO generate its value when the row is
        /// first saved.
        /// </summary>
        [Key(true)]
        public long IdItem
        {
            get
            {
                return _idItem;
            }
            set
            {
                // SetPropertyValue assigns the field and, when the new value differs from the old,
                // raises the change notification and marks the object modified so the UnitOfWork
                // writes it on commit; the name string must match the property exactly.
                SetPropertyValue("IdItem", ref _idItem, value);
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
        /// Size(1000) widens the column beyond the 100 characters XPO uses for a string when no
        /// size is given.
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
        /// Stored as a plain int with no enum in this class, so the meaning of each number is set
        /// by the code that writes it.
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

        /// <summary>
        /// The category assigned here must belong to the same session as this item; XPO does not
        /// allow a reference to an object loaded in a different UnitOfWork.
        /// </summary>
        public CategoriaXpo Categoria
        {
            get
            {
                return _categoria;
            }
            set
            {
                SetPropertyValue("Categoria", ref _categoria, value);
            }
        }

        public UnidaddemedidaXpo UnidadMedida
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

        public string UdmCustom
        {
            get
            {
                return _udmCustom;
            }
            set
            {
                SetPropertyValue("UdmCustom", ref _udmCustom, value);
            }
        }

        public ImpuestoXpo Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                SetPropertyValue("Impuesto", ref _impuesto, value);
            }
        }

        /// <summary>
        /// Foto points to a separate StreamXpo object; replacing it here changes only the stored
        /// key, and the previous StreamXpo row is not deleted by this setter.
        /// </summary>
        public StreamXpo Foto
        {
            get
            {
                return _foto;
            }
            set
            {
                SetPropertyValue("Foto", ref _foto, value);
            }
        }

        /// <summary>
        /// PrecioUnitario and PrecioPublico are both stored on their own: setting PrecioUnitario to
        /// 100 leaves PrecioPublico at whatever it held before.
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

        public decimal PrecioPublico
        {
            get
            {
                return _precioPublico;
            }
            set
            {
                SetPropertyValue("PrecioPublico", ref _precioPublico, value);
            }
        }

        public decimal PrecioDeCompra
        {
            get
            {
                return _precioDeCompra;
            }
            set
            {
                SetPropertyValue("PrecioDeCompra", ref _precioDeCompra, value);
            }
        }

        public decimal PrecioDeCompraIva
        {
            get
            {
                return _precioDeCompraIva;
            }
            set
            {
                SetPropertyValue("PrecioDeCompraIva", ref _precioDeCompraIva, value);
            }
        }

        public decimal IvaCompra
        {
            get
            {
                return _ivaCompra;
            }
            set
            {
                SetPropertyValue("IvaCompra", ref _ivaCompra, value);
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

        /// <summary>
        /// CalculoSobrePU is only stored here; no code in this class reads it, so it changes
        /// results only where other code checks it.
        /// </summary>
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

        public decimal TasaIepsCompra
        {
            get
            {
                return _tasaIepsCompra;
            }
            set
            {
                SetPropertyValue("TasaIepsCompra", ref _tasaIepsCompra, value);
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

        public decimal CantidadDisp
        {
            get
            {
                return _cantidadDisp;
            }
            set
            {
                SetPropertyValue("CantidadDisp", ref _cantidadDisp, value);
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

        [Size(1000)]
        public string DescripcionProdServSat
        {
            get
            {
                return _descripcionProdServSat;
            }
            set
            {
                SetPropertyValue("DescripcionProdServSat", ref _descripcionProdServSat, value);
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

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        /// <summary>
        /// IdItemLite is a plain long, not a reference, so XPO keeps no foreign key for it and 0 is
        /// stored like any other value.
        /// </summary>
        public long IdItemLite
        {
            get
            {
                return _idItemLite;
            }
            set
            {
                SetPropertyValue("IdItemLite", ref _idItemLite, value);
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
        /// Concatenation turns a null Codigo or Nombre into an empty string, so code "A01" with
        /// name "Jabón" gives "A01 - Jabón", and an item with neither set gives " - ".
        /// </summary>
        public override string ToString()
        {
            return Codigo + " - " + Nombre;
        }

        /// <summary>
        /// The object is created inside this UnitOfWork and is inserted into the item table only
        /// when that UnitOfWork commits.
        /// </summary>
        public ItemXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
