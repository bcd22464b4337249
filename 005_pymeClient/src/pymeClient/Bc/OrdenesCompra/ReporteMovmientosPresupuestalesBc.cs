using static brateVex.utils.CustomizeTool;
using pymeClient.entities.dao.OrdenesCompra;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.Bc.OrdenesCompra
{
    /// <summary>
    /// Reporte Movimiento Presupuestal
    /// </summary>
    public class ReporteMovmientosPresupuestalesBc
        : CodeBussinessLogic<ReporteMovimientoPresupuestalManagment, ReporteMovimientoPresupuestal>
    {
        /// <summary>
        /// To the select all movimientos por ejercer presupuesto comprometido.
        /// </summary>
        /// <param name="typeEstatus">The type estatus.</param>
        /// <param name="periodoInicial">The periodo inicial.</param>
        /// <param name="periodoFinal">The periodo final.</param>
        /// <param name="bindDataSourceProgress">The bind data source progress.</param>
        /// <param name="pageSize">Size of the page.</param>
        public void ToSelectAllMovimientosPorEjercerPresupuestoComprometido(TypeEstatusMovimientoPresupuestal typeEstatus, System.DateTime periodoInicial, System.DateTime periodoFinal, BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200)
        {
            // The period and page size go to the manager unchanged; results arrive through
            // bindDataSourceProgress in pages of pageSize rows, 200 by default.
            Managment.ToSelectAllMovimientosPorEjercerPresupuestoComprometido(ConnectionString, periodoInicial, periodoFinal, typeEstatus, bindDataSourceProgress,pageSize);
        }

        /// <summary>
        /// To the select all movimientos por ejercer presupuesto ejercido.
        /// </summary>
        /// <param name="typeEstatus">The type estatus.</param>
        /// <param name="periodoInicial">The periodo inicial.</param>
        /// <param name="periodoFinal">The periodo final.</param>
        /// <param name="bindDataSourceProgress">The bind data source progress.</param>
        /// <param name="pageSize">Size of the page.</param>
        public void ToSelectAllMovimientosPorEjercerPresupuestoEjercido(TypeEstatusMovimientoPresupuestal typeEstatus, System.DateTime periodoInicial, System.DateTime periodoFinal, BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200)
        {
            // Same contract as the committed-budget query, over exercised movements. Note the
            // manager takes the period before the status, the reverse of this method's parameter
            // order.
            Managment.ToSelectAllMovimientosPorEjercerPresupuestoEjercido(ConnectionString, periodoInicial, periodoFinal, typeEstatus, bindDataSourceProgress, pageSize);
        }

        /// <summary>
        /// To the select all movimientos por ejercer presupuesto pagado.
        /// </summary>
        /// <param name="typeEstatus">The type estatus.</param>
        /// <param name="periodoInicial">The periodo inicial.</param>
        /// <param name="periodoFinal">The periodo final.</param>
        /// <param name="bindDataSourceProgress">The bind data source progress.</param>
        /// <param name="pageSize">Size of the page.</param>
        public void ToSelectAllMovimientosPorEjercerPresupuestoPagado(TypeEstatusMovimientoPresupuestal typeEstatus, System.DateTime periodoInicial, System.DateTime periodoFinal, BindEnumerable<ReporteMovimientoPresupuestal> bindDataSourceProgress, long pageSize = 200)
        {
            // Same contract for paid movements; periodoInicial and periodoFinal are not checked
            // against each other here.
            Managment.ToSelectAllMovimientosPorEjercerPresupuestoPagado(ConnectionString, periodoInicial, periodoFinal, typeEstatus, bindDataSourceProgress, pageSize);
        }

        // El reporte sólo se consulta: su Managment conserva las altas, cambios y bajas de Behaviour,
        // que no escriben nada.
        public override CodeBussinessResponse ToSave(ReporteMovimientoPresupuestal entity, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            return new CodeBussinessResponse { IsDone = Managment.ToSave(ConnectionString, entity) > 0 };
        }

        public override CodeBussinessResponse ToUpdate(ReporteMovimientoPresupuestal entity, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            return new CodeBussinessResponse { IsDone = Managment.ToUpdate(ConnectionString, entity) };
        }

        public override CodeBussinessResponse ToDelete(ReporteMovimientoPresupuestal entity, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            return new CodeBussinessResponse { IsDone = Managment.ToDelete(ConnectionString, entity) };
        }

        public override CodeBussinessResponse ToDelete(long idEntity)
        {
            return new CodeBussinessResponse { IsDone = false };
        }
    }
}
