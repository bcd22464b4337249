/*
 * Maps fiscal budgets to table cg_pre_presupuestosfiscales. Each row holds a required load date
 * and fiscal year, optional authorisation dates for expenses and income, and income and expense
 * totals. A link to the user who authorised it is also required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PresupuestoFiscalEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.PresupuestoFiscal> {
        public PresupuestoFiscalEntityConfiguration() {
            this.ToTable("cg_pre_presupuestosfiscales");
            this.HasKey(k => k.IdPresupuestoFiscal);
            
            this.Property(p => p.FechaCarga).IsRequired();
            // Both authorisation dates may be null, so a budget can be stored after loading and
            // before either authorisation is recorded.
            this.Property(p => p.FechaAutorizacion).IsOptional();
            this.Property(p => p.FechaAutorizacionIngresos).IsOptional();

            this.Property(p => p.ImporteIngresos).HasPrecision(19, 6);
            this.Property(p => p.ImporteEgresos).HasPrecision(19, 6);
            this.Property(p => p.EjercicioFiscal).IsRequired();
            // The authorising user is required, so UsuarioAutorizoRefId must be set even while
            // FechaAutorizacion is still null.
            this.HasRequired(r => r.UsuarioAutorizo).WithMany().HasForeignKey(fk => fk.UsuarioAutorizoRefId);
            this.Property(p => p.Descripcion).HasMaxLength(500);
        }
    }

}
