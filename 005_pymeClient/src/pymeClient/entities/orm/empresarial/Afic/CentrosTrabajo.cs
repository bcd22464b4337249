/*
 * Holds one catalogue record with a numeric id, key, name, deletion flag and a link to a
 * UnidadesPresupuestarias record.
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
public class CentrosTrabajo
    {

        public long IdCentroTrabajo { get; set; }
        public string CveCentroTrabajo { get; set; }
        public string NameCentroTrabajo { get; set; }

        public UnidadesPresupuestarias UnidadPresupuestaria { get; set; }

        public bool IsEliminado { get; set; }

        /// <summary>
        /// Joins key and name with a spaced dash; a null part prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return CveCentroTrabajo + " - " + NameCentroTrabajo;
        }
    }
}
