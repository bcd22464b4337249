/*
 * Specializes the generic Behaviour base for Cargo records and adds nothing beyond a constructor.
 */
using entities.orm.empresarial.contabilidad;

namespace entities.dao.empresarial.contabilidad 
{
    public class CargoManagement : brateVex.utils.Behaviour<entities.orm.empresarial.contabilidad.Cargo>
    {
        public CargoManagement() {
            // Entity is set here, so it is never left unassigned after construction.
            this.Entity = new entities.orm.empresarial.contabilidad.Cargo();
        }
    }
}
