/*
 * Maps Cliente to table "cliente" for Entity Framework 6, keyed by IdPersona instead of a
 * database-generated id. RFC is the only required column; the other mapped columns are nullable,
 * and several properties are left out of the model entirely.
 */
using pymeClient.BussinessObjects.CobrosProgramados;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Reflection;
using entities.orm.empresarial;
using entities.orm.essentials;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial
{
    [Obfuscation(Exclude = true)]
    class ClienteEntityConfiguration : EntityTypeConfiguration<Cliente>
    {
        public ClienteEntityConfiguration()
        {
            ToTable("cliente");
            
            // primary key
            HasKey(k => k.IdPersona);
            // The key lives in column "Persona" with a non-unique index of the same name; no
            // generated option is set here, so the key value comes from the IdPersona set on the
            // object.
            Property(p => p.IdPersona).HasColumnName("Persona")
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("Persona")));
           
            Property(p => p.RFC).IsRequired().HasMaxLength(255);
            // Ignored members, this one and those at the end of the constructor, get no column, so
            // their values are neither saved nor loaded.
            Ignore(i => i.Cuenta);
            // The column is optional, yet the index named CodigoCliente is unique, so two rows
            // cannot share the same code.
            Property(p => p.CodigoCliente).IsOptional().HasMaxLength(255).
                  HasColumnAnnotation("Index",
                  new IndexAnnotation(new IndexAttribute("CodigoCliente")
                  {
                      IsUnique = true
                  }));

            Property(p => p.IdTipoCliente).IsOptional();
            Property(p => p.IdPrecioEspecial).IsOptional();
            Property(p => p.IdNivelEstudio).IsOptional().HasColumnName("NivelEducativo");
            Property(p => p.Rvoe).IsOptional().HasMaxLength(255);

            Ignore(p => p.ListaCobros);
            Ignore(p => p.IdTutor);
            Ignore(p => p.NNivelEducativo);
            Ignore(p => p.IdTutor);
        }
    }
}
