using entities.dao.essentials;
using entities.orm.empresarial;
using static brateVex.utils.CustomizeTool;
using brateVex.utils;

namespace pymeClient.Bc.Cfd33
{
    /// <summary>
    /// Implemented per SAT catalog. Callers may omit reportDescription, so implementations must
    /// accept null there. Returns true or false as a result instead of throwing.
    /// </summary>
    public interface IImportableSat
    {
        /// <summary>
        /// Comprobar y agregar los elementos necesarios del catálogo
        /// </summary>
        bool CheckCatalogo(ReportDescription reportDescription = null);
    }
}
