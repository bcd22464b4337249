using System.Collections.Generic;

using entities.orm.empresarial.bodega;
using entities.orm.empresarial.contabilidad;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Representa un Articulo o un servicio
    /// </summary>
    public class strucProducto
    {
        /// <summary>
        /// Most properties are virtual, but Descuento, IdProductoVendido, ListaImpuestos, IdAlmacen
        /// and Logo are not, so a subclass cannot override them.
        /// </summary>
        private long idProducto;
        private decimal cantidad;
        private UnidadDeMedida unidadMedida;
        private string nombre;
        private string descripcion;
        private decimal precioUnitario;
        /// <summary>
        /// ImporteTotal is stored, not computed from cantidad, precioUnitario and descuento, so it
        /// only changes when set.
        /// </summary>
        private decimal importeTotal;
        /// <summary>
        /// A single Impuesto and the list ListaImpuestos are held side by side, and nothing here
        /// keeps them in agreement.
        /// </summary>
        private Impuesto impuesto;
        
        private decimal descuento;
        private string codigo;
        /// <summary>
        /// TipoItem is an int code for the kind of item, and 0 when unset.
        /// </summary>
        private int tipoItem;
        private long idProductoVendido;
        /// <summary>
        /// The list is null until assigned.
        /// </summary>
        private List<Impuesto> listaImpuestos;
        private long idAlmacen;
        /// <summary>
        /// The getter returns this same array, so changes a caller makes to it affect this object.
        /// </summary>
        private byte[] logo;
        /// <summary>
        /// Obtiene o establce la cantidad del artículo.
        /// </summary>
        public virtual decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        /// <summary>
        /// Obtiene o establece la unidad de medida.
        /// </summary>
        public virtual UnidadDeMedida UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre
        /// </summary>
        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece la descripción
        /// </summary>
        public virtual string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        /// <summary>
        /// Obtiene o establece el precio unitario
        /// </summary>
        public virtual decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }
        /// <summary>
        /// Obtiene o establece el importe total
        /// </summary>
        public virtual decimal ImporteTotal
        {
            get { return importeTotal; }
            set { importeTotal = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador del producto
        /// </summary>
        public virtual long IdProducto
        {
            get { return idProducto; }
            set { idProducto = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador del IVA
        /// </summary>
        public virtual Impuesto Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }

        

        /// <summary>
        /// Obtiene o establece el Descuento
        /// </summary>
        public decimal Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }

        /// <summary>
        /// Obtiene o establece el Código del Producto
        /// </summary>
        public virtual string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de producto.
        /// </summary>
        public virtual int TipoItem
        {
            get { return tipoItem; }
            set { tipoItem = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador del productovendido
        /// </summary>
        public long IdProductoVendido
        {
            get { return idProductoVendido; }
            set { idProductoVendido = value; }
        }

        /// <summary>
        /// Obtiene o establece el los impuestos que se aplicaran al producto
        /// </summary>
        public List<Impuesto> ListaImpuestos
        {
            get { return listaImpuestos; }
            set { listaImpuestos = value; }
        }

        /// <summary>
        /// Obtiene o establece el almacen del producto.
        /// </summary>
        public long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }

        /// <summary>
        /// Obtiene o establece el logo de la compañia.
        /// </summary>
        public byte[] Logo {
            get { return logo; }
            set { logo = value; }
        }
    }
}
