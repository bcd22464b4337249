/*
 * Holds one record with id, key, name and deletion flag; CentrosTrabajo refers to it.
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
public class UnidadesPresupuestarias
    {

        public long IdUnidadPresupuestaria { get; set; }
        public string CveUnidadPresupuestaria { get; set; }
        public string NameUnidadPresupuestaria { get; set; }
        public bool IsEliminado { get; set; }


        /// <summary>
        /// Prints key and name joined by " - "; null parts become empty text.
        /// </summary>
        public override string ToString()
        {
            return CveUnidadPresupuestaria + " - " + NameUnidadPresupuestaria;
        }
    }
}
