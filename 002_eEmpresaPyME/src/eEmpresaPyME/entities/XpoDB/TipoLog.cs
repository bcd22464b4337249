/*
 * Log entry kinds numbered from 1, so zero names none.
 */
namespace eEmpresaPyME.entities.XpoDB{

        public enum TipoLog
        {
            InventarioSumar = 1,
            InventarioRestar = 2,
            RestaurarFolio = 3,
            GuardarFacCfdi = 4
        }
}
