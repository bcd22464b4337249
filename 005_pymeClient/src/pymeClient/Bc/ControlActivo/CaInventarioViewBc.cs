/*
 * Business logic for the CaInventarioView entity. It adds only constructors to the generic EF base
 * over CaInventarioViewDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ControlActivo
{
    public class CaInventarioViewBc : CodeBussinessLogicEf<CaInventarioView, CaInventarioViewDao>
    {
        public CaInventarioViewBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public CaInventarioViewBc()
        { }

    
    }
}
