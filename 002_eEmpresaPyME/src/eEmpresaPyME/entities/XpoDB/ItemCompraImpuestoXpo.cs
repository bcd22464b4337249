/*
 * Maps table adm_itemcompraimpuesto to an XPO object for one tax line of a purchase item, linked
 * many-to-one to ItemCompraXpo through the ItemCompraImpuestos association. It stores the tax,
 * factor type and rate-or-quota codes from the CFDI 3.3 catalogs beside a decimal rate and amount,
 * and a kind that tells which sort of tax line it is. Nothing is computed here; each value is
 * stored exactly as assigned.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Impuesto trasladado o retenido de una partida de compra.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_itemcompraimpuesto")]
    public class ItemCompraImpuestoXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idItemCompraImpuesto;
        private ItemCompraXpo _itemCompra;
        /// <summary>
        /// The three codes are enum values from the CFDI 3.3 catalogs c_Impuesto, c_TipoFactor and
        /// c_TasaOCuota, persisted by XPO as the enum's value.
        /// </summary>
        private LandaNia.Cfdi.v33.c_Impuesto _impuesto;
        private LandaNia.Cfdi.v33.c_TipoFactor _tipoFactor;
        private LandaNia.Cfdi.v33.c_TasaOCuota _tasaOCuota;
        /// <summary>
        /// Numeric rate kept apart from the TasaOCuota code; nothing here keeps the two in
        /// agreement.
        /// </summary>
        private decimal _tasa;
        /// <summary>
        /// Tax amount stored as given and not derived from Tasa or from the item's Importe.
        /// </summary>
        private decimal _importe;
        private TypeItemCompraImpuesto _typeItemCompraImpuesto;

        [Key(true)]
        public long IdItemCompraImpuesto
        {
            get
            {
                return _idItemCompraImpuesto;
            }
            set
            {
                SetPropertyValue("IdItemCompraImpuesto", ref _idItemCompraImpuesto, value);
            }
        }

        /// <summary>
        /// Other end of ItemCompraXpo.Impuestos; assigning a purchase item here also places this
        /// tax in that item's collection.
        /// </summary>
        [Association("ItemCompraImpuestos")]
        public ItemCompraXpo ItemCompra
        {
            get
            {
                return _itemCompra;
            }
            set
            {
                SetPropertyValue("ItemCompra", ref _itemCompra, value);
            }
        }

        public LandaNia.Cfdi.v33.c_Impuesto Impuesto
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

        public LandaNia.Cfdi.v33.c_TipoFactor TipoFactor
        {
            get
            {
                return _tipoFactor;
            }
            set
            {
                SetPropertyValue("TipoFactor", ref _tipoFactor, value);
            }
        }

        public LandaNia.Cfdi.v33.c_TasaOCuota TasaOCuota
        {
            get
            {
                return _tasaOCuota;
            }
            set
            {
                SetPropertyValue("TasaOCuota", ref _tasaOCuota, value);
            }
        }

        public decimal Tasa
        {
            get
            {
                return _tasa;
            }
            set
            {
                SetPropertyValue("Tasa", ref _tasa, value);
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

        public TypeItemCompraImpuesto TypeItemCompraImpuesto
        {
            get
            {
                return _typeItemCompraImpuesto;
            }
            set
            {
                SetPropertyValue("TypeItemCompraImpuesto", ref _typeItemCompraImpuesto, value);
            }
        }

        /// <summary>
        /// The session is required; the object is saved when that UnitOfWork commits.
        /// </summary>
        public ItemCompraImpuestoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
