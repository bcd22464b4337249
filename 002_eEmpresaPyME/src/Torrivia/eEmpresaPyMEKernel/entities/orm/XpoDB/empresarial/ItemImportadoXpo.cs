/*
 * Persists one product line of a catalog import as a row of itemimportado. It holds the line's
 * code and name, its quantity, its sale and purchase unit prices, and the warehouse it goes to.
 * Each line points to its ImportarItemsXpo through the ImportarItemsItems association, so it shows
 * in that import's Items once the property is set. Values are stored as given: nothing here
 * computes a total, rounds or checks them, so callers must supply consistent quantities and
 * prices.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.empresarial
{
    /// <summary>
    /// Producto importado en una importación de catálogo, con su existencia.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("itemimportado")]
    public class ItemImportadoXpo : XPBaseObject
    {
        private long _idItemImportado;
        private ImportarItemsXpo _importarItems;
        private string _codigo;
        private string _nombre;
        private decimal _cantidad;
        private decimal _precioUnitario;
        private decimal _precioUnitarioCompra;
        private AlmacenXpo _almacen;

        /// <summary>
        /// The key is generated by XPO when the line is first saved.
        /// </summary>
        [Key(true)]
        public long IdItemImportado
        {
            get
            {
                return _idItemImportado;
            }
            set
            {
                SetPropertyValue("IdItemImportado", ref _idItemImportado, value);
            }
        }

        /// <summary>
        /// Setting ImportarItems moves the line from the old parent's Items into the new parent's,
        /// because XPO keeps both ends of the association in step. The name must match the one on
        /// ImportarItemsXpo.Items.
        /// </summary>
        [Association("ImportarItemsItems")]
        public ImportarItemsXpo ImportarItems
        {
            get
            {
                return _importarItems;
            }
            set
            {
                SetPropertyValue("ImportarItems", ref _importarItems, value);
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
        /// PrecioUnitario and PrecioUnitarioCompra are independent decimal fields, and neither is
        /// derived from the other.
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

        public decimal PrecioUnitarioCompra
        {
            get
            {
                return _precioUnitarioCompra;
            }
            set
            {
                SetPropertyValue("PrecioUnitarioCompra", ref _precioUnitarioCompra, value);
            }
        }

        /// <summary>
        /// Almacen is a plain reference with no Association, so the warehouse gets no collection of
        /// imported lines.
        /// </summary>
        public AlmacenXpo Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                SetPropertyValue("Almacen", ref _almacen, value);
            }
        }

        public ItemImportadoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
