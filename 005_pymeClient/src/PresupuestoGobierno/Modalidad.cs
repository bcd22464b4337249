/*
 * Modality catalog entry with id, key and name, registration and modification dates and a deleted
 * flag; it implements IInterceptores.
 */
using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class Modalidad: IInterceptores
    {
        public long IdModalidad { get; set; }
        public string ClaveModalidad { get; set; }
        public string NombreModalidad { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public System.DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
