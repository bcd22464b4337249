/*
 * Stores the amount of one tax on one purchase, joined by purchase id and tax id. Each instance
 * holds a single tax id, so several taxes on a purchase need several instances. IsCancelada marks
 * a row as cancelled without removing it.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class CompraTieneImpuesto
    {
        #region Members
        private long idCompraTieneImpuesto;
        private long idCompra;
        private long idImpuesto;
        /// <summary>
        /// A stored amount. It is not computed from the purchase's Subtotal or Impuesto.
        /// </summary>
        private decimal importeImpuesto;
        private bool isCancelada;
        #endregion

        #region Properties
        public long IdCompraTieneImpuesto
        {
            get { return idCompraTieneImpuesto; }
            set { idCompraTieneImpuesto = value; }
        }
        public long IdCompra
        {
            get { return idCompra; }
            set { idCompra = value; }
        }
        public long IdImpuesto
        {
            get { return idImpuesto; }
            set { idImpuesto = value; }
        }
        public decimal ImporteImpuesto
        {
            get { return importeImpuesto; }
            set { importeImpuesto = value; }
        }
        public bool IsCancelada
        {
            get { return isCancelada; }
            set { isCancelada = value; }
        }
        #endregion
    }
}
