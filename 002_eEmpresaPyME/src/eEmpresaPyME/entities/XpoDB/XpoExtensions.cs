using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Extensiones de los objetos persistentes.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public static class XpoExtensions
    {
        /// <summary>
        /// Vuelve a leer el objeto de la base de datos (un objeto nuevo, aún sin guardar, se queda como está).
        /// </summary>
        public static void ReloadF(this PersistentBase objeto)
        {
            if (objeto == null || objeto.Session.IsNewObject(objeto)) return;
            objeto.Reload();
        }
    }
}
