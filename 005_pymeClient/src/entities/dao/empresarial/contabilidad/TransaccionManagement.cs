/*
 * Specializes the generic Behaviour base for Transaccion records and adds nothing beyond a
 * constructor.
 */
using entities.orm.empresarial.contabilidad;

namespace entities.dao.empresarial.contabilidad 
{
    public class TransaccionManagement : brateVex.utils.Behaviour<entities.orm.empresarial.contabilidad.Transaccion>
    {
        public TransaccionManagement() {
            // Each manager starts with a separate Transaccion instance.
            this.Entity = new entities.orm.empresarial.contabilidad.Transaccion();
        }
    }
}
