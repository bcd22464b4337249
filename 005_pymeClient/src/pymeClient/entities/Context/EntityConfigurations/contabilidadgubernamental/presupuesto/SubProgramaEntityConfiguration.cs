/*
 * Maps SubPrograma to cg_pre_subprogramas with required clave and nombre columns and a mandatory
 * link to one Programa. Proyecto in turn requires a SubPrograma.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class SubProgramaEntityConfiguration : EntityTypeConfiguration<SubPrograma>
    {
        public SubProgramaEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_subprogramas");

            // No generation option is set on IdSubprograma, so EF's conventions for its type
            // decide key generation.
            this.HasKey(k => k.IdSubprograma);
            // Properties
            this.Property(p => p.ClaveSubprograma)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreSubprograma)
                .IsRequired()
                .HasMaxLength(500);
            // ProgramaRefId is mandatory. Programa has no navigation collection back to its
            // subprogramas.
            this.HasRequired(r => r.Programa)
                .WithMany()
                .HasForeignKey(fk => fk.ProgramaRefId);
        }
    }
}
