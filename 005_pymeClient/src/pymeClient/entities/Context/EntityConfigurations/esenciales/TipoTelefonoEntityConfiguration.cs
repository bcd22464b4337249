/*
 * Maps TipoTelefono to table "TipoTelefono" with a database-generated key, a nullable name of up
 * to 255 characters and a nullable bit column. Its rows are referenced from the "Tipo" column of
 * the Telefono table, which is configured alongside Telefono.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity;
using entities.orm.essentials;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.esenciales
{
    [Obfuscation(Exclude = true)]
    class TipoTelefonoEntityConfiguration : EntityTypeConfiguration<TipoTelefono>
    {
        public TipoTelefonoEntityConfiguration()
        {
            ToTable("TipoTelefono");

            // primary key
            HasKey(k => k.IdTipoTelefono);
            Property(p => p.IdTipoTelefono).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
        }
    }
}
