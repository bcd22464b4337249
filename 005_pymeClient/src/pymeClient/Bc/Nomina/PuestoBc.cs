/*
 * Binds NomPuesto to PuestoDao through the inherited CodeBussinessLogicEf; one constructor hands
 * the base a caller's EntityContext.
 */
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Nomina;
using pymeClient.entities.orm.empresarial.Nomina;

namespace pymeClient.Bc.Nomina
{
    public class PuestoBc : CodeBussinessLogicEf<NomPuesto, PuestoDao>
    {
        public PuestoBc()
        {
        }
        public PuestoBc(EntityContext context) : base(context)
        {
        }

    }
}
