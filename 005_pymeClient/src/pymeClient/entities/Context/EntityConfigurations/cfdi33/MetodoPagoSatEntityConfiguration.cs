/*
 * Maps MetodoPagoSat to its table for Entity Framework 6 with only the shared shape: an identity
 * key, a required indexed Clave and description, indexed Version and Revision columns, and a start
 * date that must be set beside an end date that may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class MetodoPagoSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MetodoPagoSat>
    {
        public MetodoPagoSatEntityConfiguration()
        {
            ToTable("cfdi33_metodospagosat");
            HasKey(k => k.IdMetodoPagoSat);

            Property(p => p.IdMetodoPagoSat).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Clave is indexed but not unique, so the database accepts repeated values.
            Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            // Version and Revision get two separate indexes, not a composite one.
            Property(p => p.Version).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Revision).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            Property(p => p.FechaFinVigenciaCatalogo).IsOptional();
        }
    }
}
