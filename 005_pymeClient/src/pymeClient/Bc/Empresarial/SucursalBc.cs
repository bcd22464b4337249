/*
 * Business logic over branches, built with or without a shared EntityContext, with no logic of its
 * own.
 */
using entities.orm.empresarial;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Empresarial;

namespace pymeClient.Bc.Empresarial
{
    public class SucursalBc : CodeBussinessLogicEf<Sucursal, SucursalDao>
    {
        public SucursalBc() { }

        public SucursalBc(EntityContext context) : base(context) { }
    }
}
