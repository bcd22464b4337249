/*
 * Maps expense types to table cg_pre_tiposgasto with an identity key. A required key string of up
 * to 50 characters is kept unique by an index. The chapter and type-name columns are optional with
 * the same length.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    internal class TipoGastoEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.TipoGasto> {
        public TipoGastoEntityConfiguration() {
            this.ToTable("cg_pre_tiposgasto");
            this.HasKey(k => k.IdTipogasto);

            this.Property(p => p.IdTipogasto)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The IndexAnnotation creates a unique index on ClaveTipogasto, so a duplicate key is
            // rejected by the database when changes are saved.
            this.Property(p => p.ClaveTipogasto)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsUnique = true }));

            this.Property(p => p.Capitulo)
                .IsOptional()
                .HasMaxLength(50);

            this.Property(p => p.Tipogasto)
                .IsOptional()
                .HasMaxLength(50);

        }
    }

}
