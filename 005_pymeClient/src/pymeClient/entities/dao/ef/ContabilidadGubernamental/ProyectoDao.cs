/*
 * Repository for Proyecto entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class ProyectoDao:RepositoryContext<Proyecto>
    {
        public ProyectoDao() : base() { }
    }
}
