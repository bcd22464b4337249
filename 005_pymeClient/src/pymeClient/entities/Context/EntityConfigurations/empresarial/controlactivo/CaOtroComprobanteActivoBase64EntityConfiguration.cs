/*
 * Maps an additional voucher file for an asset onto ca_otroscomprobantesactivobase64. The content
 * is kept as unbounded Base64 text, plus an optional path of up to 500 characters and an optional
 * checksum of up to 50.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.ComponentModel.DataAnnotations.Schema;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    [Obfuscation(Exclude = true)]
    class CaOtroComprobanteActivoBase64EntityConfiguration : EntityTypeConfiguration<CaOtroComprobanteActivoBase64>
    {
        public CaOtroComprobanteActivoBase64EntityConfiguration()
        {
            ToTable("ca_otroscomprobantesactivobase64");

            //primary key
            this.HasKey(k => k.IdCaOtroComprobanteActivoBase64);

            //columnas
            this.Property(p => p.IdCaOtroComprobanteActivoBase64).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Every voucher needs an owning asset through ActivoIdRef, the same key the asset
            // side's OtrosComprobantes mapping uses.
            this.HasRequired(r => r.Activo).WithMany().HasForeignKey(fk => fk.ActivoIdRef);

            this.Property(p => p.ContentBase64).IsRequired().IsMaxLength();
            this.Property(p => p.Path).IsOptional().HasMaxLength(500);
            this.Property(p => p.CheckSumMd5).IsOptional().HasMaxLength(50);
        }
    }
}
