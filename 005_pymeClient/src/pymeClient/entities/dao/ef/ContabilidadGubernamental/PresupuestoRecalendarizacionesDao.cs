/*
 * Repository for PresupuestoRecalendarizaciones entities; every operation is inherited from
 * RepositoryContext, with no members added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class PresupuestoRecalendarizacionesDao:RepositoryContext<PresupuestoRecalendarizaciones>
    {
        public PresupuestoRecalendarizacionesDao() : base() { }
    }
}
