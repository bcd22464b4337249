#region Directives
using System;
#endregion

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Contiene los datos de servicio de la empresa.
    /// </summary>
    public class ObjVentaServicio
    {
        private long idComprobante;
        /// <summary>
        /// Obtiene o establece el identificador del documento de venta.
        /// </summary>
        public long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }
        /// <summary>
        /// Services reuse the article-named field NombreArticulo for their name.
        /// </summary>
        private string nombreArticulo;
        /// <summary>
        /// Obtiene o establece el nombre del artículo.
        /// </summary>
        public string NombreArticulo
        {
            get { return nombreArticulo; }
            set { nombreArticulo = value; }
        }
        /// <summary>
        /// The quantity is decimal, so partial units are kept.
        /// </summary>
        private decimal cantidadVendida;
        /// <summary>
        /// Obtiene o establece la cantidad vendida
        /// </summary>
        public decimal CantidadVendida
        {
            get { return cantidadVendida; }
            set { cantidadVendida = value; }
        }
        /// <summary>
        /// As in ObjVentaArticulo, cancellation is held as text, not as a bool. IsCotizacion is the
        /// only flag stored as bool.
        /// </summary>
        private string cancelada;
        /// <summary>
        /// Obtiene o establece el valor que indica si el documento de venta fue cancelada.
        /// </summary>
        public string Cancelada
        {
            get { return cancelada; }
            set { cancelada = value; }
        }
        private string nombreUsuario;
        /// <summary>
        /// Obtiene o establece el nombre del usuario que realizó el documento de venta.
        /// </summary>
        public string NombreUsuario
        {
            get { return nombreUsuario; }
            set { nombreUsuario = value; }
        }
        /// <summary>
        /// FechaVenta is DateTime.MinValue when unset.
        /// </summary>
        private DateTime fechaVenta;
        /// <summary>
        /// Obtiene o establece la fecha en que se realizó la venta.
        /// </summary>
        public DateTime FechaVenta
        {
            get { return fechaVenta; }
            set { fechaVenta = value; }
        }
        private bool isCotizacion;
        /// <summary>
        /// Obtiene o establece el valor que indica si la venta realizada fue cotización
        /// </summary>
        public bool IsCotizacion
        {
            get { return isCotizacion; }
            set { isCotizacion = value; }
        }
    }
}
