/*
 * Maps the UsoCfdiSat entity to the cfdi33_usoscfdi table for Entity Framework. The database
 * generates the key, and Clave, Version and Revision get non-unique indexes. Text columns are
 * capped in length. Two date pairs hold the catalog's validity and the row's own, each with a
 * required start and a nullable end.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class UsoCfdiSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UsoCfdiSat>
    {
        public UsoCfdiSatEntityConfiguration()
        {
            ToTable("cfdi33_usoscfdi");
            // Identity: the database fills IdUsoCfdiSat on insert.
            HasKey(k => k.IdUsoCfdiSat);

            //Properties.
            Property(p => p.IdUsoCfdiSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // A plain IndexAttribute is not unique, so the database does not reject a repeated
            // Clave.
            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            Property(p => p.Version)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Revision)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.FechaInicioVigenciaCatalogo)
                .IsRequired();

            // Nullable column: a row may have no end date.
            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();

            // "Sí"/"No" columns of the SAT catalog: whether the use applies to individuals and to
            // companies.
            Property(p => p.AplicaPersonaFisica)
                .HasMaxLength(10);

            Property(p => p.AplicaPersonaMoral)
                .HasMaxLength(10);

            Property(p => p.FechaInicioVigencia)
                .IsRequired();

            Property(p => p.FechaFinVigencia)
                .IsOptional();
        }
    }
}
