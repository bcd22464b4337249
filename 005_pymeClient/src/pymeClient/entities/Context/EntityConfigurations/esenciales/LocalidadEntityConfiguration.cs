/*
 * Maps Localidad to table "Localidad" with an identity key, an optional name of up to 255
 * characters, a nullable bit column and an optional link to Ciudad.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using entities.orm.essentials;
using entities.orm.empresarial;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales
{
    [Obfuscation(Exclude = true)]
    class LocalidadEntityConfiguration : EntityTypeConfiguration<Localidad>
    {
        public LocalidadEntityConfiguration()
        {
            ToTable("Localidad");

            // primary key
            HasKey(k => k.IdLocalidad);
            Property(p => p.IdLocalidad).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");

            // WithMany() with no argument lets many Localidad rows point at one Ciudad through
            // nullable column "Ciudad", without Ciudad needing a collection property.
            HasOptional<Ciudad>(o => o.Ciudad).WithMany().Map(map => { map.MapKey("Ciudad"); });
        }
    }
}
