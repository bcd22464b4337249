/*
 * Maps NominaOtroPagoSubsidioAlEmpleo to nom12_NominaOtrosPagosSubsidiosAlEmpleo. NominaOtroPago
 * reaches these rows through its optional SubsidioAlEmpleo foreign key, and each row holds only an
 * identity key and the required SubsidioCausado amount, stored with two decimal places.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaOtroPagoSubsidioAlEmpleoEntityConfiguration : EntityTypeConfiguration<NominaOtroPagoSubsidioAlEmpleo>
    {
        public NominaOtroPagoSubsidioAlEmpleoEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaOtrosPagosSubsidiosAlEmpleo");

            this.HasKey(p => p.IdNominaOtroPagoSubsidioAlEmpleo);
            this.Property(p => p.IdNominaOtroPagoSubsidioAlEmpleo)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(p => p.SubsidioCausado)
                .IsRequired()
                .HasPrecision(18, 2);
        }
    }
}
