/*
 * Binds the generic Behaviour base to Balance; the constructor gives each instance a new Balance
 * as its Entity.
 */
using System.Runtime.ExceptionServices;
using entities.orm.empresarial.contabilidad;
using brateVex.utils;
namespace entities.dao.empresarial.contabilidad
{
    public class BalanceManagement : Behaviour<Balance>
    {
        public BalanceManagement()
        {
            Entity = new Balance();
        }
    }
}
