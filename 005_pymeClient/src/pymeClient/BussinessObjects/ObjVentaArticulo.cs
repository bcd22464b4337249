#region Directives
using System;
#endregion

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Contiene los datos de venta de artículos de la empresa.
    /// </summary>
    public class ObjVentaArticulo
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
        /// CantidadVendida is decimal, so fractional quantities such as 1.5 are kept.
        /// </summary>
        private decimal cantidadVendida;
        /// <summary>
        /// Obtiene o establece la cantidad vendida.
        /// </summary>
        public decimal CantidadVendida
        {
            get { return cantidadVendida; }
            set { cantidadVendida = value; }
        }
        private string codigoCompra;
        /// <summary>
        /// Obtiene o establece el código de compra.
        /// </summary>
        public string CodigoCompra
        {
            get { return codigoCompra; }
            set { codigoCompra = value; }
        }
        /// <summary>
        /// Existencia and ExistenciaActual are two independent values. This class neither computes
        /// one from the other nor from CantidadVendida.
        /// </summary>
        private decimal existencia;
        /// <summary>
        /// Obtiene o establece la existencia.
        /// </summary>
        public decimal Existencia
        {
            get { return existencia; }
            set { existencia = value; }
        }
        private decimal existenciaActual;
        /// <summary>
        /// Obtiene o establece la existencia actual.
        /// </summary>
        public decimal ExistenciaActual
        {
            get { return existenciaActual; }
            set { existenciaActual = value; }
        }
        /// <summary>
        /// Cancelada is text rather than a bool, so callers must compare its string value.
        /// IsCotizacion, by contrast, is a bool.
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
        /// Obtiene o establece el nombre del usuario que realizó la operación de venta.
        /// </summary>
        public string NombreUsuario
        {
            get { return nombreUsuario; }
            set { nombreUsuario = value; }
        }
        /// <summary>
        /// FechaVenta reads DateTime.MinValue if it was never set.
        /// </summary>
        private DateTime fechaVenta;
        /// <summary>
        /// Obtiene o establece la fecha en la que se realizó la venta.
        /// </summary>
        public DateTime FechaVenta
        {
            get { return fechaVenta; }
            set { fechaVenta = value; }
        }
        private bool isCotizacion;
        /// <summary>
        /// Obtiene o establece el valor que indica si la venta realizada es cotización
        /// </summary>
        public bool IsCotizacion
        {
            get { return isCotizacion; }
            set { isCotizacion = value; }
        }
    }
}
