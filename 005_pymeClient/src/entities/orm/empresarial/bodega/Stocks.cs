/*
 * Represents one stock quantity entry, linking a voucher, inventory entry, purchase, branch and
 * sold product line by numeric id. It also holds the quantity, the purchase's existing stock and a
 * cancellation flag. Properties are plain and non-virtual, and no quantity is computed here.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Stocks
    {
        private long idStocks;
        private long idComprobante;
        private long idAlmacen;
        private long idCompra;
        /// <summary>
        /// Cantidad and ExistenciaCompra are decimals, so fractional quantities fit. Neither is
        /// checked against the other or against Compra.CantidadActual.
        /// </summary>
        private decimal cantidad;
        private long idSucursal;
        /// <summary>
        /// Flags the entry as cancelled while keeping its quantity in place.
        /// </summary>
        private Boolean isCancelada;
        private decimal existenciaCompra;
        private long idProductoVendido;

        public long IdStocks
        {
            get { return idStocks; }
            set { idStocks = value; }
        }

        public long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }
        public long IdAlmacen
        {
            get { return idAlmacen; }
            set { idAlmacen = value; }
        }
        public long IdCompra
        {
            get { return idCompra; }
            set { idCompra = value; }
        }
        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
        public long IdSucursal
        {
            get { return idSucursal; }
            set { idSucursal = value; }
        }
        public Boolean IsCancelada
        {
            get { return isCancelada; }
            set { isCancelada = value; }
        }
        public decimal ExistenciaCompra
        {
            get { return existenciaCompra; }
            set { existenciaCompra = value; }
        }
        public long IdProductoVendido
        {
            get { return idProductoVendido; }
            set { idProductoVendido = value; }
        }

    }
}
