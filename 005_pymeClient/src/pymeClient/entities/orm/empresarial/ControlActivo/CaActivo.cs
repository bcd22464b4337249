/*
 * Describes one registered asset: its quantity and reference value, the warehouse holding it, the
 * item detail it instantiates and the user who registered it. It also has optional links to a
 * grouping asset, payment order, supplier, purchase-order voucher and CFD. Every navigation
 * property is paired with a RefId key, and the key's nullability shows whether the link is
 * required. Attached files live in OtrosComprobantes, and each entry points back through its
 * ActivoIdRef.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using entities.orm.essentials;
using entities.orm.empresarial;

using pymeClient.entities.orm.empresarial.OrdenesCompra;

using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaActivo : IInterceptores
    {
        public CaActivo()
        {
            // Starting with an empty set lets callers add attachments to a new asset without a
            // null check. CaOtroComprobanteActivoBase64 does not override Equals, so the set drops
            // an entry only when the very same instance is added twice.
            this.OtrosComprobantes = new HashSet<CaOtroComprobanteActivoBase64>();
        }

        public long IdActivo { get; set; }
        /// <summary>
        /// Self-reference to another asset; a null ActivoAgrupadorRefId leaves this asset
        /// ungrouped.
        /// </summary>
        public virtual CaActivo ActivoAgrupador { get; set; }
        public long? ActivoAgrupadorRefId { get; set; }
        public long DetalleItemActivoRefId { get; set; }
        public virtual CaDetalleItemActivo DetalleItemActivo { get; set; }
        public long AlmacenRefId { get; set; }
        public virtual CaAlmacen Almacen { get; set; }
        public decimal Cantidad { get; set; }
        public decimal ValorReferencia { get; set; }
        public DateTime FechaAlta { get; set; }
        /// <summary>
        /// DateTime? allows an asset with no known purchase date, unlike the required FechaAlta.
        /// </summary>
        public DateTime? FechaCompra { get; set; }
        public long UsuarioRegistroRefId { get; set; }
        public virtual Usuario UsuarioRegistro { get; set; }
        public string ClaveInventario { get; set; }
        public bool IsBaja { get; set; }
        public string UbicacionFisica { get; set; }
        public virtual EstadoBienType EstadoBien { get; set; }
        public long? OrdenPagoRefId { get; set; }
        public virtual OrdenPago OrdenPago { get; set; }
        public long? ProveedorRefId { get; set; }
        public virtual Cliente Proveedor { get; set; }
        public long? OrdenCompraComprobanteRefId { get; set; }
        public virtual OrdenCompraComprobante OrdenCompraComprobante { get; set; }
        public long? CfdRefId { get; set; }
        public virtual pymeClient.entities.orm.empresarial.facturacion.CFD Cfd { get; set; }

        /// <summary>
        /// Almacena una lista de archivos parseados a base 64 que el usuario 
        /// puede cargar en el programa.
        /// </summary>
        public virtual ICollection<CaOtroComprobanteActivoBase64> OtrosComprobantes { get; set; }

        /// <summary>
        /// Almacena el codigo que el mismo usuario puede agregar,
        /// </summary>
        public string CodigoComprobante { get; set; }
        public DateTime FechaRegistro {get; set;}
        public DateTime FechaModifico {get; set;}
        public bool IsEliminado { get; set; }
        public string NoSerie { get; set; }
    }
}
