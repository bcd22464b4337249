using System;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class EntornoTransaccion
    {
        /// <summary>
        /// FechaTransaccion defaults to the local time when the object is created, not when it is
        /// saved.
        /// </summary>
        public EntornoTransaccion()
        {
            FechaTransaccion = DateTime.Now;
        }

        public long IdDetalleTransaccion { get; set; }
        public DateTime FechaTransaccion { get; set; }

        /// <summary>
        /// Equipo que realiza la transacción.
        /// </summary>
        public long? EquipoRefId { get; set; }
        public global::entities.orm.essentials.Terminal Equipo { get; set; }
        /// <summary>
        /// Usuario que realiza la transación.
        /// </summary>
        public long? UsuarioRefId { get; set; }
        public global::entities.orm.essentials.Usuario Usuario { get; set; }
        /// <summary>
        /// Sucursal donde se realiza la transación. Colocar sólo si se utiliza con multisucursal.
        /// </summary>
        public long? SucursalRefId { get; set; }
        public global::entities.orm.empresarial.Sucursal Sucursal { get; set; }
    }
}
