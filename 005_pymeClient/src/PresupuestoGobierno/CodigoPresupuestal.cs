using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// A budget code that combines work centre, function, project, budget item, funding source and
    /// expense type, with one amount for each month.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class CodigoPresupuestal: IInterceptores
    {
        /// <summary>
        /// Id codigo presupuestal
        /// </summary>
        public long IdCodigopresupuestal { get; set; }
        /// <summary>
        /// ref id centro trabajo
        /// </summary>
        public long CentroTrabajoRefId { get; set; }
        /// <summary>
        /// centro trabajo
        /// </summary>
        public virtual CentroTrabajo CentroTrabajo { get; set; }
        /// <summary>
        /// ref id funcion
        /// </summary>
        public long FuncionRefId { get; set; }
        /// <summary>
        /// funcion
        /// </summary>
        public virtual Funcion Funcion { get; set; }
        /// <summary>
        /// ref id proyecto
        /// </summary>
        public long ProyectoRefId { get; set; }
        /// <summary>
        /// proyecto
        /// </summary>
        public virtual Proyecto Proyecto { get; set; }
        /// <summary>
        /// ref id partida presupuestal
        /// </summary>
        public long PartidapresupuestalRefId { get; set; }
        /// <summary>
        /// partida presupuestal
        /// </summary>
        public virtual PartidaPresupuestal PartidaPresupuestal { get; set; }
        /// <summary>
        /// ref id fuente de financiamiento
        /// </summary>
        public long FuenteFinanciamientoRefId { get; set; }
        /// <summary>
        /// fuente de financiamiento
        /// </summary>
        public virtual FuenteFinanciamiento FuenteFinanciamiento { get; set; }
        /// <summary>
        /// tipo de gasto
        /// </summary>
        public TypeTipoGasto Tipogasto { get; set; }
        /// <summary>
        /// Saldo
        /// </summary>
        public decimal Saldo { get; set; }
        /// <summary>
        /// Enero
        /// </summary>
        public decimal Ene { get; set; }
        /// <summary>
        /// Febrero
        /// </summary>
        public decimal Feb { get; set; }
        /// <summary>
        /// Marzo
        /// </summary>
        public decimal Mar { get; set; }
        /// <summary>
        /// Abril
        /// </summary>
        public decimal Abr { get; set; }
        /// <summary>
        /// Mayo
        /// </summary>
        public decimal May { get; set; }
        /// <summary>
        /// Junio
        /// </summary>
        public decimal Jun { get; set; }
        /// <summary>
        /// Julio
        /// </summary>
        public decimal Jul { get; set; }
        /// <summary>
        /// Agosto
        /// </summary>
        public decimal Ago { get; set; }
        /// <summary>
        /// Septiembre
        /// </summary>
        public decimal Sep { get; set; }
        /// <summary>
        /// Octubre
        /// </summary>
        public decimal Oct { get; set; }
        /// <summary>
        /// Noviembre
        /// </summary>
        public decimal Nov { get; set; }
        /// <summary>
        /// Diciembre
        /// </summary>
        public decimal Dic { get; set; }
        /// <summary>
        /// Ref id presupuesto fiscal
        /// </summary>
        public long PresupuestoFiscalRefId { get; set; }
        /// <summary>
        /// Cubre prespuesto fiscal
        /// </summary>
        public virtual PresupuestoFiscal PresupuestoFiscal { get; set; }

        /// <summary>
        /// Builds the finance code by concatenating keys in a fixed order: sector, item,
        /// administrative unit, dependency, organism, centre, function, program, modality, project,
        /// beneficiary, source, expense type. Changing this order changes every code produced.
        /// </summary>
        public string CodigoPresupuestalFinanzas
        {
            get
            {
                var codigo = "";
                // Every navigation in this chain must be loaded and non-null, or reading the
                // property throws. The same holds for the Partida, Funcion, Proyecto and Fuente
                // chains.
                codigo += CentroTrabajo.Organismo.Dependencia.Sector.ClaveSector;
                codigo += PartidaPresupuestal.ClavePartidapresupuestal;
                codigo += CentroTrabajo.Organismo.Dependencia.Administrativa.ClaveAdministrativa;
                codigo += CentroTrabajo.Organismo.Dependencia.ClaveDependencia;
                codigo += CentroTrabajo.Organismo.ClaveOrganismo;
                // The keys are joined with no separator. The segments can only be told apart if
                // each key keeps a fixed width.
                codigo += CentroTrabajo.ClaveCentroTrabajo;
                codigo += Funcion.ClaveFuncion;
                codigo += Proyecto.SubPrograma.Programa.ClavePrograma;
                codigo += Proyecto.SubPrograma.GetModalidad;
                codigo += Proyecto.ClaveProyecto;
                codigo += Proyecto.SubPrograma.GetBeneficiario;
                codigo += FuenteFinanciamiento.ClaveFuenteFinanciamiento;
                // The expense type is appended as its integer value, not its name. A value of 1,
                // for example, adds "1".
                codigo += (int)Tipogasto;

                return codigo;
            }
        }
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

    /// <summary>
    /// Representa el código a prespuestal seleccionado mediante el check de la vista Transferencias.
    /// </summary>
    public class CodigoPresupuestalSeleccionado
    {
        /// <summary>
        /// Carries a selected code and the amount to move, in the transfer view. Nothing here
        /// checks the amount against the code's balance.
        /// </summary>
        public CodigoPresupuestal CodigoPresupuestal { get; set; }
        public bool IsSeleccionado { get; set; }
        public decimal MontoTransferir { get; set; }
    }
}
