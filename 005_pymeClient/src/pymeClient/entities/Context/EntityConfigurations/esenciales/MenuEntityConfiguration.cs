/*
 * Maps Menus to the Menu table, including an optional self-reference that lets menus form a
 * hierarchy through the SuperMenu column, plus a bigint Posicion.
 */
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales {
    [Obfuscation(Exclude = true)]
    internal class MenuEntityConfiguration : EntityTypeConfiguration<Menus> {
        public MenuEntityConfiguration() {
            this.ToTable("Menu");
            this.HasKey(k => k.IdMenu);
            this.Property(p => p.IdMenu).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            // IsMaxLength leaves Descripcion without a length limit, unlike the 255-character text
            // columns around it.
            this.Property(p => p.Descripcion).IsOptional().IsMaxLength();
            this.Property(p => p.Url).IsOptional().HasMaxLength(255);
            this.Property(p => p.Forma).IsOptional().HasMaxLength(255);
            this.Property(p => p.Activo).IsOptional().HasColumnType("bit");
            this.Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            // A menu points only to its parent; parents hold no collection of children, so finding
            // a menu's children means querying by SuperMenu.
            this.HasOptional(o => o.SuperMenu).WithMany().Map(m => m.MapKey("SuperMenu"));
            this.Property(p => p.Posicion).IsOptional().HasColumnType("bigint");
        }
    }
}
