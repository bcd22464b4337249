/*
 * Maps NominaIncapacidad to nom12_NominaIncapacidades; only the day count and type are required,
 * while the amount and both codes may be NULL.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations
{
    /// <summary>
    /// Payroll absence records, keyed by an id the database generates.
    /// </summary>
    [Obfuscation(Exclude = true)]

    class NominaIncapacidadEntityConfiguration : EntityTypeConfiguration<NominaIncapacidad>
    {
        public NominaIncapacidadEntityConfiguration()
        {
            // Table and PK:
            ToTable("nom12_NominaIncapacidades");
            HasKey(p => p.IdNominaIncapacidad);
            // Identity key, so several new records can be added and saved together without
            // assigning ids.
            Property(p => p.IdNominaIncapacidad).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Properties
            Property(p => p.DiasIncapacidad).IsRequired();
            Property(p => p.TipoIncapacidad).IsRequired();
            // decimal(18,2) with NULL allowed; for example 150.5 is stored as 150.50.
            Property(p => p.ImporteMonetario).IsOptional().HasPrecision(18,2);
            // Both codes share the 15-character limit of Clave in the deduction tables, so a code
            // taken from there fits.
            Property(p => p.ClavePercepcion).HasMaxLength(15).IsOptional();
            Property(p => p.ClaveDeduccion).HasMaxLength(15).IsOptional();
        }
    }
}
