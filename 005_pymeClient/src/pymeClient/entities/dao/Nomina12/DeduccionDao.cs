/*
 * Gives Deduccion records the RepositoryContext operations, using either the base's default
 * context or a caller-supplied DbContext.
 */
using pymeClient.entities.Context;
using Schemas.CFDI.Version12;
using System.Data.Entity;

namespace pymeClient.entities.dao.Nomina12
{
    public class DeduccionDao:RepositoryContext<Deduccion>
    {

        public DeduccionDao()
            : base()
        {

        }

        public DeduccionDao(DbContext context) 
            : base(context)
        {

        }
    }
}
