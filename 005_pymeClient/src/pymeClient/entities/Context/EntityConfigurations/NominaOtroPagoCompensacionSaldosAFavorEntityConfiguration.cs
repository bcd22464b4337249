/*
 * Maps NominaOtroPagoCompensacionSaldosAFavor to the table
 * nom12_NominaOtroPagosCompensacionesSaldosAFavor with the Entity Framework fluent API.
 * NominaOtroPagoEntityConfiguration links other-payment rows to these rows through an optional
 * foreign key.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaOtroPagoCompensacionSaldosAFavorEntityConfiguration : EntityTypeConfiguration<NominaOtroPagoCompensacionSaldosAFavor>
    {
        public NominaOtroPagoCompensacionSaldosAFavorEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaOtroPagosCompensacionesSaldosAFavor");

            // The key is an identity column, so the database assigns it on insert and Entity
            // Framework reads it back after saving. A key value set before the insert is not
            // written.
            this.HasKey(p => p.IdNominaOtroPagoCompensacionSaldosAFavor);
            this.Property(p => p.IdNominaOtroPagoCompensacionSaldosAFavor)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // decimal(18,2) allows up to 16 integer digits and exactly 2 fractional digits, the
            // same as RemanenteSalFav below.
            this.Property(p => p.SaldoAFavor)
                .IsRequired()
                .HasPrecision(18, 2);

            // The property name contains ñ, but the column is named Anio, so raw SQL and
            // migrations must use Anio.
            this.Property(p => p.Año)
                .IsRequired()
                .HasColumnName("Anio");

            this.Property(p => p.RemanenteSalFav)
                .IsRequired()
                .HasPrecision(18, 2);
        }
    }
}
