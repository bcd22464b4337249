/*
 * Business logic over fiscal payments. It adds only a parameterless constructor and one that
 * shares a given EntityContext.
 */
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.Facturacion;

namespace pymeClient.Bc.Facturacion
{
    public class PagoFiscalBc : CodeBussinessLogicEf<PagoFiscal, PagoFiscalDao>
    {
        public PagoFiscalBc() { }
        public PagoFiscalBc(EntityContext context) : base(context) { }
    }

}
