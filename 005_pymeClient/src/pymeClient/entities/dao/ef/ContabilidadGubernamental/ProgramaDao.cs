/*
 * Repository for Programa entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class ProgramaDao:RepositoryContext<Programa>
    {
        public ProgramaDao() : base() { }
    }
}
