/*
 * Maps FuenteFinanciamiento to cg_pre_fuentesfinanciamiento. It pairs required clave, nombre,
 * OrigenRecurso and Vigente values with optional justification, year and amount columns. No
 * relationships are configured here.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class FuenteFinanciamientoEntityConfiguration : EntityTypeConfiguration<FuenteFinanciamiento>
    {
        public FuenteFinanciamientoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_fuentesfinanciamiento");

            // No generation option is set on the key, so EF's defaults for its type decide whether
            // the database assigns it.
            this.HasKey(k => k.IdFuentesFinanciamiento);
            this.Property(p => p.ClaveFuenteFinanciamiento)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreFuenteFinanciamiento)
                .IsRequired()
                .HasMaxLength(500);
            this.Property(p => p.OrigenRecurso)
                .IsRequired();
            // IsOptional allows null. A Justificacion of up to 255 characters is accepted, and a
            // longer one fails validation on save.
            this.Property(p => p.Justificacion)
                .IsOptional()
                .HasMaxLength(255);
            this.Property(p => p.Anio)
                .IsOptional();
            // Both amounts are nullable decimal(19,6), so null and 0 are stored as distinct
            // values. The upper limit is 9,999,999,999,999.999999.
            this.Property(p => p.ImporteEgresos)
                .IsOptional()
                .HasPrecision(19, 6);
            this.Property(p => p.ImporteIngresos)
                .IsOptional()
                .HasPrecision(19, 6);
            // Vigente must have a value, unlike the optional Anio and amounts above.
            this.Property(p => p.Vigente)
                .IsRequired();
        }
    }
}
