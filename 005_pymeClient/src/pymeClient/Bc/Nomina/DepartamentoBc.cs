/*
 * Binds NomDepartamento to DepartamentoDao through the inherited CodeBussinessLogicEf; the second
 * constructor passes a caller's EntityContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Nomina;
using pymeClient.entities.orm.empresarial.Nomina;

namespace pymeClient.Bc.Nomina
{
    public class DepartamentoBc : CodeBussinessLogicEf<NomDepartamento,DepartamentoDao>
    {
        public DepartamentoBc()
        {
        }
        public DepartamentoBc(EntityContext context) : base(context)
        {
        }
    }
}
