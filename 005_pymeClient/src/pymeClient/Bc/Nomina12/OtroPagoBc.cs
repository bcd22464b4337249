/*
 * Seeds and migrates the other-payment catalog through the base business-logic class.
 * CatalogoOtroPagoInicial walks every c_TipoOtroPago member and saves a row only for types not yet
 * stored. HomologarOtrosPagosBase loads rows from a migration SQL script, trims their concepts and
 * saves them in one call. ToSelectAll pages through stored rows ordered by IdOtroPago.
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
	public class OtroPagoBc: CodeBussinessLogicEf<OtroPago, OtroPagoDao>
	{

		public OtroPagoBc()
		{
		}

		public OtroPagoBc(EntityContext context) : base(context)
		{
		}



		public void CatalogoOtroPagoInicial()
		{
			try
			{
				IList valUnitOfMeasures = EnumUtils<c_TipoOtroPago>.ToList(typeof(c_TipoOtroPago));
				foreach (var vm in valUnitOfMeasures)
				{
					KeyValuePair<Enum, string> valorEnum = (KeyValuePair<Enum, string>)vm;
					// Matching on type makes seeding repeatable: types already stored are skipped,
					// so a rerun only inserts the missing ones.
					bool existe = Exists(e => e.TipoOtroPago.Equals(valorEnum.Key));
					if (existe)
					{

					}
					else
					{
						OtroPago op = new OtroPago();
						op.TipoOtroPago = (c_TipoOtroPago)valorEnum.Key;
						op.Clave = op.GetClaveFromTipoOtroPago;
						// Both concept fields keep at most 100 characters: a 130-character SAT
						// concept keeps characters 0–99, while a 60-character one is stored whole.
						op.ConceptoSat = op.GetConceptoFromTipoOtroPago.Length>100? op.GetConceptoFromTipoOtroPago.Substring(0,100) : op.GetConceptoFromTipoOtroPago;
						op.Concepto = op.GetConceptoFromTipoOtroPago.Length > 100 ? op.GetConceptoFromTipoOtroPago.Substring(0, 100) : op.GetConceptoFromTipoOtroPago; ;
						// A failed save that carries an exception report is rethrown into the
						// catch below. A failed save without a report is passed over, and the loop
						// goes on.
						CodeBussinessResponse response = ToSave(op);
						if (!response.IsDone)
							if (response.ExceptionReport != null)
								throw response.ExceptionReport;
					}
				}
			}
			catch (Exception e)
			{
				// Any exception, including a rethrown save failure, ends the loop here, so types
				// after the failing one are not seeded in this call.
				ExceptionUtilKernel.HandleKernelException(e, true, true, false);
			}
		}

		public CodeBussinessResponse HomologarOtrosPagosBase()
		{
			// Rows come from the migration script through raw SQL mapped onto OtroPago. Concepto
			// must be non-null, since its Length is read below.
			List<OtroPago> listaOtroPagoBase = EntityContext.Database.SqlQuery<OtroPago>(Recursos.script_migracion_otropagobase).ToList();
			listaOtroPagoBase.ForEach(p => {
				p.Concepto = p.Concepto.Length > 100 ? p.Concepto.Substring(0, 100) : p.Concepto;
				// ConceptoSat is rebuilt from the type rather than taken from the script, with the
				// same 100-character cut.
				p.ConceptoSat =  p.GetConceptoFromTipoOtroPago.Length > 100 ? p.GetConceptoFromTipoOtroPago.Substring(0, 100) : p.GetConceptoFromTipoOtroPago;
			});

			return ToSave(listaOtroPagoBase, (ReportDescription)null, 200);
		}

		public void ToSelectAll(
        BindEnumerableBreakEF<OtroPago> bindDataSourceProgress,
        System.Linq.Expressions.Expression<Func<OtroPago, bool>> predicate = null,
        int pageSize = 200,
        System.Linq.Expressions.Expression<Func<OtroPago, object>> includeExpression = null, bool loadLazy = false)
		{
			// Fixes the ordering key to IdOtroPago and forwards the other arguments, passing
			// loadLazy before includeExpression.
			ToSelectAll(order => order.IdOtroPago,
				bindDataSourceProgress, predicate, false, pageSize,
				loadLazy,
				includeExpression);
		}

	}
}
