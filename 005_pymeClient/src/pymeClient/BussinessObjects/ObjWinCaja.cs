namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Objeto utilizado para mostrar los datos en el informe.
    /// </summary>
    public class ObjWinCaja
    {
        private string login;
        /// <summary>
        /// Obtiene o establece el valor que representa el login.
        /// </summary>
        public string Login
        {
            get { return login; }
            set { login = value; }
        }
        private string codigo;
        /// <summary>
        /// Obtiene o establece el código del artículo.
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        /// <summary>
        /// TasaIVA is stored as given, and the class does not use it to compute ImporteIva.
        /// </summary>
        private decimal tasaIVA;
        /// <summary>
        /// Obtiene o establece la tasa de IVA.
        /// </summary>
        public decimal TasaIVA
        {
            get { return tasaIVA; }
            set { tasaIVA = value; }
        }
        private string categoria;
        /// <summary>
        /// Obtiene o establece la categoria.
        /// </summary>
        public string Categoria
        {
            get { return categoria; }
            set { categoria = value; }
        }
        private string nombreArticulo;
        /// <summary>
        /// Obtiene o establece el nombre del artículo
        /// </summary>
        public string NombreArticulo
        {
            get { return nombreArticulo; }
            set { nombreArticulo = value; }
        }
        private decimal precioUnitario;
        /// <summary>
        /// Obtiene o establece el precio unitario.
        /// </summary>
        public decimal PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }
        private decimal cantidadVendida;
        /// <summary>
        /// Obtiene o establece la cantidad vendida.
        /// </summary>
        public decimal CantidadVendida
        {
            get { return cantidadVendida; }
            set { cantidadVendida = value; }
        }
        private string unidadMedida;
        /// <summary>
        /// Obtiene o establece la unidad de medida.
        /// </summary>
        public string UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = value; }
        }

        /// <summary>
        /// ImporteVenta, ImporteIva and ImporteExento are stored values. Nothing here derives them
        /// from PrecioUnitario, CantidadVendida or TasaIVA, so they stay as the caller set them.
        /// </summary>
        private decimal importeVenta;
        /// <summary>
        /// Obtiene o establece el importe de venta.
        /// </summary>
        public decimal ImporteVenta
        {
            get { return importeVenta; }
            set { importeVenta = value; }
        }

        private decimal importeIva;
        /// <summary>
        /// Obtiene o establece el importe del IVA.
        /// </summary>
        public decimal ImporteIva
        {
            get { return importeIva; }
            set { importeIva = value; }
        }

        private decimal importeExento;
        /// <summary>
        /// Obtiene o establece el importe Exento.
        /// </summary>
        public decimal ImporteExento
        {
            get { return importeExento; }
            set { importeExento = value; }
        }
        /// <summary>
        /// Hora and Fecha are strings rather than DateTime, so sorting or comparing them follows
        /// text order, not time order.
        /// </summary>
        private string hora;
        /// <summary>
        /// Obtiene o establece la hora de la venta.
        /// </summary>
        public string Hora
        {
            get { return hora; }
            set { hora = value; }
        }
        private string documento;
        /// <summary>
        /// Obtiene o establece el documento de venta.
        /// </summary>
        public string Documento
        {
            get { return documento; }
            set { documento = value; }
        }
        private string fecha;
        /// <summary>
        /// Obtiene o establece la fecha de venta.
        /// </summary>
        public string Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
    }
}
