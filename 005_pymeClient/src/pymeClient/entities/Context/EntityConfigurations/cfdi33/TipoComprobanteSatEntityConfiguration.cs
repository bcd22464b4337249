/*
 * Maps TipoComprobanteSat to the cfdi33_tiposcomprobantesat table for Entity Framework 6. It sets
 * an identity key, required strings with length limits, three decimal(18,6) columns, and
 * non-unique indexes on Clave, Version and Revision.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class TipoComprobanteSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TipoComprobanteSat>
    {
        public TipoComprobanteSatEntityConfiguration()
        {
            ToTable("cfdi33_tiposcomprobantesat");
            // Rows get IdTipoComprobanteSat from the database on insert.
            HasKey(k => k.IdTipoComprobanteSat);

            //Properties.
            Property(p => p.IdTipoComprobanteSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            // ValorMaximo, Ns and Nds all map to decimal(18,6), so each keeps 6 fractional digits
            // and at most 12 integer digits; the largest value that fits is 999999999999.999999.
            Property(p => p.ValorMaximo)
                .IsRequired()
                .HasPrecision(18, 6);

            Property(r => r.Ns)
                .IsRequired()
                .HasPrecision(18, 6);

            Property(r => r.Nds)
                .IsRequired()
                .HasPrecision(18, 6);

            Property(p => p.Version)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Revision)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            // The catalog start date must be present, while the end date column accepts null.
            Property(p => p.FechaInicioVigenciaCatalogo)
                .IsRequired();

            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();
        }
    }
}
