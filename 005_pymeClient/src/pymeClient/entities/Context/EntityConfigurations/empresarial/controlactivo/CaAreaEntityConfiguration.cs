/*
 * Maps areas to table ca_areas with an identity key, a required name and an optional key, each
 * capped at 255 characters. Warehouses in ca_almacenes point here through AreaRefId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CaAreaEntityConfiguration : EntityTypeConfiguration<CaArea> {
        public CaAreaEntityConfiguration() {
            this.ToTable("ca_areas");
            this.HasKey(k => k.IdArea);

            this.Property(p => p.IdArea)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Nombre)
                .IsRequired()
                .HasMaxLength(255);

            // Clave is optional and has no unique index, so several areas may share a null or
            // identical key.
            this.Property(p => p.Clave)
                .IsOptional()
                .HasMaxLength(255);
        }
    }
}
