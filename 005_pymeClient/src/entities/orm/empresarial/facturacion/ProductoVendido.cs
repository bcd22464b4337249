using System;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// An item line of a voucher, also carrying student and tuition fields used when the item is an
    /// education service.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ProductoVendido
    {
        private Int64 idProductoVendido;
        private String nombre;
        private String descripcion;
        private String codigo;
        private Boolean isEliminado;
        /// <summary>
        /// Payroll invoices overwrite this with the sum of taxed and exempt perceptions.
        /// </summary>
        private decimal precioUnitario;
        private Int32 tipoItem;
        private decimal tasaIva;
        private decimal tasaDescuento;
        private String unidadMedida;
        private String tipoImpuesto;
        private decimal totalProductos;
        private Int64 idAlmacen;
        private Boolean isEntregado;
        private Byte[] logo;
        private decimal tasaISH;
        private decimal tasaIEPS;
        private decimal ieps;
        private Int64 idAlumno;
        private Int64 idCobroCliente;
        private String nombreAlumno;
        private String codigoAlumno;
        private String curpAlumno;
        private String rfcAlumno;
        private String nivelEducativoAlumno;
        private String rVOEAut;
        private Boolean isIedu;

        /// <summary>
        /// Obtiene o establece el Identificador del producto vendido
        /// </summary>
        public virtual Int64 IdProductoVendido
        {
            get { return idProductoVendido; }
            set { idProductoVendido = value; }
        }

        /// <summary>
        /// Obtiene o establece el nombre del producto
        /// </summary>
        public virtual String Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        /// <summary>
        /// Obtiene o establece la descripción del producto
        /// </summary>
        public virtual String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece el código del producto
        /// </summary>
        public virtual String Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si el producto está eliminado
        /// </summary>
        public virtual Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Obtiene o establece el precio unitario del producto
        /// </summary>
        public virtual decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de item del producto
        /// </summary>
        public virtual Int32 TipoItem
        {
            get { return tipoItem; }
            set { tipoItem = value; }
        }

        /// <summary>
        /// Obtiene o establece la tasa del impuesto al valor agregado
        /// </summary>
        public virtual decimal TasaIVA
        {
            // Stored as a percentage; the first item with a positive value sets the invoice VAT
            // rate.
            get { return tasaIva; }
            set { tasaIva = value; }
        }

        /// <summary>
        /// Obtiene o establece la tasa del descuento específico
        /// </summary>
        public virtual decimal TasaDescuento
        {
            // Stored as a percentage, e.g. 10 means ten percent, and applied before the general
            // discount.
            get { return tasaDescuento; }
            set { tasaDescuento = value; }
        }

        /// <summary>
        /// Obtiene o establece la unidad de medida del producto
        /// </summary>
        public virtual String UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = value; }
        }

        /// <summary>
        /// Obtiene o establece el tipo de impuesto del producto
        /// </summary>
        public virtual String TipoImpuesto
        {
            get { return tipoImpuesto; }
            set { tipoImpuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece el total de productos
        /// </summary>
        public virtual decimal TotalProductos
        {
            // Decimal so fractional quantities are allowed; a payroll invoice forces it to 1.
            get { return totalProductos; }
            set { totalProductos = value; }
        }
        /// <summary>
        /// Obtiene o establece el identificador del almacén
        /// </summary>
        public virtual Int64 IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }

        /// <summary>
        /// obtiene o establece un valor que indica si este producto fue entregado
        /// </summary>
        public virtual Boolean IsEntregado
        {
            get { return isEntregado; }
            set { isEntregado = value; }
        }

        /// <summary>
        /// Obtiene o establece el logo del producto
        /// </summary>
        public virtual Byte[] Logo
        {
            get { return logo; }
            set { logo = value; }
        }


        /// <summary>
        /// Computed each time from unit price times quantity, with no discount or tax; not virtual
        /// and not stored, e.g. 50 times 4 gives 200.
        /// </summary>
        public decimal ImporteTotal
        {
            get { return this.precioUnitario * this.totalProductos; }
        }

        /// <summary>
        /// Obtiene o establece la tasa del impuesto sobre hospedaje
        /// </summary>
        public virtual decimal TasaISH
        {
            // Percentage applied to the discounted item total to build the invoice lodging tax.
            get { return tasaISH; }
            set { tasaISH = value; }
        }

        /// <summary>
        /// Obtiene o establece la tasa del producto para calcular el ieps
        /// </summary>
        public virtual decimal TasaIEPS
        {
            get { return tasaIEPS; }
            set { tasaIEPS = value; }
        }

        /// <summary>
        /// Obtiene o establece el ieps del producto
        /// </summary>
        public decimal IEPS
        {
            // Written by CalcularTotales on each run from the discounted item total and TasaIEPS.
            get { return ieps; }
            set { ieps = value; }
        }
        /// <summary>
        /// Obtiene o establece el Identificador del alumno
        /// </summary>
        public Int64 IdAlumno
        {
            get { return idAlumno; }
            set { idAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el Identificador del cobro al cliente
        /// </summary>
        public Int64 IdCobroCliente
        {
            get { return idCobroCliente; }
            set { idCobroCliente = value; }
        }
        /// <summary>
        /// Obtiene o establece el nombre del alumno
        /// </summary>
        public String NombreAlumno
        {
            get { return nombreAlumno; }
            set { nombreAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el codigo del alumno
        /// </summary>
        public String CodigoAlumno
        {
            get { return codigoAlumno; }
            set { codigoAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el curp del alumno
        /// </summary>
        public String CurpAlumno
        {
            get { return curpAlumno; }
            set { curpAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el rfc del alumno
        /// </summary>
        public String RfcAlumno
        {
            get { return rfcAlumno; }
            set { rfcAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el NivelEducativo del alumno
        /// </summary>
        public String NivelEducativo
        {
            get { return nivelEducativoAlumno; }
            set { nivelEducativoAlumno = value; }
        }
        /// <summary>
        /// Obtiene o establece el RVOE con autonomia para complemento de cuotas por colegiaturas ieus
        /// </summary>
        public String RVOEAut
        {
            get { return rVOEAut; }
            set { rVOEAut = value; }
        }
        /// <summary>
        /// Obtiene o establece el un valor que indica si el producto es IEDU
        /// </summary>
        public Boolean IsIedu
        {
            get { return isIedu; }
            set { isIedu = value; }
        }
    }
}
