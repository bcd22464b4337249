/*
 * Maps Proyecto to cg_pre_proyectos with required clave and nombre columns and a mandatory link to
 * one SubPrograma. This forms the chain Programa, SubPrograma, Proyecto that CodigoPresupuestal
 * builds on.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class ProyectoEntityConfiguration : EntityTypeConfiguration<Proyecto>
    {
        public ProyectoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_proyectos");

            // No generation option is set on IdProyecto, so EF's conventions for the key type
            // apply.
            this.HasKey(k => k.IdProyecto);
            // Properties
            this.Property(p => p.ClaveProyecto)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreProyecto)
                .IsRequired()
                .HasMaxLength(500);
            // SubProgramaRefId is the foreign key, and a Proyecto cannot be saved without it.
            // SubPrograma gets no collection of proyectos.
            this.HasRequired(r => r.SubPrograma)
                .WithMany()
                .HasForeignKey(fk => fk.SubProgramaRefId);
        }
    }
}
