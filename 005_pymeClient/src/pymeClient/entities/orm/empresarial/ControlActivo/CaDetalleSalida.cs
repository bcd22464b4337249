/*
 * Line of an asset exit, linking a CaSalida to a CaActivo with a decimal quantity. IsDevuelto
 * marks the line as returned, and CaSalida.Detalles collects these lines.
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaDetalleSalida
    {
        public long IdDetalleSalida { get; set; }
        public long SalidaRefId { get; set; }
        public CaSalida Salida { get; set; }
        public decimal Cantidad { get; set; }
        public long ActivoRefId { get; set; }
        public CaActivo Activo { get; set; }
        public bool IsDevuelto { get; set; }
    }
}
