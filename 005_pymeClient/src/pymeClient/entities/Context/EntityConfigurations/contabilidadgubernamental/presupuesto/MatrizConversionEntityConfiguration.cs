/*
 * Maps the conversion matrix to table cg_pre_matrizconversion. Each row pairs an expense account
 * key with a liability account key, and both are required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class MatrizConversionEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.MatrizConversion> {
        public MatrizConversionEntityConfiguration() {
            this.ToTable("cg_pre_matrizconversion");
            this.HasKey(k => k.IdMatrizConversion);

            // Both account keys are text capped at 50 characters, the same limit
            // ClaveCuentacontable has in cg_cuentascontables.
            this.Property(p => p.CuentaGasto)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(p => p.CuentaPasivo)
                .IsRequired()
                .HasMaxLength(50);

        }
    }

}
