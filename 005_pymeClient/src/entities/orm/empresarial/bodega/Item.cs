/*
 * Base catalogue entry with id, name, description, code, deletion flag, unit price, item type,
 * photo, accounting account and SKU; Articulo extends it. The constructor gives every new instance
 * a non-null Foto, and ToString builds a code-and-name label.
 */
using System;
using System.Reflection;
using entities.orm.empresarial.contabilidad;
using entities.orm.essentials;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Item
    {
        #region Constructors
        /// <summary>
        /// Creates an empty Stream for Foto. This Stream comes from the imported entities
        /// namespaces, not System.IO, whose Stream is abstract and is not imported here. Setting
        /// Foto to null later is still allowed.
        /// </summary>
        public Item()
        {
            foto = new Stream();
        }
        #endregion Constructors

        #region Members
        private long idItem;
        private String nombre;
        private String descripcion;
        private String codigo;
        private Boolean isEliminado;
        private decimal precioUnitario;
        private int tipoItem;
       
        private Stream foto;
        private Cuenta cuenta;
        private String sku;
        #endregion

        #region properties
        public virtual long IdItem
        {
            get { return idItem; }
            set { idItem = value; }
        }
        public virtual String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        public virtual String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        public virtual String Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public virtual Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }
        public virtual int TipoItem
        {
            get { return tipoItem; }
            set { tipoItem = value; }
        }

        public virtual Stream Foto
        {
            get { return foto; }
            set { foto = value; }
        }
        #endregion

        /// <summary>
        /// Formats as "{Codigo} ({Nombre})". string.Format prints null as empty text, so Codigo
        /// null and Nombre "Tuerca" give " (Tuerca)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Codigo, Nombre);
        }

        public virtual Cuenta Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }
        /// <summary>
        /// Sku and Cuenta sit outside the properties region, and Sku is not virtual.
        /// </summary>
        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }
    }
}
