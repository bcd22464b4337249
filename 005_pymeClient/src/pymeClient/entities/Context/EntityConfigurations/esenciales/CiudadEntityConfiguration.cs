/*
 * Maps Ciudad to the Ciudad table with an identity key, an optional name of up to 255 characters
 * and a nullable bit flag.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class CiudadEntityConfiguration : EntityTypeConfiguration<Ciudad> {
        public CiudadEntityConfiguration() {
            this.ToTable("Ciudad");
            this.HasKey(k => k.IdCiudad);
            this.Property(p => p.IdCiudad).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            // Independent association: the Ciudad table gets a nullable Estado foreign-key column,
            // with no key property on Ciudad and no collection on Estado.
            this.HasOptional(o => o.Estado).WithMany().Map(map => map.MapKey("Estado"));
        }
    }
}
