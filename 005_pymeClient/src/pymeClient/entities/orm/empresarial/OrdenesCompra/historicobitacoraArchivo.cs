/*
 * Holds one loan of a logged file: who lent it, where it went, when it left and came back, and who
 * updated it. A null FechaRetorno marks an open loan, which BitacoraArchivo.isPendiente reports.
 */
using System;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    public class historicobitacoraArchivo
    {
        public long IdhistoricoBitacoraArchivo { get;  set; }
        public long BitacoraArchivoId { get;  set; }
        public string UbicacionArchivoPrestamo { get;  set; }
        public string DescripcionPrestamo { get; set; }
        public string NombreUsuarioPrestamo { get;  set; }
        public DateTime? FechaPrestamo { get;  set; }
        public long? IdUsuarioPresto { get;  set; }
        public DateTime? FechaRetorno { get;  set; }
        public string ObservacionesDevolucionPrestamo { get;  set; }
        public long?  IdUsuarioActualizo { get;  set; }
        public string NombreUsuarioRegistro { get; set; }
        public string NombreUsuarioActualizo { get; set; }
    }
}
