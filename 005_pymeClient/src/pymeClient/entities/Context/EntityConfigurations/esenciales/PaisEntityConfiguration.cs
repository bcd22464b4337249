/*
 * Maps Pais to table "Pais": the database fills IdPais on insert, Nombre is a nullable column of
 * at most 255 characters, and IsEliminado is stored as a nullable bit.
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
    class PaisEntityConfiguration : EntityTypeConfiguration<Pais>
    {
        public PaisEntityConfiguration()
        {
            ToTable("Pais");

            // primary key
            HasKey(k => k.IdPais);
            Property(p => p.IdPais).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
        }
    }
}
