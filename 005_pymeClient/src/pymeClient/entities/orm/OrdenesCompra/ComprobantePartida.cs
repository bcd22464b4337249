/*
 * Records one budget-line charge within a purchase-order voucher. It holds the amount, the
 * administrative unit, observations, a deletion flag, and the ids and names of the users who
 * registered and last updated it.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System;
using System.Reflection;

namespace pymeClient.entities.orm.OrdenesCompra
{
    /// <summary>
    /// Partida presupuestal asignada a un comprobante y su importe.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class ComprobantePartida : ICloneable
    {
        public long IdComprobantePartida { get; set; }
        public OrdenCompraComprobante Comprobante { get; set; }
        public Partida PartidaContabilidadGubernamental { get; set; }
        public UnidadAdministrativa UnidadAdministrativa { get; set; }
        public decimal Importe { get; set; }
        public string Observaciones { get; set; }
        public bool IsEliminado { get; set; }
        public long IdUsuarioRegistro { get; set; }
        public string NombreUsuarioRegistro { get; set; }
        public long IdUsuarioActualizo { get; set; }
        public string NombreUsuarioActualizo { get; set; }

        public override string ToString()
        {
            // "c6" formats the amount as currency with six decimals in the current culture. For
            // example, 12.5 prints as something like "$12.500000", after the partida's own
            // ToString text.
            return $"{this.PartidaContabilidadGubernamental} {this.Importe.ToString("c6")}";
        }

        public string CodigoPresupuestal { get; set; }

        /// <summary>
        /// Crea una copia superficial de este objeto.
        /// </summary>
        public object Clone()
        {
            // A shallow copy: the copy and the original share the same Comprobante, Partida and
            // UnidadAdministrativa objects, so a change to one of those shows in both.
            return this.MemberwiseClone();
        }
    }
}
