/*
 * Records one line of a composite item in table componente: which product, how many of it, and the
 * per-unit price, discount, IEPS and IVA values captured for that line. The ItemComp reference is
 * the single-object end of the named association ItemCompComponentes, so each componente belongs
 * to one composite item. Setters go through SetPropertyValue, and the owning UnitOfWork writes the
 * row on commit. None of the tax or discount totals is computed here.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Componente de un producto compuesto: el producto y su cantidad.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("componente")]
    public class ComponenteXpo : XPBaseObject
    {
        private long _idComponente;
        private ItemCompXpo _itemComp;
        private ItemXpo _producto;
        private decimal _cantidad;
        private decimal _precioUnitario;
        private decimal _precioUnitarioOriginal;
        private decimal _tasaDescuento;
        private decimal _tasaIva;
        private decimal _totalDescuentoUnitario;
        private decimal _totalIepsUnitario;
        private decimal _totalIvaUnitario;

        [Key(true)]
        public long IdComponente
        {
            get
            {
                return _idComponente;
            }
            set
            {
                SetPropertyValue("IdComponente", ref _idComponente, value);
            }
        }

        /// <summary>
        /// The association name must match the one on the collection side in ItemCompXpo. XPO keeps
        /// that collection and this reference in step, so setting ItemComp puts the componente in
        /// that item's collection and setting it to null takes it out.
        /// </summary>
        [Association("ItemCompComponentes")]
        public ItemCompXpo ItemComp
        {
            get
            {
                return _itemComp;
            }
            set
            {
                SetPropertyValue("ItemComp", ref _itemComp, value);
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
        /// PrecioUnitario and PrecioUnitarioOriginal are separate stored values, and changing one
        /// never updates the other.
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

        /// <summary>
        /// TasaDescuento and TasaIva are rates, while the three Total...Unitario fields are
        /// per-unit amounts. This class never derives the amounts from the rates, so a caller that
        /// changes PrecioUnitario or a rate must recompute the totals itself.
        /// </summary>
        public decimal TasaDescuento
        {
            get
            {
                return _tasaDescuento;
            }
            set
            {
                SetPropertyValue("TasaDescuento", ref _tasaDescuento, value);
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

        public ComponenteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
