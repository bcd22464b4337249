/*
 * Stores one selling price for an item, tied by id to the purchase it came from. It also holds the
 * unit purchase cost, a profit percentage, a used flag, a deletion flag and a numeric identifier.
 * All properties are virtual and plain.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;


namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Precio
    {
        #region members
        private long idPrecio;
        /// <summary>
        /// IdCompra and IdItem are numeric keys, not object references, so resolving the linked
        /// Compra and Item is left to the caller.
        /// </summary>
        private long idCompra;
        private long idItem;
        /// <summary>
        /// PrecioVenta is stored, not computed: nothing here derives it from PrecioUnitarioCompra
        /// and PorcentajeUtilidad, so the three must be set together to stay consistent.
        /// </summary>
        private decimal precioVenta;
        private Boolean isUsado;
        private Boolean isEliminado;
        private decimal precioUnitarioCompra;
        private decimal porcentajeUtilidad;
        private long identificador;
        #endregion

        #region properties
        public virtual long IdPrecio
        {
            get { return idPrecio; }
            set { idPrecio = value; }
        }
        public virtual long IdCompra
        {
            get { return idCompra; }
            set { idCompra = value; }
        }
        public virtual long IdItem
        {
            get { return idItem; }
            set { idItem = value; }
        }
        public virtual decimal PrecioVenta
        {
            get { return precioVenta; }
            set { precioVenta = value; }
        }

        public virtual Boolean IsUsado
        {
            get { return isUsado; }
            set { isUsado = value; }
        }

        public virtual Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual decimal PrecioUnitarioCompra
        {
            get { return precioUnitarioCompra; }
            set { precioUnitarioCompra = value; }
        }

        public virtual decimal PorcentajeUtilidad
        {
            get { return porcentajeUtilidad; }
            set { porcentajeUtilidad = value; }
        }

        public virtual long Identificador
        {
            get { return identificador; }
            set { identificador = value; }

        }

        #endregion

    }
}
