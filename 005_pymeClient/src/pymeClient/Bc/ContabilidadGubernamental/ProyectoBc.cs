/*
 * Business object for Proyecto records. It declares only a constructor taking an EntityContext and
 * a parameterless one, and inherits everything else.
 */
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class ProyectoBc : CodeBussinessLogicEf<Proyecto, ProyectoDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.ProyectoDao"/>.
        /// </summary>
        /// <param name="context"></param>
        public ProyectoBc(EntityContext context) : base(context)
        {
        }
        public ProyectoBc()
        {
        }
    }
}
