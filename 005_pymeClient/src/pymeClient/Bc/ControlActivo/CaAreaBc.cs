/*
 * Business logic over the area entity, with no members of its own beyond two constructors. One
 * constructor shares a given EntityContext and the other takes none.
 */
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.Linq.Expressions;

namespace pymeClient.Bc.ControlActivo
{
    public class CaAreaBc : CodeBussinessLogicEf<CaArea, CaAreaDao>
    {
        public CaAreaBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public CaAreaBc() { }
    }
}
