/*
 * Maps NominaReceptorSubContratacion to nom12_NominaReceptorSubContrataciones. Each row is a child
 * of NominaReceptor through the nullable NominaReceptor_IdNominaReceptor column set up in
 * NominaReceptorEntityConfiguration.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaReceptorSubContratacionEntityConfiguration : EntityTypeConfiguration<NominaReceptorSubContratacion>
    {
        public NominaReceptorSubContratacionEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaReceptorSubContrataciones");

            this.HasKey(p => p.IdNominaReceptorSubContratacion);
            this.Property(p => p.IdNominaReceptorSubContratacion)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(p => p.RfcLabora)
                .IsRequired()
                .HasMaxLength(15);

            // PorcentajeTiempo uses decimal(18,2), so a value such as 33.335 cannot be stored with
            // its third decimal.
            this.Property(p => p.PorcentajeTiempo)
                .IsRequired()
                .HasPrecision(18, 2);
        }
    }
}
