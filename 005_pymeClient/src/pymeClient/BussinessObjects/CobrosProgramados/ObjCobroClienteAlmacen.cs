#region Directives


#endregion Directives

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// objeto para obtener sus datos
    /// </summary>
    public class ObjCobroClienteAlmacen
    {

        private long idCobroClienteAlmacen;
        /// <summary>
        /// Obtiene o establece el identificador del almacen para la entrega de articulos
        /// </summary>
        public long IdCobroClienteAlmacen
        {
            // IdCobroClienteAlmacen is this row's own identifier. IdCobroCliente links it to its
            // cobro, and IdAlmacen to the warehouse delivering the goods.
            get { return idCobroClienteAlmacen; }
            set { idCobroClienteAlmacen = value; }
        }
        private long idCobroCliente;
        /// <summary>
        /// Obtiene o establece el identificador del cobro.
        /// </summary>
        public long IdCobroCliente
        {
            get { return idCobroCliente; }
            set { idCobroCliente = value; }
        }
        /// <summary>
        /// The quantity is decimal, so fractional amounts are kept.
        /// </summary>
        private decimal cantidad;
        /// <summary>
        /// Obtiene o establece la cantidad de articulos a entregar
        /// </summary>
        public decimal Cantidad
        {
            get
            {
                return cantidad;
            }
            set
            {
                cantidad = value;
            }
        }
        private decimal precioUnitario;
        /// <summary>
        /// Obtiene o establece el precio unitario del articulo
        /// </summary>
        public decimal PrecioUnitario
        {
            get
            {
                return precioUnitario;
            }
            set
            {
                precioUnitario = value;
            }
        }
        private string nombre;
        /// <summary>
        /// Obtiene o establece el nombre del producto
        /// </summary>
        public string Nombre
        {
            get
            {
                return nombre;
            }
            set
            {
                nombre = value;
            }
        }
        private string codigo;
        /// <summary>
        /// Obtiene o establece el código del producto
        /// </summary>
        public string Codigo
        {
            get
            {
                return codigo;
            }
            set
            {
                codigo = value;
            }
        }
        private long idAlmacen;
        /// <summary>
        /// Obtiene o establece el identificador del almacen departamental
        /// </summary>
        public long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }

        private decimal importe;
        /// <summary>
        /// Obtiene o establece el importe total
        /// </summary>
        public decimal Importe
        {
            // Importe is stored as given. Nothing here keeps it equal to Cantidad times
            // PrecioUnitario (e.g. 3 × 12.50 = 37.50), so callers setting one must update the
            // other themselves.
            get { return importe; }
            set { importe = value; }
        }
    }
}
