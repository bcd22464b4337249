/*
 * Tracks delivery of a sold product line: quantities ordered, delivered and remaining, who
 * delivered it and when, and the voucher id. It also holds an optional return with its quantity,
 * user and date, a concluded state with its date, and a producing user id. Every property is
 * virtual and only reads or writes its field.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Entrega
    {
        #region members
        private long idEntrega;
        private long idProductoVendido;
        /// <summary>
        /// CantidadPedida, CantidadEntregada and CantidadRestante are independent, and
        /// CantidadRestante is not derived. A caller that changes the delivered quantity must
        /// update it too: ordered 10 and delivered 4 needs CantidadRestante set to 6 by hand.
        /// </summary>
        private decimal cantidadEntregada;
        private decimal cantidadPedida;
        private decimal cantidadRestante;
        private long idUsuarioEntrego;
        private DateTime fechaEntrega;
        private long idComprobante;
        /// <summary>
        /// FechaEntrega, FechaDevolucion and FechaConclusion are non-nullable DateTime values that
        /// stay at DateTime.MinValue until set. IsDevolucion and IsConcluido, not the dates, tell
        /// whether the event happened.
        /// </summary>
        private DateTime fechaDevolucion;
        private Boolean isDevolucion;
        /// <summary>
        /// CantidadDevuelta is not subtracted from any other quantity here.
        /// </summary>
        private decimal cantidadDevuelta;
        private long idUsuarioDevolvio;
        private Boolean isConcluido;
        private DateTime fechaConclusion;
        /// <summary>
        /// IdUsuarioProdujo is kept apart from IdUsuarioEntrego and IdUsuarioDevolvio. Each user id
        /// is zero when unset.
        /// </summary>
        private long idUsuarioProdujo;
       
        #endregion

        #region properties
        public virtual long IdEntrega
        {
            get { return idEntrega; }
            set { idEntrega = value; }
        }
        public virtual long IdProductoVendido
        {
            get { return idProductoVendido; }
            set { idProductoVendido = value; }
        }
        public virtual decimal CantidadEntregada
        {
            get { return cantidadEntregada; }
            set { cantidadEntregada = value; }
        }
        public virtual decimal CantidadPedida
        {
            get { return cantidadPedida; }
            set { cantidadPedida = value; }
        }
        public virtual decimal CantidadRestante
        {
            get { return cantidadRestante; }
            set { cantidadRestante = value; }
        }
        public virtual long IdUsuarioEntrego
        {
            get { return idUsuarioEntrego; }
            set { idUsuarioEntrego = value; }
        }
        public virtual DateTime FechaEntrega
        {
            get { return fechaEntrega; }
            set { fechaEntrega = value; }
        }
        public virtual long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }
        public virtual DateTime FechaDevolucion
        {
            get { return fechaDevolucion; }
            set { fechaDevolucion = value; }
        }
        public virtual Boolean IsDevolucion
        {
            get { return isDevolucion; }
            set { isDevolucion = value; }
        }
        public virtual decimal CantidadDevuelta
        {
            get { return cantidadDevuelta; }
            set { cantidadDevuelta = value; }
        }
        public virtual long IdUsuarioDevolvio
        {
            get { return idUsuarioDevolvio; }
            set { idUsuarioDevolvio = value; }
        }
        public virtual Boolean IsConcluido
        {
            get { return isConcluido; }
            set { isConcluido = value; }
        }
        public virtual DateTime FechaConclusion
        {
            get { return fechaConclusion; }
            set { fechaConclusion = value; }
        }
        public virtual long IdUsuarioProdujo
        {
            get { return idUsuarioProdujo; }
            set { idUsuarioProdujo = value; }
        }
        #endregion


    }
}
