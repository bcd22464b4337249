/*
 * Internal record joining IdPartidapresupuestal, IdPartidasCentroTrabajo and IdCentroTrabajo,
 * keyed on IdPartidapresupuestal.
 */
namespace PresupuestoGobierno
{
    using System.ComponentModel.DataAnnotations;

    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PartidasPresupuestalesCentrosTrabajos
    {
        [Key]
        public long IdPartidapresupuestal { get; set; }
        public long IdPartidasCentroTrabajo { get; set; }
        public long IdCentroTrabajo { get; set; }
     }
}
