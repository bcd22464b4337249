/*
 * Maps Persona to table "Persona" with an identity key, nullable name and document columns, three
 * optional many-to-one references and a many-to-many link to Telefono. Each reference is a
 * nullable foreign key column on the Persona row, named after its navigation property.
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
    class PersonaEntityConfiguration : EntityTypeConfiguration<Persona>
    {
        public PersonaEntityConfiguration()
        {

            ToTable("Persona");

            // primary key
            HasKey(key => key.IdPersona);
            Property(p => p.IdPersona).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            Property(p => p.ApellidoPaterno).IsOptional().HasMaxLength(255);
            Property(p => p.ApellidoMaterno).IsOptional().HasMaxLength(255);
            Property(p => p.Sexo).IsOptional().HasColumnType("char");
            Property(p => p.FechaNacimiento).IsOptional();
            Property(p => p.CURP).IsOptional().HasMaxLength(50);
            Property(p => p.CorreoElectronico).IsOptional().HasMaxLength(255);
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");

            HasOptional<EstadoCivil>(o => o.EstadoCivil).WithMany().Map(map => { map.MapKey("EstadoCivil"); });
            HasOptional<Stream>(o => o.Foto).WithMany().Map(map => { map.MapKey("Foto"); });
            // Unlike Sucursal, which holds its Direccion one-to-one, WithMany() here lets several
            // Persona rows share one Direccion.
            HasOptional<Direccion>(m => m.Direccion).WithMany().Map(map => { map.MapKey("Direccion"); });
            // Neither table gets a foreign key column for this link: join table
            // "personatienetelefonos" stores one row per Persona and Telefono pair, so a Telefono
            // can belong to several Personas.
            HasMany<Telefono>(hm => hm.Telefonos).WithMany().Map(x =>
            {
                x.MapLeftKey("Persona");
                x.MapRightKey("Telefono");
                x.ToTable("personatienetelefonos");
            });

        }

    }
}
