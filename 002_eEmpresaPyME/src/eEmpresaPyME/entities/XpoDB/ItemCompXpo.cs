/*
 * Maps table itemcomp to an XPO object for a composite product: code and name, cost with and
 * without tax, several price figures, tax and discount rates, per-unit tax and discount totals,
 * three behavior flags, and a one-to-many collection of ComponenteXpo rows. Every figure is stored
 * exactly as assigned; nothing in the class derives one value from another, so callers that change
 * components or rates must recompute and set the totals themselves. Setters go through
 * SetPropertyValue for change tracking within the UnitOfWork.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Producto compuesto (paquete): sus componentes, su costo y su precio.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("itemcomp")]
    public class ItemCompXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idItemComp;
        private string _codigo;
        private string _nombre;
        /// <summary>
        /// Cost without tax beside cost with tax; both are stored independently, and neither is
        /// computed here from TasaIva.
        /// </summary>
        private decimal _costo;
        private decimal _costoIva;
        /// <summary>
        /// Four price fields are kept separately. PrecioUnitarioOriginal lets a caller keep the
        /// starting price while PrecioUnitario changes, and nothing here copies one into the other.
        /// </summary>
        private decimal _precioVenta;
        private decimal _precioUnitario;
        private decimal _precioUnitarioOriginal;
        /// <summary>
        /// Rates are stored as given with no range check and no convention enforced on scale.
        /// </summary>
        private decimal _tasaIva;
        private decimal _tasaDescuento;
        /// <summary>
        /// Per-unit totals are stored rather than computed. With PrecioUnitario 100 and TasaIva
        /// 0.16, TotalIvaUnitario stays 0 until a caller sets it to 16.
        /// </summary>
        private decimal _totalDescuentoUnitario;
        private decimal _totalIepsUnitario;
        private decimal _totalIvaUnitario;
        /// <summary>
        /// Plain flags; this class reads none of them.
        /// </summary>
        private bool _isVentaGranel;
        private bool _calculaPrecio;
        private bool _verListaPro;
        /// <summary>
        /// Non-nullable; holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _fechaRegistro;
        /// <summary>
        /// Changing it only updates the stored flag; the row and its Componentes stay.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdItemComp
        {
            get
            {
                return _idItemComp;
            }
            set
            {
                SetPropertyValue("IdItemComp", ref _idItemComp, value);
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

        public decimal Costo
        {
            get
            {
                return _costo;
            }
            set
            {
                SetPropertyValue("Costo", ref _costo, value);
            }
        }

        public decimal CostoIva
        {
            get
            {
                return _costoIva;
            }
            set
            {
                SetPropertyValue("CostoIva", ref _costoIva, value);
            }
        }

        public decimal PrecioVenta
        {
            get
            {
                return _precioVenta;
            }
            set
            {
                SetPropertyValue("PrecioVenta", ref _precioVenta, value);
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

        public bool CalculaPrecio
        {
            get
            {
                return _calculaPrecio;
            }
            set
            {
                SetPropertyValue("CalculaPrecio", ref _calculaPrecio, value);
            }
        }

        public bool VerListaPro
        {
            get
            {
                return _verListaPro;
            }
            set
            {
                SetPropertyValue("VerListaPro", ref _verListaPro, value);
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
        /// The association name must match the one on the ComponenteXpo reference that points back
        /// here, so XPO can pair both ends of the one-to-many link.
        /// </summary>
        [Association("ItemCompComponentes")]
        public XPCollection<ComponenteXpo> Componentes
        {
            get
            {
                // GetCollection returns the XPO-managed collection for this association, loaded
                // from the session the first time it is read; adding or removing items updates the
                // back reference on each component.
                return GetCollection<ComponenteXpo>("Componentes");
            }
        }

        /// <summary>
        /// The session is required; this object and its components are saved when that UnitOfWork
        /// commits.
        /// </summary>
        public ItemCompXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
