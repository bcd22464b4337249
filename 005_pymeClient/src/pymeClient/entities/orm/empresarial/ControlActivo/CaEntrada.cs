using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    /// <summary>
    /// Return of goods from an earlier issue, referenced by both the id and its Guid, with
    /// the condition of the goods on return.
    /// </summary>
    [Obfuscation(Exclude =true)]
    public class CaEntrada
    
    {
        public long IdEntrada { get; set; }
        public long IdSalidaRef { get; set; }
        public Guid UiddSalida { get; set; }
        public CaSalida Salida { get; set; }
        public DateTime FechaEntrega { get; set; }
        public _TypeEstado EstadoItemActivoEntrega { get; set; }
        public string Observaciones { get; set; }
        public long IdUsuarioReviso { get; set; }
        public long IdUsuarioRegistro { get; set; }
        public long IdTitularAutorizo { get; set; }
    }
}
