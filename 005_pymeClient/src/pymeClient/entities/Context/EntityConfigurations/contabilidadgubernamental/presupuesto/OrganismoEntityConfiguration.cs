/*
 * Maps Organismo to cg_pre_organismos with a database-generated key and required clave and nombre
 * columns. Each Organismo has a mandatory link to one Dependencia, and CentroTrabajo in turn
 * points to Organismo.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class OrganismoEntityConfiguration : EntityTypeConfiguration<Organismo>
    {
        public OrganismoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_organismos");

            this.HasKey(k => k.IdOrganismo);
            // Properties
            this.Property(p => p.IdOrganismo)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveOrganismo)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreOrganismo)
                .IsRequired()
                .HasMaxLength(500);
            // DependenciaRefId is the foreign key, and an Organismo cannot be saved without it.
            // Dependencia gets no collection of organismos.
            this.HasRequired(r => r.Dependencia)
                .WithMany()
                .HasForeignKey(fk => fk.DependenciaRefId);
        }
    }
}
