/*
 * Seeds and migrates the perception catalog through the base business-logic class.
 * CatalogoPercepcionesInicial adds one row for each c_TipoPercepcion member not yet stored.
 * PercepcionesNoHomologadas returns script rows as unsaved Percepcion objects.
 * HomologarPercepcionesBase loads script rows, trims them and saves them, and ToSelectAll pages
 * through rows ordered by IdPercepcion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using pymeClient.entities.Context;
using pymeClient.entities.dao.Nomina12;
using pymeClient.utils;
using Schemas.CFDI.Version12;
using static brateVex.utils.CustomizeTool;

using pymeClientPerformance.utilsStandalone;
namespace pymeClient.Bc.Nomina12
{
	public class PercepcionBc : CodeBussinessLogicEf<Percepcion, PercepcionDao>
	{

		public PercepcionBc()
		{
		}

		public PercepcionBc(EntityContext context) : base(context)
		{
		}



		public void CatalogoPercepcionesInicial()
		{

			IList valUnitOfMeasures = EnumUtils<c_TipoPercepcion>.ToList(typeof(c_TipoPercepcion));
			foreach (var vm in valUnitOfMeasures)
			{
				KeyValuePair<Enum, string> valorEnum = (KeyValuePair<Enum, string>)vm;
				// Types already stored are skipped, so rerunning only inserts the missing ones.
				bool existe = Exists(e => e.TipoPercepcion.Equals(valorEnum.Key));
				if (existe)
				{

				}
				else
				{
					Percepcion o = new Percepcion();
					o.TipoPercepcion = (c_TipoPercepcion)valorEnum.Key;
					o.Clave = o.GetClaveFromTipoPercepcion;
					// Unlike the other-payment seed, both concepts are copied without the
					// 100-character cut. There is also no catch, so a save exception reaches the
					// caller.
					o.ConceptoSat = o.GetConceptoFromTipoPercepcion;
					o.Concepto = o.GetConceptoFromTipoPercepcion;
					// Saves through Dao directly; any result of the call is not inspected.
					Dao.ToSave(o);
				}
			}
		}

		public List<Percepcion> PercepcionesNoHomologadas()
		{
			// Each script row becomes a new Percepcion with IdPercepcion 0 and TipoPercepcion set
			// to -1 cast to the enum. Clave, Concepto and OldIdNomina11 are kept from the script,
			// and nothing is saved here.
			List<Percepcion> lstPercepciones = EntityContext.Database.SqlQuery<PercepcionHomologar>(
				Recursos.script_migracion_percepciones_no_homologadas)
			.Select
			(
				p => new Percepcion { IdPercepcion = 0, Clave = p.Clave, Concepto = p.Concepto, TipoPercepcion = (c_TipoPercepcion)(-1), OldIdNomina11 = p.OldIdNomina11 }
				)
			.ToList();

			return lstPercepciones;

		}


		public CodeBussinessResponse HomologarPercepcionesBase()
		{
			List<Percepcion> listaPercepcionesBase = EntityContext.Database.SqlQuery<Percepcion>(Recursos.script_migracion_percepcionbase).ToList();
			listaPercepcionesBase.ForEach(p =>
			{
				// Concepto must be non-null and keeps at most 100 characters (a 120-character one
				// keeps the first 100). ConceptoSat is taken from the type without a cut.
				p.Concepto = p.Concepto.Length > 100 ? p.Concepto.Substring(0, 100) : p.Concepto;
				p.ConceptoSat = p.GetConceptoFromTipoPercepcion;
			});
			// Saves the whole list in one call, with no report description and 200 as the last
			// argument.
			return ToSave(listaPercepcionesBase, (ReportDescription)null, 200);
		}

		public void ToSelectAll(
		BindEnumerableBreakEF<Percepcion> bindDataSourceProgress,
		System.Linq.Expressions.Expression<Func<Percepcion, bool>> predicate = null,
		int pageSize = 200,
		System.Linq.Expressions.Expression<Func<Percepcion, object>> includeExpression = null, bool loadLazy = false)
		{
			// Orders by IdPercepcion and forwards the other arguments to the base overload.
			ToSelectAll(order => order.IdPercepcion,
				bindDataSourceProgress, predicate, false, pageSize,
				loadLazy,
				includeExpression);
		}
	}
}
