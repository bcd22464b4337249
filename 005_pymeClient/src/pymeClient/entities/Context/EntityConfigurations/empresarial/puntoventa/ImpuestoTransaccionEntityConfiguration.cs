/*
 * Maps ImpuestoTransaccion onto tpv_impuestostransccion as a set of tax columns: rates or quotas
 * and amounts for IVA, ISR, IEPS and ISH, CincoMillarRetenido and DosMillarRetenido, plus SAT
 * factor keys. Only the identity key is required; every other column is nullable, so a row may
 * carry any subset of these values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ImpuestoTransaccionEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ImpuestoTransaccion>
    {
        public ImpuestoTransaccionEntityConfiguration()
        {
            ToTable("tpv_impuestostransccion");
            HasKey(x => x.IdImpuestoTransaccion);
            Property(x => x.IdImpuestoTransaccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Rates and amounts share decimal(19, 6): a rate of 0.16 is stored as 0.160000, and
            // amounts up to 13 integer digits fit.
            Property(x => x.TasaCuotaIvaRetenido).IsOptional().HasPrecision(19, 6);
            Property(x => x.IvaRetenido).IsOptional().HasPrecision(19, 6);
            Property(x => x.TasaCuotaIvaTrasladado).IsOptional().HasPrecision(19, 6);
            Property(x => x.IvaTrasladado).IsOptional().HasPrecision(19, 6);
            Property(x => x.TasaCuotaIsrRetenido).IsOptional().HasPrecision(19, 6);
            Property(x => x.IepsRetenido).IsOptional().HasPrecision(19, 6);
            Property(x => x.TasaCuotaIepsTrasladado).IsOptional().HasPrecision(19, 6);
            Property(x => x.IepsTrasladado).IsOptional().HasPrecision(19, 6);
            Property(x => x.TasaCuotaIshTrasladado).IsOptional().HasPrecision(19, 6);
            Property(x => x.IshTrasladado).IsOptional().HasPrecision(19, 6);
            // These two have amount columns only, with no matching rate column.
            Property(x => x.CincoMillarRetenido).IsOptional().HasPrecision(19, 6);
            Property(x => x.DosMillarRetenido).IsOptional().HasPrecision(19, 6);
            // The five SAT factor keys are nullable strings capped at 50 characters.
            Property(x => x.ClaveFactorIvaTrasladadoSat).IsOptional().HasMaxLength(50);
            Property(x => x.ClaveFactorIvaRetenidoSat).IsOptional().HasMaxLength(50);
            Property(x => x.ClaveFactorIsrRetenidoSat).IsOptional().HasMaxLength(50);
            Property(x => x.ClaveFactorIepsRetenidoSat).IsOptional().HasMaxLength(50);
            Property(x => x.ClaveFactorIepsTrasladadoSat).IsOptional().HasMaxLength(50);
        }
    }
}
