/*
 * Holds the quantity on hand of one offline product, linked to ItemLiteXpo by reference, with a
 * generated key.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Existencia fuera de línea de un producto.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class AlmacenLiteXpo : XPBaseObject
    {
        private long _idAlmacen;
        /// <summary>
        /// An object reference that XPO stores as the product's IdItemLite, so the product must
        /// already have its key set.
        /// </summary>
        private ItemLiteXpo _producto;
        /// <summary>
        /// A decimal, so fractional quantities fit as well as whole units.
        /// </summary>
        private decimal _cantidad;
        /// <summary>
        /// Soft delete only; the row stays in the table.
        /// </summary>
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

        public ItemLiteXpo Producto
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

        public AlmacenLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
