/*
 * Gives OtroPago records the RepositoryContext operations, using either the base's default context
 * or a caller-supplied DbContext.
 */
using pymeClient.entities.Context;
using Schemas.CFDI.Version12;
using System.Data.Entity;

namespace pymeClient.entities.dao.Nomina12
{
    public class OtroPagoDao : RepositoryContext<OtroPago>
    {
        public OtroPagoDao()
            : base()
        {

        }

        public OtroPagoDao(DbContext context) 
            : base(context)
        {

        }
    }
}
