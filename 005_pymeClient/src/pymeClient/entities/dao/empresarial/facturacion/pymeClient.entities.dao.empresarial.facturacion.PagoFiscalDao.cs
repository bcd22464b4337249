/*
 * Entity Framework repository for PagoFiscal records, built parameterless or over a supplied
 * DbContext passed to RepositoryContext.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.Facturacion;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace pymeClient.entities.dao.empresarial.facturacion
{
    public class PagoFiscalDao : RepositoryContext<PagoFiscal>
    {
        public PagoFiscalDao() { }

        public PagoFiscalDao(DbContext context) : base(context) { }
    }
}
