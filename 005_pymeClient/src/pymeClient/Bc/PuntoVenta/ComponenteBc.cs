/*
 * Binds Componente and ImpuestoAplicadoV2 to their DAOs through CodeBussinessLogicEf without
 * adding logic of their own. The constructors that take a context let both share one
 * EntityContext, which Dispose on either will dispose.
 */
using entities.orm.empresarial;
using pymeClient.entities.dao.ef.PuntoVenta;
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.Bc.PuntoVenta
{
    public class ComponenteBc : CodeBussinessLogicEf<Componente, ComponenteDao>
    {
        public ComponenteBc()
        {
            
        }

        public ComponenteBc(EntityContext context) : base(context)
        {
        }
    }

    /// <summary>
    /// Pairs the ImpuestoAplicadoV2 entity type with ImpuestoAplicadoDao.
    /// </summary>
    public class ImpuestoAplicadoBc : CodeBussinessLogicEf<ImpuestoAplicadoV2, ImpuestoAplicadoDao>
    {
        public ImpuestoAplicadoBc()
        {
            
        }

        public ImpuestoAplicadoBc(EntityContext context)
            : base(context)
        {
            
        }
    }
}
