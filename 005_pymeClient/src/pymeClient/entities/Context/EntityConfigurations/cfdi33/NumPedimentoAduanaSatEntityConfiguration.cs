/*
 * Maps NumPedimentoAduanaSat to the cfdi33_numpedimentosaduanaSat table in the Entity Framework 6
 * model. The constructor sets an identity key, NOT NULL and length rules, two pairs of validity
 * dates, and separate non-unique indexes on Clave, Version and Revision.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class NumPedimentoAduanaSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<NumPedimentoAduanaSat>
    {
        public NumPedimentoAduanaSatEntityConfiguration()
        {
            ToTable("cfdi33_numpedimentosaduanaSat");
            // IdNumPedimentoAduanaSat is filled in by the database on insert, so new entities
            // should not set it.
            HasKey(k => k.IdNumPedimentoAduanaSat);

            //Properties.
            Property(p => p.IdNumPedimentoAduanaSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Because of IsRequired, EF validation rejects a null Clave before SaveChanges sends
            // the insert. HasMaxLength(100) rejects a longer value the same way.
            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            Property(p => p.Patente)
                .IsRequired();

            Property(p => p.Ejercicio)
                .IsRequired();

            Property(p => p.Cantidad)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.Version)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Revision)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            // The entity keeps two date ranges: the catalog pair here and
            // FechaInicioVigencia/FechaFinVigencia below. In each pair the start is NOT NULL and
            // the end may be null.
            Property(p => p.FechaInicioVigenciaCatalogo)
                .IsRequired();

            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();

            Property(p => p.FechaInicioVigencia)
                .IsRequired();

            Property(p => p.FechaFinVigencia)
                .IsOptional();
        }
    }
}
