/*
 * Records one purchase line: supplier, product, date, amounts, branch, purchased and current
 * quantity, registering user, inventory id, purchase code, position, a policy-import flag and a
 * purchase type. All properties are virtual and plain. Nothing checks that Total equals Subtotal
 * plus Impuesto, or that CantidadActual stays within CantidadComprada.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Compra
    {
        #region members
        private long idCompra;
        /// <summary>
        /// The supplier is typed as Cliente, so suppliers and customers share one type here.
        /// </summary>
        private Cliente provedor;
        /// <summary>
        /// Producto holds the Articulo object, while CodigoArticulo carries a code as a separate
        /// string. Changing one does not update the other.
        /// </summary>
        private Articulo producto;
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue, so an unset FechaCompra holds that value
        /// rather than null.
        /// </summary>
        private DateTime fechaCompra;
        private decimal subtotal;
        /// <summary>
        /// Impuesto here is a decimal amount, unlike Almacen.Impuesto, which is an Impuesto object.
        /// </summary>
        private decimal impuesto;
        private decimal total;
        private Sucursal sucursal;
        private decimal cantidadComprada;
        /// <summary>
        /// CantidadActual starts at zero, not at the purchased amount, so whoever creates a Compra
        /// must set both quantities.
        /// </summary>
        private decimal cantidadActual;
        private String codigoArticulo;
        private long idUsuarioRegistro;
        /// <summary>
        /// Holds the inventory entry as a numeric id rather than an Almacen reference.
        /// </summary>
        private long idAlmacen;
        private String codigoCompra;
        private long posicion;
        private bool isImportadaPoliza;
        private int tipoCompra;
        #endregion

        #region properties
        public virtual long IdCompra
        {
            get { return idCompra; }
            set { idCompra = value; }
        }
        public virtual Cliente Provedor
        {
            get { return provedor; }
            set { provedor = value; }
        }
        public virtual Articulo Producto
        {
            get { return producto; }
            set { producto = value; }
        }
        public virtual DateTime FechaCompra
        {
            get { return fechaCompra; }
            set { fechaCompra = value; }
        }
        public virtual decimal Subtotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
        public virtual decimal Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }
        public virtual decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        public virtual Sucursal Sucursal
        {
            get { return sucursal; }
            set { sucursal = value; }
        }
        public virtual decimal CantidadComprada
        {
            get { return cantidadComprada; }
            set { cantidadComprada = value; }
        }

        public virtual decimal CantidadActual
        {
            get { return cantidadActual; }
            set { cantidadActual = value; }
        }

        public virtual string CodigoArticulo
        {
            get { return codigoArticulo; }
            set { codigoArticulo = value; }
        }

        public virtual long IdUsuarioRegistro
        {
            get { return idUsuarioRegistro; }
            set { idUsuarioRegistro = value; }
        }

        public virtual long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }

        public virtual string CodigoCompra
        {
            get { return codigoCompra; }
            set { codigoCompra = value; }
        }
        public virtual long Posicion
        {
            get { return posicion; }
            set { posicion = value; }
        }
        public virtual Boolean IsImportadaPoliza
        {
            get { return isImportadaPoliza; }
            set { isImportadaPoliza = value; }
        }
        public virtual int TipoCompra
        {
            get { return tipoCompra; }
            set { tipoCompra = value; }
        }

        #endregion

    }
}
