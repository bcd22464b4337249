/*
 * Stores one priced line of a supplier quote in table cot_productocotizado through XPO. The line
 * belongs to a CotizacionXpo through the CotizacionProductos association, names its item by a bare
 * id and keeps its own name and description. Quantity, price, VAT rate and both totals are plain
 * stored values, and IsSeleccionado records whether the line was chosen. Every setter goes through
 * SetPropertyValue, so changes wait in the session's UnitOfWork until it commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB.Cotizaciones
{
    /// <summary>
    /// Producto de una cotización de proveedor: cantidad, precio e IVA, y si se eligió.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cot_productocotizado")]
    public class ProductoCotizado : XPBaseObject
    {
        private long _idProductoCotizado;
        private CotizacionXpo _cotizacion;
        private long _idItem;
        private string _nombre;
        private string _descripcion;
        private decimal _cantidad;
        private decimal _precio;
        private decimal _tasaIva;
        private decimal _totalIva;
        private decimal _total;
        private bool _isSeleccionado;
        private bool _isEliminado;

        /// <summary>
        /// Database-generated key; it reads 0 until the UnitOfWork commits the new line.
        /// </summary>
        [Key(true)]
        public long IdProductoCotizado
        {
            get
            {
                return _idProductoCotizado;
            }
            set
            {
                SetPropertyValue("IdProductoCotizado", ref _idProductoCotizado, value);
            }
        }

        /// <summary>
        /// XPO pairs this reference with the collection that carries the same association name, so
        /// assigning a quote here also puts the line into that quote's collection.
        /// </summary>
        [Association("CotizacionProductos")]
        public CotizacionXpo Cotizacion
        {
            get
            {
                return _cotizacion;
            }
            set
            {
                SetPropertyValue("Cotizacion", ref _cotizacion, value);
            }
        }

        /// <summary>
        /// A bare long rather than a reference, so XPO neither loads nor checks a matching item,
        /// and changes to that item leave this row's own Nombre and Descripcion as they were.
        /// </summary>
        public long IdItem
        {
            get
            {
                return _idItem;
            }
            set
            {
                SetPropertyValue("IdItem", ref _idItem, value);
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

        public decimal Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                SetPropertyValue("Precio", ref _precio, value);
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

        /// <summary>
        /// TotalIva and Total are stored, not computed: no setter here derives them from Cantidad,
        /// Precio or TasaIva, so code that changes those must set the totals as well.
        /// </summary>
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
        /// Starts false on a new line and changes only when code assigns it.
        /// </summary>
        public bool IsSeleccionado
        {
            get
            {
                return _isSeleccionado;
            }
            set
            {
                SetPropertyValue("IsSeleccionado", ref _isSeleccionado, value);
            }
        }

        /// <summary>
        /// Soft-removal flag; the row stays in the table and the class filters nothing by it.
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
        /// The line lives in the given UnitOfWork and is written only when that unit commits.
        /// </summary>
        public ProductoCotizado(UnitOfWork session)
            : base(session)
        { }
    }
}
