/*
 * Feature kinds holding only Backup, valued 0, which is also the default.
 */
using System.Reflection;

namespace entities.orm.empresarial
{
    [System.Serializable]
    [Obfuscation(Exclude = true)]
    public enum CaracterticaType
    {
        Backup
    }
}
