/*
 * Repository for PlanSectorial entities; every operation is inherited from RepositoryContext,
 * nothing added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class PlanSectorialDao:RepositoryContext<PlanSectorial>
    {
        public PlanSectorialDao() : base() { }
    }
}
