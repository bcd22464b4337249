/*
 * Maps NominaPercepcionesSeparacionIndemnizacion to
 * nom12_NominaPercepcionesSeparacionesIndemnizaciones, which NominaReceptor reaches through an
 * optional foreign key. Every amount here uses decimal(18,2), and of the configured properties
 * only UltimoSueldoMensOrd may be null.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaPercepcionesSeparacionIndemnizacionEntityConfiguration : EntityTypeConfiguration<NominaPercepcionesSeparacionIndemnizacion>
    {
        public NominaPercepcionesSeparacionIndemnizacionEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaPercepcionesSeparacionesIndemnizaciones");

            this.HasKey(p => p.IdNominaPercepcionesSeparacionIndemnizacion);
            this.Property(p => p.IdNominaPercepcionesSeparacionIndemnizacion)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(p => p.TotalPagado)
                .IsRequired()
                .HasPrecision(18, 2);

            // The property name contains ñ, but the column is NumAniosServicio, the same renaming
            // used for Año in the NominaOtroPagoCompensacionSaldosAFavor mapping.
            this.Property(p => p.NumAñosServicio)
                .IsRequired()
                .HasColumnName("NumAniosServicio");

            // This is the one optional amount in the table, so a missing value is stored as NULL
            // rather than zero.
            this.Property(p => p.UltimoSueldoMensOrd)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.IngresoAcumulable)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.IngresoNoAcumulable)
                .IsRequired()
                .HasPrecision(18, 2);
        }
    }
}
