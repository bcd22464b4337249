/*
 * Holds one inventory entry: the item it points to (as both an Item and an Articulo), its tax,
 * stock limits, quantity, discount, the ISH and IEPS rates, a category, and student fields plus
 * IdCobroCliente. Every property only reads or writes its own field. Nothing is computed,
 * validated or kept in step, so callers own all consistency between values. The only behaviour is
 * ToString, which builds a display label from Producto.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using entities.orm.empresarial.contabilidad;

namespace entities.orm.empresarial.bodega
{
    /// <summary>
    /// Marked serializable, so binary serialization writes every field by name, including the
    /// referenced Item, Articulo and Impuesto objects. Those types must be serializable as well,
    /// and renaming or retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]

    public class Almacen
    {
        private long _idCategoria;
        private string _categoria;
        #region members
        private long idAlmacen;
        /// <summary>
        /// Producto and Articulo are separate references. Setting one does not set the other, and
        /// ToString reads only Producto.
        /// </summary>
        private Item producto;
        private Articulo articulo;
        private Impuesto impuesto;
        /// <summary>
        /// StockMax and StockMin are stored as given. No code here checks that the minimum is below
        /// the maximum, or compares either one with Cantidad.
        /// </summary>
        private int stockMax;
        private int stockMin;
        /// <summary>
        /// Cantidad (int) and CantidadDecimal are independent fields. Writing one leaves the other
        /// unchanged, so only CantidadDecimal can carry a fractional quantity.
        /// </summary>
        private int cantidad;
        private Boolean isEliminado;
        private decimal descuento;
        /// <summary>
        /// Independent of Articulo.VenderSinExistencia, so the two flags can disagree.
        /// </summary>
        private Boolean venderSinExistencia;
        private int tipoOrdenamientoCompra;
        private decimal cantidadDecimal;
        private long idTipoAlmacen;
        
	    private decimal tasaISH;
	    private decimal tasaIEPS;
        private long idAlumno;
        private long idCobroCliente;
        private string nombreAlumno;
        private string codigoAlumno;
        private string curpAlumno;
        private string rfcAlumno;
        private string nivelEducativoAlumno;
        private bool isIedu;
        private string rVOEAut;

        #endregion

        #region properties
        /// <summary>
        /// Most properties are virtual, so subclasses or runtime proxies can override them.
        /// Articulo, IsEliminado, the tax rates, the category and the student properties are not
        /// virtual.
        /// </summary>
        public virtual long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }
        public virtual Item Producto
        {
            get { return producto; }
            set { producto = value; }
        }

        public Articulo Articulo
        {
            get { return articulo; }
            set { articulo = value; }
        }
        public virtual int StockMax
        {
            get { return stockMax; }
            set { stockMax = value; }
        }
        public virtual int StockMin
        {
            get { return stockMin; }
            set { stockMin = value; }
        }
        public virtual int Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
        public Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
        public virtual Impuesto Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }
        public virtual decimal Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }
        public virtual Boolean VenderSinExistencia
        {
            get { return venderSinExistencia; }
            set { venderSinExistencia = value; }
        }
        public virtual int
        TipoOrdenamientoCompra
        {
            get { return tipoOrdenamientoCompra; }
            set { tipoOrdenamientoCompra = value; }
        }
        public virtual decimal CantidadDecimal
        {
            get { return cantidadDecimal; }
            set { cantidadDecimal = value; }
        }

        public virtual long IdTipoAlmacen
        {
            get { return idTipoAlmacen; }
            set { idTipoAlmacen = value; }
        }

        public decimal TasaISH
        {
            get { return tasaISH; }
            set { tasaISH = value; }
        }
        public decimal TasaIEPS
        {
            get { return tasaIEPS; }
            set { tasaIEPS = value; }

        }
        /// <summary>
        /// Joins Producto.Codigo and Producto.Nombre with " - ". For example, Codigo "A10" and
        /// Nombre "Tornillo" give "A10 - Tornillo". Producto must be set first: with Producto null
        /// the call throws NullReferenceException. A null Codigo or Nombre becomes empty text in
        /// the concatenation.
        /// </summary>
        public override String ToString()
        {
            return Producto.Codigo + " - " + Producto.Nombre;

        }

        public string Categoria
        {
            get { return _categoria; }
            set { _categoria = value; }
        }

        public long IdCategoria
        {
            get { return _idCategoria; }
            set { _idCategoria = value; }
        }

        public long IdAlumno
        {
            get { return idAlumno; }
            set { idAlumno = value; }
        }

        public long IdCobroCliente
        {
            get { return idCobroCliente; }
            set { idCobroCliente = value; }
        }

        public string NombreAlumno
        {
            get { return nombreAlumno; }
            set { nombreAlumno = value; }
        }

        public string CodigoAlumno
        {
            get { return codigoAlumno; }
            set { codigoAlumno = value; }
        }

        public string CurpAlumno
        {
            get { return curpAlumno; }
            set { curpAlumno = value; }
        }

        public string RfcAlumno
        {
            get { return rfcAlumno; }
            set { rfcAlumno = value; }
        }

        /// <summary>
        /// The property is named NivelEducativo but stores the field nivelEducativoAlumno, so
        /// anything that binds by name must use the property name.
        /// </summary>
        public string NivelEducativo
        {
            get { return nivelEducativoAlumno; }
            set { nivelEducativoAlumno = value; }
        }

        public string RVOEAut
        {
            get { return rVOEAut; }
            set { rVOEAut = value; }

        }

        public bool IsIedu
        {
            get { return isIedu; }
            set { isIedu = value; }
        }
    
        #endregion
    }
}
