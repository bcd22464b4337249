/*
 * Maps Estado to the Estado table and optionally links each state to a Pais through a nullable
 * Pais foreign-key column.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class EstadoEntityConfiguration : EntityTypeConfiguration<Estado> {
        public EstadoEntityConfiguration() {
            this.ToTable("Estado");
            this.HasKey(k => k.IdEstado);
            this.Property(p => p.IdEstado).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            // WithMany() without a collection keeps the association one-sided: Pais gets no
            // navigation back to its states.
            this.HasOptional(o => o.Pais).WithMany().Map(map => map.MapKey("Pais"));
        }
    }
}
