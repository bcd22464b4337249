/*
 * Builds and saves one budget increase or reduction record, a PresupuestoAmpliaciones, from values
 * read from a CSV row. It returns the new id, which callers use to reload the record. All other
 * behaviour comes from the generic EF base.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System;
using System.Linq.Expressions;


namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class PresupuestoAmpliacionesBc : CodeBussinessLogicEf<PresupuestoGobierno.PresupuestoAmpliaciones, PresupuestoAmpliacionesDao>
    {
        public PresupuestoAmpliacionesBc(EntityContext context)
            : base(context)
        {

        }

        public PresupuestoAmpliacionesBc()
        { }

        /// <summary>
        /// Returns the saved IdAmpliacion, or 0 when ToSave does not report IsDone. The save goes
        /// through a new instance bound to contex, not through this instance's context.
        /// </summary>
        public long CreaAmpliacionReduccionLocal(long idCodigoPresupuestalFuente, int tipoMovimiento, string vFecha, string vPeriodo, decimal vMonto, EntityContext contex)
        {
            long resultado = 0;
            PresupuestoGobierno.PresupuestoAmpliacionesManagement objManagerAyR = new PresupuestoGobierno.PresupuestoAmpliacionesManagement();
            PresupuestoGobierno.PresupuestoAmpliaciones ampliacionReduccion = new PresupuestoGobierno.PresupuestoAmpliaciones();
            MetodosFunciones metodo = new MetodosFunciones();
            string mes = "";
            mes = metodo.ObtenMes(vFecha, false, 0, false);


            ampliacionReduccion.CodigoPresupuestalRefId = idCodigoPresupuestalFuente;
            ampliacionReduccion.NumeroOficio = (tipoMovimiento == 1) ? "AMPL" : "REDU";
            // Enum.Parse on the number's text, so 1 and 2 map to the enum members with those
            // values.
            ampliacionReduccion.Tipo = (PresupuestoGobierno.TypePresupuestoAoR)Enum.Parse(typeof(PresupuestoGobierno.TypePresupuestoAoR), tipoMovimiento.ToString());
            ampliacionReduccion.Ampliacion = vMonto;
            ampliacionReduccion.Estado = PresupuestoGobierno.TypeEstadoMovimientoPresupuestal.NA;
            // Builds a yyyy-MM-dd string from vFecha and the value ObtenMes returned. For vFecha
            // shaped "DD?????YY" it gives "20YY-<mes>-DD", so vFecha needs at least nine
            // characters.
            ampliacionReduccion.Fecha = DateTime.Parse("20" + vFecha.Substring(7, 2) + "-" + mes + "-" + vFecha.Substring(0, 2));
            ampliacionReduccion.Descripcion = string.Empty;


            CodeBussinessResponse respuesta = new PresupuestoAmpliacionesBc(contex).ToSave(ampliacionReduccion);
            if (respuesta.IsDone)
            {
                resultado = ampliacionReduccion.IdAmpliacion;
            }
            return resultado;
        }

    }

}
