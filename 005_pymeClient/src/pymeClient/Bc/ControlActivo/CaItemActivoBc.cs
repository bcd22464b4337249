/*
 * Looks up CaItemActivo records by trimmed name and inserts one when no match exists. It also
 * offers a paged load ordered by IdItemActivo.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;
using static brateVex.utils.CustomizeTool;
using System;
using System.Linq.Expressions;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ControlActivo
{
    public class CaItemActivoBc : CodeBussinessLogicEf<CaItemActivo, CaItemActivoDao>
    {
        public CaItemActivoBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public CaItemActivoBc()
        { }



        /// <summary>
        /// Returns the existing record when one with the same trimmed name has a positive id.
        /// Otherwise it saves item and returns it on success, or null when the save fails. A match
        /// is by name only, so other fields of item are ignored.
        /// </summary>
        public CaItemActivo GuardaRecuperaItemActivo(CaItemActivo item)
        {
            CaItemActivo temp = new CaItemActivo();
            temp = ToSelect(x => x.Nombre.Trim().Equals(item.Nombre.Trim()));
            if (temp != null && temp.IdItemActivo > 0)
            {
                return temp;
            }
            else
            {
                CodeBussinessResponse response = ToSave(item);
                if (response.IsDone)
                {
                    temp = item;
                }
                else
                {
                    temp = null;
                }
                return temp;
            }
        }
        /// <summary>
        /// Returns whatever ToSelect gives, which may be null or a record without a positive id.
        /// Callers must check both.
        /// </summary>
        public CaItemActivo SeleccionarPorNombre(string nombre)
        {
            CaItemActivo temp = new CaItemActivo();
            temp = ToSelect(x => x.Nombre.Trim().Equals(nombre.Trim()));
            if (temp != null && temp.IdItemActivo > 0)
            {
                return temp;
            }
            else
            {
                return temp;
            }
        }

        public void ToSelectAll(BindEnumerableBreakEF<CaItemActivo> bindDataSourceProgress, Expression<Func<CaItemActivo, bool>> predicate = null, int pageSize = 200, Expression<Func<CaItemActivo, object>> includeExpression = null, bool loadLazy = false)
        {
            // Orders pages by IdItemActivo and passes false as the base's fourth argument.
            base.ToSelectAll(order => order.IdItemActivo, bindDataSourceProgress, predicate, false, pageSize, loadLazy, includeExpression);
        }
    }
}
