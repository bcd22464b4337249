/*
 * Manages Deduccion records in three ways. It seeds one row for each c_TipoDeduccion value not yet
 * stored. It pages records to a binding ordered by IdDeduccion. It imports rows from a raw SQL
 * script, trimming Concepto and deriving ConceptoSat before saving them together. Both
 * constructors only reach the base, and the second shares a caller's EntityContext.
 */
using System.Collections.Generic;
using System.Linq;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.Nomina12;
using pymeClient.utils;
using Schemas.CFDI.Version12;

namespace pymeClient.Bc.Nomina12
{
    public class DeduccionBc : CodeBussinessLogicEf<Deduccion, DeduccionDao>
    {
        public DeduccionBc() {}
        public DeduccionBc(EntityContext context) : base(context){}

        /// <summary>
        /// Can be run again: an enum value already stored is skipped, so only missing types are
        /// inserted, with Clave, ConceptoSat and Concepto all taken from the type's derived
        /// getters.
        /// </summary>
        public void CatalogoDeduccionesInicial()
        {
            var deducciones = EnumUtils<c_TipoDeduccion>.ToList(typeof (c_TipoDeduccion));
            foreach (var item in deducciones)
            {
                var valorEnum = (KeyValuePair<System.Enum, string>)item;
                var exists = Exists(e => e.TipoDeduccion.Equals(valorEnum.Key));
                if (exists)
                {
                    continue;
                }
                var deduccion = new Deduccion();
                deduccion.TipoDeduccion = (c_TipoDeduccion)valorEnum.Key;
                deduccion.Clave = deduccion.GetClaveFromTipoDeduccion;
                deduccion.ConceptoSat = deduccion.GetConceptoFromTipoDeduccion;
                deduccion.Concepto = deduccion.GetConceptoFromTipoDeduccion;
                Dao.ToSave(deduccion);
            }
        }

        #region Metodos Obtencion De Datos

        /// <summary>
        /// Fixes the ordering key to IdDeduccion and forwards the remaining arguments to the base
        /// overload.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Deduccion> bindDataSourceProgress,
            System.Linq.Expressions.Expression<System.Func<Deduccion, bool>> predicate = null,
            int pageSize = 200,
            System.Linq.Expressions.Expression<System.Func<Deduccion, object>> includeExpression = null,
            bool loadLazy = false)
        {
            ToSelectAll(x => x.IdDeduccion,bindDataSourceProgress,predicate,false, pageSize, loadLazy, includeExpression);
        } 
        #endregion

        public CodeBussinessResponse HomologarDeduccionesBase()
        {
            var result = EntityContext.Database.SqlQuery<Deduccion>(Recursos.script_migracion_deduccionbase).ToList();
            result.ForEach(p =>
            {
                // Concepto keeps at most its first 100 characters; for example, a 130-character
                // text keeps characters 0 to 99.
                p.Concepto = p.Concepto.Length > 100 ? p.Concepto.Substring(0, 100) : p.Concepto;
                p.ConceptoSat = p.GetConceptoFromTipoDeduccion;
            });
            // The whole list goes to the base ToSave in a single call, whose response is returned
            // as is.
            return ToSave(result);
        }
    }
}
