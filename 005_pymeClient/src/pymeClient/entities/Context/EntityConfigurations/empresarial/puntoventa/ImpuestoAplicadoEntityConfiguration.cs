/*
 * Maps ImpuestoAplicadoV2 onto tpv_impuestosaplicados with an identity key, a required link to
 * Impuesto through ImpuestoRefId, and a required per-unit tax amount.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class ImpuestoAplicadoEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ImpuestoAplicadoV2>
    {
        public ImpuestoAplicadoEntityConfiguration()
        {
            ToTable("tpv_impuestosaplicados");
            HasKey(k => k.IdImpuestoAplicado);
            Property(p => p.IdImpuestoAplicado).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.HasRequired(r => r.Impuesto).WithMany().HasForeignKey(fk => fk.ImpuestoRefId);
            // Precision 18, 6 allows 12 integer digits, one fewer than the 19, 6 decimals used in
            // the other mappings here.
            Property(p => p.ImpuestoUnitario).IsRequired().HasPrecision(18, 6);
        }
    }
}
