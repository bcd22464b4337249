/*
 * Maps Perfil to the Perfil table and links profiles to menus many-to-many through the
 * perfiltienemenus join table.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class PerfilEntityConfiguration : EntityTypeConfiguration<Perfil> {
        public PerfilEntityConfiguration() {
            this.ToTable("Perfil");
            this.HasKey(k => k.IdPerfil);
            this.Property(k => k.IdPerfil).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            this.Property(p => p.Descripcion).IsOptional().IsMaxLength();
            this.Property(p => p.Eliminado).IsOptional().HasColumnType("bit");
            // The join table holds only the two keys, Perfil and Menu; Entity Framework inserts
            // and deletes its rows as the Menus collection changes, and menus have no collection
            // back to their profiles.
            this.HasMany(p=> p.Menus).WithMany().Map(m => {
                m.ToTable("perfiltienemenus");
                m.MapLeftKey("Perfil");
                m.MapRightKey("Menu");
            });
        }
    }
}
