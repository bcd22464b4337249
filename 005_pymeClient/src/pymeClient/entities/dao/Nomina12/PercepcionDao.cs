/*
 * Gives Percepcion records the RepositoryContext operations, using either the base's default
 * context or a DbContext supplied by the caller.
 */
using pymeClient.entities.Context;
using Schemas.CFDI.Version12;
using System.Data.Entity;

namespace pymeClient.entities.dao.Nomina12
{
    public class PercepcionDao : RepositoryContext<Percepcion>
    {
          public PercepcionDao()
            : base()
        {

        }

        public PercepcionDao(DbContext context) 
            : base(context)
        {

        }
    }
}
