/*
 * Keeps an offline copy of a product as sold in a branch: its identity and codes, its type and
 * unit, several prices, discounts, tax rates and withholding flags, per-unit withholding totals,
 * and the SAT product and unit keys with their descriptions. Everything is flattened to plain
 * values, with Categoria, Sucursal, IdProducto and IdAlmacen as bare ids, so an item row can be
 * read without joining other tables. The key is assigned by the caller, and AlmacenLiteXpo rows
 * point at items through it.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Copia fuera de línea de un producto con su precio y existencia en la sucursal.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ItemLiteXpo : XPBaseObject
    {
        /// <summary>
        /// A key with no generation: it must be set before saving and must be unique, and a key
        /// that was never set saves as zero, so a second such item collides with the first.
        /// </summary>
        private long _idItemLite;
        /// <summary>
        /// Kept apart from IdItemLite; nothing here makes IdProducto unique across rows.
        /// </summary>
        private long _idProducto;
        /// <summary>
        /// A bare id; AlmacenLiteXpo links to the item by reference instead, and this class does
        /// not keep the two in step.
        /// </summary>
        private long _idAlmacen;
        /// <summary>
        /// Codigo and Nombre use the default 100-character column, while Descripcion is widened to
        /// 1000.
        /// </summary>
        private string _codigo;
        private string _nombre;
        private string _descripcion;
        /// <summary>
        /// An integer type code whose values this class does not define.
        /// </summary>
        private int _tipoItem;
        private string _unidadMedida;
        /// <summary>
        /// A single decimal beside the separate rates TasaIEPS, TasaIvaRet and TasaIsh; this class
        /// never combines them.
        /// </summary>
        private decimal _impuesto;
        /// <summary>
        /// A bare category id with no reference check.
        /// </summary>
        private long _categoria;
        /// <summary>
        /// A bare branch id, zero until set.
        /// </summary>
        private long _sucursal;
        /// <summary>
        /// PrecioUnitario, PrecioPublico and PrecioVentaPublicoSuc are independent columns. Setting
        /// UsaPVenta or UtlizaDesc does not change which price is returned, because each getter
        /// returns only its own field.
        /// </summary>
        private decimal _precioUnitario;
        private decimal _precioPublico;
        /// <summary>
        /// PrecioDeCompra and PrecioDeCompraIva are stored separately, so changing one leaves the
        /// other as it was.
        /// </summary>
        private decimal _precioDeCompra;
        private decimal _precioDeCompraIva;
        private decimal _precioVentaPublicoSuc;
        /// <summary>
        /// Descuento and DescuentoSuc are both stored as given; the code that reads them has to
        /// choose between them and honour UtlizaDesc.
        /// </summary>
        private decimal _descuento;
        private decimal _descuentoSuc;
        private bool _utlizaDesc;
        private bool _usaPVenta;
        /// <summary>
        /// A flag only; Cantidad in AlmacenLiteXpo is a decimal, so fractional quantities can be
        /// stored whether or not it is set.
        /// </summary>
        private bool _isVentaGranel;
        private decimal _tasaIEPS;
        private decimal _tasaIvaRet;
        private decimal _tasaIsh;
        /// <summary>
        /// RetieneIva, RetieneIsr and AplicaIsh are flags beside the rates, and setting one does
        /// not fill the matching TotalIvaRetUnitario, TotalIsrRetUnitario or TotalIshUnitario.
        /// </summary>
        private bool _retieneIva;
        private bool _retieneIsr;
        private bool _aplicaIsh;
        /// <summary>
        /// Stored ready-made; this class never computes them from TasaIvaRet, TasaIsh or the
        /// prices.
        /// </summary>
        private decimal _totalIvaRetUnitario;
        private decimal _totalIsrRetUnitario;
        private decimal _totalIshUnitario;
        /// <summary>
        /// The SAT product key is stored three ways: a numeric id, the key string and a description
        /// of up to 1000 characters, and this class does not keep the three consistent.
        /// </summary>
        private long _idClaveProdServSat;
        private string _claveProdServSat;
        private string _descripcionProdServSat;
        /// <summary>
        /// The same id, key and description triple for the SAT unit, separate from the free-text
        /// UnidadMedida.
        /// </summary>
        private long _idClaveUnidadSat;
        private string _claveUnidadSat;
        private string _descripcionUnidadSat;
        /// <summary>
        /// Soft delete flag; the item row stays, so AlmacenLiteXpo references to it remain valid.
        /// </summary>
        private bool _isEliminado;

        [Key]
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

        public decimal Impuesto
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

        public long Categoria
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

        public long Sucursal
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

        public decimal PrecioVentaPublicoSuc
        {
            get
            {
                return _precioVentaPublicoSuc;
            }
            set
            {
                SetPropertyValue("PrecioVentaPublicoSuc", ref _precioVentaPublicoSuc, value);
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

        public decimal DescuentoSuc
        {
            get
            {
                return _descuentoSuc;
            }
            set
            {
                SetPropertyValue("DescuentoSuc", ref _descuentoSuc, value);
            }
        }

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

        public bool UsaPVenta
        {
            get
            {
                return _usaPVenta;
            }
            set
            {
                SetPropertyValue("UsaPVenta", ref _usaPVenta, value);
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

        public string ClaveUnidadSat
        {
            get
            {
                return _claveUnidadSat;
            }
            set
            {
                SetPropertyValue("ClaveUnidadSat", ref _claveUnidadSat, value);
            }
        }

        [Size(1000)]
        public string DescripcionUnidadSat
        {
            get
            {
                return _descripcionUnidadSat;
            }
            set
            {
                SetPropertyValue("DescripcionUnidadSat", ref _descripcionUnidadSat, value);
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
        /// IdItemLite has to be set on the new object before its unit of work commits.
        /// </summary>
        public ItemLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
