/*
 * Maps PagoFiscal onto facturacion_pagosfiscales and ties each payment to its DoctoRelacionado
 * rows. The date, complement version, payment form, currency, amount and operation number are NOT
 * NULL. The ordering-account fields are optional and length-capped, while CertPago, CadPago and
 * SelloPago have no length cap.
 */
using pymeClient.entities.orm.empresarial.Facturacion;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.facturacion
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PagoFiscalEntityConfiguration
        : EntityTypeConfiguration<PagoFiscal>
    {

        public PagoFiscalEntityConfiguration()
        {
            ToTable("facturacion_pagosfiscales");
            HasKey(p => p.IdPagoFiscal);
            Property(p => p.IdPagoFiscal).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.FechaPagoFiscal).IsRequired();
            Property(x => x.VersionComplemento).IsRequired().HasMaxLength(50);
            Property(x => x.FormaPagoP).IsRequired().HasMaxLength(50);
            Property(x => x.MonedaP).IsRequired().HasMaxLength(50);
            Property(x => x.TipoCambioP).IsOptional().HasPrecision(19, 6);
            // Monto is NOT NULL with the same 19,6 shape as the other amounts: 13 integer digits
            // and 6 decimals.
            Property(x => x.Monto).IsRequired().HasPrecision(19, 6);
            Property(x => x.NumeroOperacion).IsRequired().HasMaxLength(100);
            Property(x => x.RfcEmisorCtaOrd).IsOptional().HasMaxLength(300);
            Property(x => x.NomBancoOrdExt).IsOptional().HasMaxLength(100);
            Property(x => x.CtaOrdenante).IsOptional().HasMaxLength(100);
            Property(x => x.TipoCadPago).IsOptional().HasMaxLength(100);
            // IsMaxLength removes the length cap, so these three columns can hold text of any
            // size.
            Property(x => x.CertPago).IsOptional().IsMaxLength();
            Property(x => x.CadPago).IsOptional().IsMaxLength();
            Property(x => x.SelloPago).IsOptional().IsMaxLength();
            // One payment has many related documents through PagoFiscalRefId. WithOptional makes
            // that key nullable, so a DoctoRelacionado row can exist with no payment, and each
            // document's PagoFiscal reference is the inverse of this collection.
            HasMany(x => x.DoctoRelacionado).WithOptional(p => p.PagoFiscal).HasForeignKey(e => e.PagoFiscalRefId);
        }
    }
}
