/*
 * Maps PatenteAduanalSat to the cfdi33_patentesaduanalsat table for Entity Framework 6, keyed on
 * IdPetenteAduanalSat as an identity column. The constructor marks Clave, Descripcion, Version,
 * Revision and both start dates NOT NULL, and lets the two end dates be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class PatenteAduanalSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PatenteAduanalSat>
    {
        public PatenteAduanalSatEntityConfiguration()
        {
            ToTable("cfdi33_patentesaduanalsat");
            HasKey(k => k.IdPetenteAduanalSat);

            //Properties.
            Property(d => d.IdPetenteAduanalSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Clave, Version and Revision each get a separate non-unique index, so a lookup by any
            // one of them can use an index, but duplicates are not rejected.
            Property(d => d.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(d => d.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            // FechaInicioVigencia and FechaFinVigencia form a second date pair, separate from the
            // catalog dates below.
            Property(p => p.FechaInicioVigencia)
                .IsRequired();

            Property(p => p.FechaFinVigencia)
                .IsOptional();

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
