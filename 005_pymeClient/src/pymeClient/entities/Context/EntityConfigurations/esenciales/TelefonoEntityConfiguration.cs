/*
 * Maps Telefono to table "Telefono" with an identity key, an optional number of up to 255
 * characters, a nullable bit column and an optional TipoTelefono reference. Links to Persona live
 * in the join table configured on the Persona side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using entities.orm.essentials;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales
{
    [Obfuscation(Exclude = true)]
    class TelefonoEntityConfiguration : EntityTypeConfiguration<Telefono>
    {
        public TelefonoEntityConfiguration()
        {
            ToTable("Telefono");

            // primary key
            HasKey(k => k.IdTelefono);
            Property(p => p.IdTelefono).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Numero).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");

            // Many Telefono rows may share one TipoTelefono through the nullable column "Tipo".
            HasOptional<TipoTelefono>(p => p.Tipo).WithMany().Map(map => { map.MapKey("Tipo"); });
        }
    }
}
