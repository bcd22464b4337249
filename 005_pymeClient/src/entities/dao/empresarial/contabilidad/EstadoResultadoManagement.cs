/*
 * Ties the generic Behaviour base to the EstadoResultado entity. Its only code is a constructor
 * that seeds Entity.
 */
using entities.orm.empresarial.contabilidad;

namespace entities.dao.empresarial.contabilidad 
{
    public class EstadoResultadoManagement : brateVex.utils.Behaviour<entities.orm.empresarial.contabilidad.EstadoResultado>
    {
        public EstadoResultadoManagement() {
            // Each new manager gets its own EstadoResultado instance.
            this.Entity = new entities.orm.empresarial.contabilidad.EstadoResultado();
        }
    }
}
