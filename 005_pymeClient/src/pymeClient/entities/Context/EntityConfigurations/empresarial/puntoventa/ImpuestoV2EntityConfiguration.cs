/*
 * Maps ImpuestoV2 onto tpv_impuestos: an identity key, a required Nombre of at most 255
 * characters, required Tipo and IsLocal, and optional links to TasaCuotaSat and TipoFactorSat.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class ImpuestoV2EntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ImpuestoV2>
    {
        public ImpuestoV2EntityConfiguration()
        {
            ToTable("tpv_impuestos");
            HasKey(k => k.IdImpuesto);
            Property(p => p.IdImpuesto).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Nombre).IsRequired().HasMaxLength(255);
            Property(p => p.Tipo).IsRequired();
            Property(p => p.IsLocal).IsRequired();
            // Both links are optional, so TasaCuotaSatRefId and TipoFactorRefId may be null and a
            // tax can be saved without either record.
            this.HasOptional(o => o.TasaCuotaSat).WithMany().HasForeignKey(fk => fk.TasaCuotaSatRefId);
            this.HasOptional(o => o.TipoFactorSat).WithMany().HasForeignKey(fk => fk.TipoFactorRefId);
            Property(p => p.TasaAplicable).IsOptional();
            Property(p => p.CuotaAplicable).IsOptional();
        }
    }
}
