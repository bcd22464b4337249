/*
 * Binds the generic Behaviour base to Abono; the only added code is a constructor giving each
 * instance a new Abono as its Entity.
 */
using System.Runtime.ExceptionServices;
using brateVex.utils;
using System.Data.Entity;
using System.Linq.Expressions;
using entities.orm.empresarial.contabilidad;
namespace entities.dao.empresarial.contabilidad
{
	public class AbonoManagement : Behaviour<Abono> {
        public AbonoManagement()
        {
            Entity = new Abono();
        }
    
    }
}
