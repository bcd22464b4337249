/*
 * Maps TasaCuotaSat to the cfdi33_tasascuotassat table in Entity Framework 6 and links each row to
 * an ImpuestoSat. The constructor configures the identity key, NOT NULL and length rules, decimal
 * precision for ValorMaximo, and non-unique indexes on Clave, Version and Revision. The
 * relationship at the end makes ImpuestoSatRefId a required foreign key to ImpuestoSat, so that
 * column cannot hold null. WithMany() is called with no argument, so ImpuestoSat gets no
 * collection pointing back to these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class TasaCuotaSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TasaCuotaSat>
    {
        public TasaCuotaSatEntityConfiguration()
        {
            ToTable("cfdi33_tasascuotassat");
            // IdTasaCuotaSat is generated by the database on insert, so new rows should leave it
            // unset.
            HasKey(k => k.IdTasaCuotaSat);

            //Properties.
            Property(p => p.IdTasaCuotaSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            Property(p => p.Rango)
                .IsRequired()
                .HasMaxLength(100);

            // HasPrecision(18, 6) maps ValorMaximo to decimal(18,6): 18 digits in total with 6
            // after the point. So 0.16 is stored as 0.160000, and the integer part is limited to
            // 12 digits.
            Property(p => p.ValorMaximo)
                .IsRequired()
                .HasPrecision(18, 6);

            Property(p => p.ValorMinimo)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.Impuesto)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.Factor)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.Traslado)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.Retencion)
                .IsRequired()
                .HasMaxLength(100);

            Property(p => p.FechaInicioVigencia)
                .IsRequired();

            Property(p => p.FechaFinVigencia)
                .IsOptional();

            // Version and Revision get independent single-column indexes because each
            // IndexAttribute is unnamed.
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

            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();

            //Relationships.
            HasRequired(r => r.ImpuestoSat)
                .WithMany()
                .HasForeignKey(fk => fk.ImpuestoSatRefId);
        }
    }
}
