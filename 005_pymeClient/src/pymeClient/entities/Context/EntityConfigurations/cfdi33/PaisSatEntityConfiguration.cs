/*
 * Maps PaisSat to the cfdi33_paisessat table in the Entity Framework 6 model. It sets a
 * database-generated key, required Clave and Descripcion, four optional format and validation
 * columns, and indexed Version and Revision columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class PaisSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PaisSat>
    {
        public PaisSatEntityConfiguration()
        {
            ToTable("cfdi33_paisessat");
            // IdPaisSat is an identity column, so the database assigns it on insert and EF copies
            // it back into the entity after SaveChanges.
            HasKey(k => k.IdPaisSat);

            //Properties.
            Property(p => p.IdPaisSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            // These four columns are optional, so rows may store null in them, but a value longer
            // than 100 still fails validation.
            Property(p => p.FormatoCodigoPostal)
                .IsOptional()
                .HasMaxLength(100);

            Property(p => p.FormatoRegistroIdentidadTributaria)
                .IsOptional()
                .HasMaxLength(100);

            Property(p => p.ValidacionRegistroIdentidadTributaria)
                .IsOptional()
                .HasMaxLength(100);

            Property(p => p.Agrupaciones)
                .IsOptional()
                .HasMaxLength(100);

            // Each unnamed IndexAttribute creates its own non-unique index, so Version and
            // Revision are indexed separately, not as one composite index.
            Property(p => p.Version)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Revision)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.FechaInicioVigenciaCatalogo)
                .IsRequired();

            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();
        }
    }
}
