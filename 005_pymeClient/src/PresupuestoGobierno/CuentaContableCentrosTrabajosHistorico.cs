using System.Reflection;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.Interceptores;
using pymeClient.entities.orm.OrdenesCompra;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Movement history for a budget code. Each entry records a debit and credit, a document type,
    /// a month and year, a policy number, and the user who registered it.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class CuentaContableCentrosTrabajosHistorico: IInterceptores
    {
        /// <summary>
        /// Id cuenta contable
        /// </summary>
        public long IdCuentacontableCentroTrabajohistorico { get; set; }
        /// <summary>
        /// Ref Id cuenta contable
        /// </summary>
        public long CuentaContableRefId { get; set; }
        /// <summary>
        /// Cuenta Contable
        /// </summary>
        public virtual CuentaContable CuentaContable { get; set; }
        /// <summary>
        /// Cargo
        /// </summary>
        public decimal Cargo { get; set; }
        /// <summary>
        /// Abono
        /// </summary>
        public decimal Abono { get; set; }
        /// <summary>
        /// Tipo de documento
        /// </summary>
        public TypeTipoDocumento TipoDocumento { get; set; }
        /// <summary>
        /// Mes
        /// </summary>
        public TypeMes Mes { get; set; }
        /// <summary>
        /// Año
        /// </summary>
        public int PeriodoAnio { get; set; }
        /// <summary>
        /// Poliza
        /// </summary>
        public long Poliza { get; set; }
        /// <summary>
        /// Ref Id del usuario que registro
        /// </summary>
        public long UsuarioRegistroRefId { get; set; }
        /// <summary>
        /// Usuario que registro
        /// </summary>
        public virtual entities.orm.essentials.Usuario UsuarioRegistro { get; set; }
        /// <summary>
        /// Ref Id orden de compra comprobante ó pedido comprobante
        /// </summary>
        public long? OrdenCompraComprobanteRefId { get; set; }
        /// <summary>
        /// Pedido comprobante ó Orden de compra comprobante
        /// </summary>
        public pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenCompraComprobante OrdenCompraComprobante { get; set; }
        /// <summary>
        /// Ref Id codigo presupuestal
        /// </summary>
        public long CodigoPresupuestalRefId { get; set; }
        /// <summary>
        /// Codigo presupuestal
        /// </summary>
        public virtual CodigoPresupuestal CodigoPresupuestal { get; set; }

        /// <summary>
        /// Ref Id presupuesto transferencia
        /// </summary>
        public long? PresupuestoTransferenciaRefId { get; set; }
        /// <summary>
        /// prespuesto transferencia
        /// </summary>
        public PresupuestoTransferencias PresupuestoTransferencias { get; set; }

        /// <summary>
        /// Ref Id presupuesto recalerarizacion
        /// </summary>
        public long? PresupuestoRecalendarizacionRefId { get; set; }
        /// <summary>
        /// Prespuesto recalendarizacion
        /// </summary>
        public PresupuestoRecalendarizaciones PresupuestoRecalendarizaciones { get; set; }
        /// <summary>
        /// Ref Id presupuesto ampliacion
        /// </summary>
        public long? PresupuestoAmpliacionRefId { get; set; }
        /// <summary>
        /// Presupuesto ampliacion
        /// </summary>
        public PresupuestoAmpliaciones PresupuestoAmpliaciones { get; set; }
        /// <summary>
        /// Fecha de registro
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        /// <summary>
        /// Fecha de modificación
        /// </summary>
        public System.DateTime FechaModifico { get; set; }
        /// <summary>
        /// Eliminado
        /// </summary>
        public bool IsEliminado { get; set; }
    }
}
