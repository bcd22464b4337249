/*
 * Configures the FormaPagoSat mapping for Entity Framework 6, combining the shared identity key,
 * indexed Clave, Version and Revision columns, and catalog date pair with ten required text
 * columns on accounts and payment details. All ten are NOT NULL, so each insert must give every
 * one of them a value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class FormaPagoSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FormaPagoSat>
    {
        public FormaPagoSatEntityConfiguration()
        {
            ToTable("cfdi33_formaspagossat");
            HasKey(k => k.IdFormaPagoSat);

            // No IsRequired here, which changes nothing because a key column is never nullable.
            Property(p => p.IdFormaPagoSat).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            Property(p => p.Bancarizado).IsRequired().HasMaxLength(100);
            Property(p => p.NumeroOperacion).IsRequired().HasMaxLength(100);
            // The two Rfc columns and the foreign bank name allow 300 characters, the other detail
            // columns 100.
            Property(p => p.RfcEmisorCuentaOrdenante).IsRequired().HasMaxLength(300);
            Property(p => p.CuentaOrdenante).IsRequired().HasMaxLength(100);
            // Pattern columns are plain text up to 100 characters; this mapping does not check
            // their content.
            Property(p => p.PatronCuentaOrdenante).IsRequired().HasMaxLength(100);
            Property(p => p.RfcEmisorCuentaBeneficiario).IsRequired().HasMaxLength(300);
            Property(p => p.CuentaBeneficiario).IsRequired().HasMaxLength(100);
            Property(p => p.PatronCuentaBeneficiaria).IsRequired().HasMaxLength(100);
            Property(p => p.TipoCadenaPago).IsRequired().HasMaxLength(100);
            Property(p => p.NombreBancoEmisorCuentaOrdenanteExtranjero).IsRequired().HasMaxLength(300);

            // Version and Revision are limited to 50 here, with a separate index on each.
            Property(p => p.Version).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Revision).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            Property(p => p.FechaFinVigenciaCatalogo).IsOptional();
        }
    }
}
