/*
 * Maps ImpuestoSat for Entity Framework 6 and ties it to its TasasCuotas collection in a
 * one-to-many relationship. Besides the shared key, Clave, Version, Revision and catalog date
 * columns, it stores three required text columns and one optional one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ImpuestoSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ImpuestoSat>
    {
        public ImpuestoSatEntityConfiguration()
        {
            ToTable("cfdi33_impuestos");
            HasKey(k => k.IdImpuestoSat);

            Property(p => p.IdImpuestoSat).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            Property(p => p.Retencion).IsRequired().HasMaxLength(100);
            Property(p => p.Traslado).IsRequired().HasMaxLength(100);
            Property(p => p.LocalFederal).IsRequired().HasMaxLength(100);
            // EntidadAplicada alone among these is optional, so it may be null.
            Property(p => p.EntidadAplicada).IsOptional().HasMaxLength(100);

            Property(p => p.Version).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Revision).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            Property(p => p.FechaFinVigenciaCatalogo).IsOptional();

            // WithRequired makes the foreign key on each TasasCuotas entity non-nullable, so every
            // item must reference an ImpuestoSat before it can be saved; this side holds the
            // collection and the other side holds the back-reference.
            HasMany(r => r.TasasCuotas).WithRequired(r => r.ImpuestoSat);
        }
    }
}
