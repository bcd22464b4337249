/*
 * Business logic over the warehouse entity, with all behaviour coming from the generic base. It is
 * built either with a given EntityContext or without one.
 */
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.Bc.ControlActivo
{
    public class CaAlmaceBc : CodeBussinessLogicEf<CaAlmacen, CaAlmacenDao>
    {

        public CaAlmaceBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public CaAlmaceBc() { }
    }
}
