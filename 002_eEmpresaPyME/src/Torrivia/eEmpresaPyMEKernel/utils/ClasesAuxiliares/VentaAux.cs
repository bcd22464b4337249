/*
 * Pairs a RemisionXpo with a Seleccionado flag that starts false.
 */
using System.Reflection;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares
{
    [Obfuscation(Exclude = true)]
    public class VentaAux
    {
        #region Constructores
        public VentaAux()
        {
            Seleccionado = false;
        }
        #endregion

        #region Accesores

        public bool Seleccionado { get; set; }
        public RemisionXpo Remisionn { get; set; }
        #endregion
    }
}
