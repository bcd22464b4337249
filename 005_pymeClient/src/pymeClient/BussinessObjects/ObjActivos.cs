/*
 * Flat data holder for a fixed asset and its custody record: location fields, identifying codes,
 * supplier, photo, custodian, parent asset, make, model and values. It performs no logic; callers
 * fill and read it.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Activo fijo con su resguardo, para consultas y la ficha del activo.
    /// </summary>
    public class ObjActivos
    {
        public long IdActivo { get; set; }
        public long IdItem { get; set; }
        public long IdTipoActivo { get; set; }
        /// <summary>
        /// Comodato is a numeric key, with NombreComodato holding its text alongside.
        /// </summary>
        public long Comodato { get; set; }
        public string NombreComodato { get; set; }
        public DateTime FechaAsignacion { get; set; }
        public DateTime FechaMovimiento { get; set; }
        public string Area { get; set; }
        public string Oficina { get; set; }
        public string Dependencia { get; set; }
        public string Secretaria { get; set; }
        public string Caracteristicas { get; set; }
        public string NoSerie { get; set; }
        public string CodigoActivo { get; set; }
        public string CodigoCompra { get; set; }
        public long IdProveedor { get; set; }
        public string NombreActivo { get; set; }
        public long IdFoto { get; set; }
        /// <summary>
        /// The photo travels inline as bytes next to IdFoto, so instances can be large when photos
        /// are loaded.
        /// </summary>
        public byte[] ContentBytesFoto { get; set; }
        public string ObservacionesResguardo { get; set; }
        public long IdCliente { get; set; }
        public string NombrePersonaResguardo { get; set; }
        /// <summary>
        /// Lets an asset point to another asset as its parent.
        /// </summary>
        public long IdActivoPadre { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
        public decimal ValorFactura { get; set; }
        public decimal ValorActual { get; set; }
        public DateTime FechaAdquisicion { get; set; }
        public long CondicionesBien { get; set; }
        public bool IsActivo { get; set; }
    }
}
