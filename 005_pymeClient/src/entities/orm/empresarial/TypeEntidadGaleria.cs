using System.Reflection;

namespace entities.orm.empresarial
{
    /// <summary>
    /// Type of entity that owns a gallery
    /// </summary>    
    [Obfuscation(Exclude = true)]
    public enum TypeEntidadGaleria
    {
        /// <summary>
        /// Type of incoming gallery of control of fixed assets acquisition
        /// </summary>
        ControlActivo,
        /// <summary>
        /// Type of incoming gallery SAT special catalog of accounts
        /// </summary>
        SATCatalogoCuentas,
        /// <summary>
        /// Type of incoming gallery of journal entries SAT special
        /// </summary>
        SATPolizas,
        /// <summary>
        /// Type of incoming gallery of SAT special of verification balance
        /// </summary>
        SATBalanza,
        /// <summary>
        /// Type of incoming gallery of control of fixed assets
        /// </summary>
        ControlActivoV2,
    }
}
