/*
 * Holds one tax applied to a purchase-order voucher, with its name, rate, amount, base and whether
 * it is transferred or withheld, and can copy itself.
 */
using System;

using System.Reflection;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    [Obfuscation(Exclude = true)]
public class ImpuestoAplicado : ICloneable
    {
        public long IdImpuestoAplicado { get; set; }

        public string Nombre { get; set; }

        public decimal Tasa { get; set; }

        public bool IsLocal { get; set; }

        /// <summary>
        /// Indica si es trasladado sino es Retenido
        /// </summary>
        public bool IsTrasladado { get; set; }

        public decimal Importe { get; set; }

        public decimal BuenoPor { get; set; }

        public TypeImpuestoHomologado? ImpuestoHomologado { get; set; }

        public bool IsEliminado { get; set; }

        public string IsTraladadoString
        {
            get
            {
                return IsTrasladado ? "Trasladado" : "Retenido";
            }
        }

        public long IdOrdenCompraComprobante { get;  set; }

        /// <summary>
        /// MemberwiseClone copies every field as is, including IdImpuestoAplicado and the nullable
        /// ImpuestoHomologado; string references are shared, not duplicated.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
