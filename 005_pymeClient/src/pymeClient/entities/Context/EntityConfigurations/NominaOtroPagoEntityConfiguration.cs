/*
 * Maps NominaOtroPago to nom12_NominaOtrosPagos, with required text columns that have length caps
 * and a two-decimal Importe. It also sets up two optional references, one to a
 * NominaOtroPagoSubsidioAlEmpleo row and one to a NominaOtroPagoCompensacionSaldosAFavor row, each
 * held as a foreign key column on this table.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaOtroPagoEntityConfiguration : EntityTypeConfiguration<NominaOtroPago>
    {
        public NominaOtroPagoEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaOtrosPagos");

            this.HasKey(p => p.IdNominaOtroPago);
            this.Property(p => p.IdNominaOtroPago)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(p => p.TipoOtroPago)
                .IsRequired();

            // Clave is capped at 15 characters and Concepto at 100, and both are NOT NULL, so a
            // null string cannot be stored.
            this.Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(15);

            this.Property(p => p.Concepto)
                .IsRequired()
                .HasMaxLength(100);

            this.Property(p => p.Importe)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.IdOtroPago)
                .IsRequired();

            // WithMany with no argument gives the subsidy row no navigation back to the payment. A
            // null NominaOtroPagoSubsidioAlEmpleoId means the payment has no subsidy record, and
            // nothing here stops two payments from sharing one.
            this.HasOptional(o => o.SubsidioAlEmpleo)
                .WithMany()
                .HasForeignKey(fk => fk.NominaOtroPagoSubsidioAlEmpleoId);

            this.HasOptional(o => o.CompensacionSaldosAFavor)
                .WithMany()
                .HasForeignKey(fk => fk.NominaOtroPagoCompensacionSaldosAFavorId);
        }
    }
}
