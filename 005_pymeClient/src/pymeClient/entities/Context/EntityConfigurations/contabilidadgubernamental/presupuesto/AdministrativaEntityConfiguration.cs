/*
 * Maps administrative classifications to table cg_pre_administrativas with an identity key and a
 * required key string of up to 50 characters. A unique index guards the key string, and the name
 * is optional with the same length.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    internal class AdministrativaEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.Administrativas> {
        public AdministrativaEntityConfiguration() {
            this.ToTable("cg_pre_administrativas");
            this.HasKey(k => k.IdAdministrativa);

            this.Property(p => p.IdAdministrativa)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The unique index annotation makes migrations create a unique index on
            // ClaveAdministrativa. Saving a second row with an existing key then fails at the
            // database.
            this.Property(p => p.ClaveAdministrativa)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsUnique = true }));

            this.Property(p => p.NombreAdministrativa)
                .IsOptional()
                .HasMaxLength(50);
                
        }
    }

}
