/*
 * Stores an item that can be quoted as one row of table cot_item through DevExpress XPO. Each
 * property keeps its value in a private field and writes through SetPropertyValue, which assigns
 * the field and reports the change to the owning session, so the UnitOfWork given to the
 * constructor saves it on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB.Cotizaciones
{
    /// <summary>
    /// Producto que se cotiza con proveedores.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cot_item")]
    public class ItemXpo : XPBaseObject
    {
        private long _idItem;
        private string _codigo;
        private string _nombre;
        private string _descripcion;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) makes IdItem database-generated, so a new item reads 0 until its UnitOfWork
        /// commits.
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
        /// Size(1000) widens this column past XPO's default string length of 100, which Codigo and
        /// Nombre keep.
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
        /// Removal flag: the row stays in cot_item and the class applies no filter, so readers must
        /// test it themselves.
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
        /// The item belongs to the given UnitOfWork and is inserted only when that unit commits.
        /// </summary>
        public ItemXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
