/*
 * Provides a RepositoryContext for CFD entities, built either with the base's default setup or on
 * a supplied Entity Framework DbContext.
 */
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.Context;
using System.Data.Entity;

namespace pymeClient.entities.dao.empresarial.facturacion
{
    public class CfdDao : RepositoryContext<CFD>
    {
        public CfdDao()
        {

        }
        public CfdDao(DbContext context)
            : base(context)
        {

        }


    }
}
