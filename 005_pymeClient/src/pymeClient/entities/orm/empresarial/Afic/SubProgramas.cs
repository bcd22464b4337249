/*
 * Holds one record with id, key, name and deletion flag, linked to its parent Programas record.
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
public class SubProgramas
    {
        public long IdSubPrograma { get; set; }
        public string CveSubPrograma { get; set; }
        public string NameSubPrograma { get; set; }
        public Programas Programa { get; set; }
        public bool IsEliminado { get; set; }

        /// <summary>
        /// Shows only this record's own key and name, not the parent's, e.g. "02 - Apoyo".
        /// </summary>
        public override string ToString()
        {
            return CveSubPrograma + " - " + NameSubPrograma;
        }
    }
}
