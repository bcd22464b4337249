/*
 * Maps Direccion to the Direccion table: four optional street fields of up to 255 characters, a
 * bit flag, and optional links to Pais, Estado, Ciudad and Localidad.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class DireccionEntityConfiguration : EntityTypeConfiguration<Direccion> {
        public DireccionEntityConfiguration() {
            this.ToTable("Direccion");
            this.HasKey(k => k.IdDireccion);
            this.Property(p => p.IdDireccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Calle).IsOptional().HasMaxLength(255);
            this.Property(p => p.Colonia).IsOptional().HasMaxLength(255);
            this.Property(p => p.NumeroExterior).IsOptional().HasMaxLength(255);
            this.Property(p => p.NumeroInterior).IsOptional().HasMaxLength(255);
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            // Each link below is stored as its own nullable foreign-key column named after the
            // navigation, with no key property on Direccion; the columns are independent, so the
            // mapping does not make the database check that the chosen Ciudad belongs to the
            // chosen Estado.
            this.HasOptional(o => o.Pais).WithMany().Map(map => map.MapKey("Pais"));
            this.HasOptional(o => o.Estado).WithMany().Map(map => map.MapKey("Estado"));
            this.HasOptional(o => o.Ciudad).WithMany().Map(map => map.MapKey("Ciudad"));
            this.HasOptional(o => o.Localidad).WithMany().Map(map => map.MapKey("Localidad"));
        }
    }
}
