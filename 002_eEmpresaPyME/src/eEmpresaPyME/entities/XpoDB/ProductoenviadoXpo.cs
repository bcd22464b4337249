/*
 * Maps one item of a traspaso to the productoenviado table through DevExpress XPO. Each row holds
 * a reference to the ItemXpo, three separate quantities, prices and tax totals. Properties write
 * through SetPropertyValue, so the owning unit of work tracks changes and saves them on commit.
 * The row belongs to a TraspasoXpo through a named association. GetPrecioCompra and
 * GetPrecioCompraIva return the row's own purchase prices, falling back to the linked item's
 * prices when the stored value is zero.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Producto de un traspaso: la cantidad enviada y la recibida, con sus precios de compra.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("productoenviado")]
    public class ProductoenviadoXpo : XPBaseObject
    {
        private long _idProductoenviado;
        private TraspasoXpo _traspaso;
        private ItemXpo _producto;
        private string _codigo;
        private string _descripcion;
        private decimal _cantidad;
        private decimal _cantidadEnvia;
        private decimal _cantidadRecib;
        private decimal _precioUnitario;
        private decimal _precioCompra;
        private decimal _precioCompraIva;
        private decimal _totalIva;
        private decimal _totalIeps;
        private bool _retieneIsh;
        private decimal _tasaIsh;
        private decimal _totalIsh;

        /// <summary>
        /// Key(true) marks the key as generated by the database. It reads 0 until the unit of work
        /// commits.
        /// </summary>
        [Key(true)]
        public long IdProductoenviado
        {
            get
            {
                return _idProductoenviado;
            }
            set
            {
                SetPropertyValue("IdProductoenviado", ref _idProductoenviado, value);
            }
        }

        /// <summary>
        /// Paired with the traspaso's collection through the matching association name, and XPO
        /// keeps both ends in step.
        /// </summary>
        [Association("TraspasoProductosEnviados")]
        public TraspasoXpo Traspaso
        {
            get
            {
                return _traspaso;
            }
            set
            {
                SetPropertyValue("Traspaso", ref _traspaso, value);
            }
        }

        /// <summary>
        /// A real reference to an ItemXpo rather than a bare id. It has no association attribute,
        /// so it is a one-way link, and it may be null, which the price getters below handle.
        /// </summary>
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
        /// Cantidad, CantidadEnvia and CantidadRecib are independent columns. Nothing here requires
        /// the received amount to match, or stay below, the amount sent.
        /// </summary>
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

        public decimal CantidadEnvia
        {
            get
            {
                return _cantidadEnvia;
            }
            set
            {
                SetPropertyValue("CantidadEnvia", ref _cantidadEnvia, value);
            }
        }

        public decimal CantidadRecib
        {
            get
            {
                return _cantidadRecib;
            }
            set
            {
                SetPropertyValue("CantidadRecib", ref _cantidadRecib, value);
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

        public decimal TotalIva
        {
            get
            {
                return _totalIva;
            }
            set
            {
                SetPropertyValue("TotalIva", ref _totalIva, value);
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
        /// RetieneIsh is a plain flag. TasaIsh and TotalIsh keep their values whatever it holds.
        /// </summary>
        public bool RetieneIsh
        {
            get
            {
                return _retieneIsh;
            }
            set
            {
                SetPropertyValue("RetieneIsh", ref _retieneIsh, value);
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
        /// Precio de compra sin impuestos: el guardado, o el del producto.
        /// </summary>
        public decimal GetPrecioCompra
        {
            get
            {
                // A stored price of zero counts as not set. With PrecioCompra 0 and a linked item
                // whose PrecioDeCompra is 80, this returns 80. A stored 75 returns 75 whatever the
                // item says. With no item, it returns the stored value, 0 included. The item's
                // price is read at each call.
                return PrecioCompra != 0 || Producto == null ? PrecioCompra : Producto.PrecioDeCompra;
            }
        }

        /// <summary>
        /// Precio de compra con IVA: el guardado, o el del producto.
        /// </summary>
        public decimal GetPrecioCompraIva
        {
            get
            {
                // The same rule applies to the price with IVA: a nonzero PrecioCompraIva wins,
                // otherwise the linked item's PrecioDeCompraIva is used, and a missing item gives
                // back the stored value. The two getters choose independently, so one price may
                // come from the row and the other from the item.
                return PrecioCompraIva != 0 || Producto == null ? PrecioCompraIva : Producto.PrecioDeCompraIva;
            }
        }

        /// <summary>
        /// Binds the new row to the given unit of work, which inserts it on commit. Quantities and
        /// prices start at zero, and Producto starts at null.
        /// </summary>
        public ProductoenviadoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
