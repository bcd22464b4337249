/*
 * Validates assets before they are saved and pages through them for binding. Validation collects
 * errors in one shared list field as pairs of field name and message, so every call first clears
 * that list. The same list instance is returned each time, and any list a caller still holds
 * changes on the next call. The batch check calls the single check for each asset in turn, stops
 * at the first one that fails, and returns what that call left in the list.
 */
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace pymeClient.Bc.ControlActivo
{
    public class CaActivoBc : CodeBussinessLogicEf<CaActivo, CaActivosDao>
    {
        /// <summary>
        /// Each entry is a two-element array of field name and message. The same instance is handed
        /// back to callers.
        /// </summary>
        private List<string[]> listaErrores = new List<string[]>();

        /// <summary>
        /// Returns an empty list when the asset passes. Every failing rule adds its own entry, so
        /// an asset with Cantidad 0 and AlmacenRefId 0 yields two entries, "Cantidad" and
        /// "AlmacenRefId". An exception in the checks adds one "Exception" entry instead.
        /// </summary>
        public List<String[]> ValidadGuardadoActivo(CaActivo caActivo)
        {
            Boolean tieneError = false;
            listaErrores.Clear();

            try
            {
                // The detail navigation object is dropped so that only the asset's own fields are
                // validated and carried on.
                if (caActivo.DetalleItemActivo != null)
                    caActivo.DetalleItemActivo = null;

                // A provider id of 0 is taken to mean that no provider is set, so it becomes null.
                if (caActivo.ProveedorRefId == 0)
                    caActivo.ProveedorRefId = null;

                if (caActivo.Cantidad < 1)
                {
                    MensajesDeError("Cantidad", "La Cantidad Debe Ser Mayor a Cero.");
                    tieneError = true;
                }
                if (caActivo.AlmacenRefId == 0)
                {
                    MensajesDeError("AlmacenRefId", "Debe Tener Asignado Un Almacen.");
                    tieneError = true;
                }
                if (caActivo.FechaCompra == null)
                {
                    MensajesDeError("FechaCompra", "Debe Tener Asignado Una Fecha de Compra.");
                    tieneError = true;
                }
                // A ValorReferencia of 0 or less fails, so a value of 0.5 also fails if the type
                // allows fractions.
                if (caActivo.ValorReferencia < 1)
                {
                    MensajesDeError("ValorReferencia", "La Cantidad Debe Ser Mayor a Cero.");
                    tieneError = true;
                }

                if (tieneError)
                    return listaErrores;
            }
            catch (Exception ex)
            {
                MensajesDeError("Exception", ex.Message);
            }
            return listaErrores;
        }

        /// <summary>
        /// Each inner call clears listaErrores again. The result therefore holds the errors of the
        /// first failing asset only, or is empty when every asset passes. An empty input list
        /// returns an empty list.
        /// </summary>
        public List<String[]> ValidadGuardadoActivoConSerie(List<CaActivo> listacaActivo, Boolean tieneNoSerie = false)
        {

            CodeBussinessResponse response = new CodeBussinessResponse();
            Boolean tieneError = false;
            listaErrores.Clear();

            try
            {
                foreach (var activo in listacaActivo)
                {
                    List<String[]> valorPropiedad = this.ValidadGuardadoActivo(activo);
                    if (valorPropiedad.Count > 0)
                    {
                        break;
                    }
                }
                response.IsDone = true;
            }
            catch (DbEntityValidationException ex)
            {
                StringBuilder mensajeError = new StringBuilder();
                mensajeError.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                        mensajeError.AppendLine(ve.ErrorMessage);
                }
                MensajesDeError("Exception", mensajeError.ToString());
            }
            catch (Exception ex)
            {
                MensajesDeError("Exception", ex.Message);
            }
            return listaErrores;

        }

        /// <summary>
        /// Appends one name and message pair to the shared list.
        /// </summary>
        private void MensajesDeError(String nombreControl, String mensajeerror)
        {
            String[] array = { nombreControl, mensajeerror };

            listaErrores.Add(array);
        }

        public CaActivoBc(EntityContext context) : base(context) { }
        public CaActivoBc() { }


        /// <summary>
        /// Pages through the assets in IdActivo order. The single include expression is wrapped in
        /// a one-element array, and that element is null when none is passed.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<CaActivo> bindDataSourceProgress, Expression<Func<CaActivo, bool>> predicate = null, int pageSize = 200, Expression<Func<CaActivo, object>> includeExpression = null, bool loadLazy = false)
        {
            ToSelectAll(order => order.IdActivo, bindDataSourceProgress, predicate, false, pageSize, loadLazy, new Expression<Func<CaActivo, object>>[] { includeExpression });
        }
    }
}
