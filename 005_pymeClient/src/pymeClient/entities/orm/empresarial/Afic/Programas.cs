/*
 * Holds one record with id, key, name and deletion flag; ToString shows it as key and name joined
 * by a spaced dash, e.g. "10 - Salud".
 */
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.Afic
{
    [Obfuscation(Exclude = true)]
public class Programas
    {
        public long IdPrograma { get; set; }
        public string CvePrograma { get; set; }
        public string NamePrograma { get; set; }
        public bool IsEliminado { get; set; }

        public override string ToString()
        {
            return CvePrograma + " - " + NamePrograma;
        }
    }
}
