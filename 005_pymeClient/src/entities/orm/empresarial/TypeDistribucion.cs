/*
 * Distribution kinds start at 1010 and rise by one up to 1016; the last is fixed at 2000, and zero
 * names none.
 */
using System.Reflection;

namespace entities.orm.empresarial
{
    /// <summary>
    /// Type of distribution on installation
    /// </summary>    
    [Obfuscation(Exclude = true)]
    public enum TypeDistribucion
    {
        Telvovia = 1010,
        EEduca,
        EMunicipio,
        EFacturacion,
        EEmpresaFacturacion,
        EGobierno,
        EEmpresaContadores,
        EEmpresaPyme= 2000
    }
}
