/*
 * Repository for Modalidad entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class ModalidadDao:RepositoryContext<Modalidad>
    {
        public ModalidadDao() : base() { }
    }
}
