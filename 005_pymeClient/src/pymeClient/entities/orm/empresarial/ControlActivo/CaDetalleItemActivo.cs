/*
 * Technical detail of an asset item: the catalog item it belongs to, its unit of measure, physical
 * attributes such as dimensions, weight, brand and model, and a set of Base64 photos. CaActivo
 * rows reference one detail through DetalleItemActivoRefId, so several assets can share the same
 * description.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using pymeClient.entities.orm.Interceptores;

using entities.orm.empresarial.bodega;

using entities.orm.essentials;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaDetalleItemActivo : IInterceptores
    {
        public CaDetalleItemActivo()
        {
            // An empty set lets a new detail collect photos before it is saved; each photo refers
            // back through DetalleItemActivoRef.
            this.Fotos = new HashSet<CaFotoDetalleItemActivoBase64>();
        }

        public long IdDetalleItemActivo { get; set; }
        public long ItemActivoRefId { get; set; }
        public virtual CaItemActivo ItemActivo { get; set; }
        public virtual UnidadDeMedida UnidadMedida { get; set; }
        public long UnidadMedidaRefId { get; set; }
        /// <summary>
        /// Nullable, so a detail may have no structure type.
        /// </summary>
        public EstructuraType? Estructura { get; set; }
        public string Clave { get; set; }
        public string Medidas { get; set; }
        public decimal Peso { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
        public string NoParte { get; set; }
        public string Observaciones { get; set; }
        public virtual ICollection<CaFotoDetalleItemActivoBase64> Fotos { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
