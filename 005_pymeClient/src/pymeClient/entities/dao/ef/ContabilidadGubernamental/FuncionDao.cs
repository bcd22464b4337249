/*
 * Repository for Funcion entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class FuncionDao:RepositoryContext<Funcion>
    {
        public FuncionDao() : base() { }
    }
}
