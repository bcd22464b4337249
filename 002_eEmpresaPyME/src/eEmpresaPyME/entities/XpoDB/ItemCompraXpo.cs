/*
 * Maps table adm_itemcompra to an XPO object for one purchase line. It links to its CompraXpoV2
 * through the CompraItems association and owns a collection of ItemCompraImpuestoXpo tax lines.
 * Stored fields come straight from callers, and three members add behavior: ItemSeleccionado
 * aliases Item, CantidadNeta subtracts tare and shrinkage from the quantity, and reading
 * RecalculaImporte overwrites Importe with quantity times unit value. ConfiguracionCompra rides
 * along in memory only and is never written with the line.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Partida de una compra: el producto, la cantidad (con tara y merma), el valor unitario y sus impuestos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_itemcompra")]
    public class ItemCompraXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idItemCompra;
        /// <summary>
        /// Many side of the CompraItems association; setting it adds this line to that purchase's
        /// collection.
        /// </summary>
        private CompraXpoV2 _compra;
        /// <summary>
        /// The catalog product; NoIdentificacion, Descripcion and Unidad are stored on the line
        /// itself, so they keep their values even if the product changes.
        /// </summary>
        private ItemXpo _item;
        private string _noIdentificacion;
        private string _descripcion;
        private string _unidad;
        private decimal _cantidad;
        /// <summary>
        /// Tara and CantidadMerma are the amounts CantidadNeta subtracts; TasaMerma is stored
        /// alongside but nothing in this class uses it.
        /// </summary>
        private decimal _tara;
        private decimal _cantidadMerma;
        private decimal _tasaMerma;
        private decimal _valorUnitario;
        /// <summary>
        /// Stored amount; it changes only when assigned or when RecalculaImporte is read.
        /// </summary>
        private decimal _importe;
        /// <summary>
        /// Plain flags that this class never reads.
        /// </summary>
        private bool _fromCfdi;
        private bool _cargoAlmacen;
        private bool _isEliminado;

        [Key(true)]
        public long IdItemCompra
        {
            get
            {
                return _idItemCompra;
            }
            set
            {
                SetPropertyValue("IdItemCompra", ref _idItemCompra, value);
            }
        }

        [Association("CompraItems")]
        public CompraXpoV2 Compra
        {
            get
            {
                return _compra;
            }
            set
            {
                SetPropertyValue("Compra", ref _compra, value);
            }
        }

        public ItemXpo Item
        {
            get
            {
                return _item;
            }
            set
            {
                SetPropertyValue("Item", ref _item, value);
            }
        }

        public string NoIdentificacion
        {
            get
            {
                return _noIdentificacion;
            }
            set
            {
                SetPropertyValue("NoIdentificacion", ref _noIdentificacion, value);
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

        public string Unidad
        {
            get
            {
                return _unidad;
            }
            set
            {
                SetPropertyValue("Unidad", ref _unidad, value);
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

        public decimal Tara
        {
            get
            {
                return _tara;
            }
            set
            {
                SetPropertyValue("Tara", ref _tara, value);
            }
        }

        public decimal CantidadMerma
        {
            get
            {
                return _cantidadMerma;
            }
            set
            {
                SetPropertyValue("CantidadMerma", ref _cantidadMerma, value);
            }
        }

        public decimal TasaMerma
        {
            get
            {
                return _tasaMerma;
            }
            set
            {
                SetPropertyValue("TasaMerma", ref _tasaMerma, value);
            }
        }

        public decimal ValorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                SetPropertyValue("ValorUnitario", ref _valorUnitario, value);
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

        public bool FromCfdi
        {
            get
            {
                return _fromCfdi;
            }
            set
            {
                SetPropertyValue("FromCfdi", ref _fromCfdi, value);
            }
        }

        public bool CargoAlmacen
        {
            get
            {
                return _cargoAlmacen;
            }
            set
            {
                SetPropertyValue("CargoAlmacen", ref _cargoAlmacen, value);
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
        /// Paired with ItemCompraImpuestoXpo.ItemCompra; XPO loads the collection from the session
        /// the first time it is read.
        /// </summary>
        [Association("ItemCompraImpuestos")]
        public XPCollection<ItemCompraImpuestoXpo> Impuestos
        {
            get
            {
                return GetCollection<ItemCompraImpuestoXpo>("Impuestos");
            }
        }

        /// <summary>
        /// El producto elegido para la partida (el mismo que Item).
        /// </summary>
        [NonPersistent]
        public ItemXpo ItemSeleccionado
        {
            get
            {
                // NonPersistent keeps XPO from mapping a second column; the alias only reads Item.
                return Item;
            }
            set
            {
                // Writes through the Item setter, so change tracking fires just as it would with a
                // direct assignment.
                Item = value;
            }
        }

        /// <summary>
        /// La cantidad que entra al almacén: la cantidad menos la tara y la merma.
        /// </summary>
        public decimal CantidadNeta
        {
            get
            {
                // Example: Cantidad 10, Tara 0.5 and CantidadMerma 0.2 give 9.3. There is no lower
                // bound, so Cantidad 1 with Tara 2 gives -1.
                return Cantidad - Tara - CantidadMerma;
            }
        }

        /// <summary>
        /// Vuelve a calcular el importe con la cantidad y el valor unitario.
        /// </summary>
        public decimal RecalculaImporte
        {
            get
            {
                // Reading this property has a side effect: it assigns Importe and marks the object
                // modified. Cantidad 3 with ValorUnitario 12.50 sets Importe to 37.50. It does not
                // use CantidadNeta and leaves the Impuestos lines unchanged.
                Importe = Cantidad * ValorUnitario;
                return Importe;
            }
        }

        /// <summary>
        /// La relación del producto con el código del proveedor (tabla adm_configuracioncompra, que
        /// ConfiguracionCompraManagement guarda aparte); no es columna de la partida.
        /// </summary>
        [NonPersistent]
        public ConfiguracionCompra ConfiguracionCompra { get; set; }

        public override string ToString()
        {
            // NoIdentificacion "A-1" and Descripcion "Tornillo" give "A-1 - Tornillo"; when both
            // are null the result is " - ".
            return NoIdentificacion + " - " + Descripcion;
        }

        /// <summary>
        /// The session is required; the line and its tax lines are saved when that UnitOfWork
        /// commits.
        /// </summary>
        public ItemCompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
