/*
 * Behaviour binder whose BindEntityClass returns a new instance holding a freshly constructed
 * CuentaContableCentrosTrabajosHistorico. No column of the DataRow is read, so the result never
 * depends on the row's data.
 */
using brateVex.utils;
using System.Data;

namespace PresupuestoGobierno
{ 
    [System.Reflection.Obfuscation(Exclude = true)]
    public class VwCuentaContableCentrosTrabajosHistorico : Behaviour<VwCuentaContableCentrosTrabajosHistorico>
    {
        public CuentaContableCentrosTrabajosHistorico  CuentaContableCentros;

        public override VwCuentaContableCentrosTrabajosHistorico BindEntityClass(DataRow row)
        {
            VwCuentaContableCentrosTrabajosHistorico vwCuentaContableCentrosTrabajos = new VwCuentaContableCentrosTrabajosHistorico() { CuentaContableCentros = new CuentaContableCentrosTrabajosHistorico()};         
            return vwCuentaContableCentrosTrabajos;
        }
    }
}
