/*
 * Maps budget extensions to table cg_pre_presupuestoampliaciones. Each row adds an amount to one
 * required budget code for a month, with a type, state and date. The office number and description
 * are optional.
 */
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PresupuestoAmpliacionEntitityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.PresupuestoAmpliaciones> {
        public PresupuestoAmpliacionEntitityConfiguration() {
            this.ToTable("cg_pre_presupuestoampliaciones");
            this.HasKey(k => k.IdAmpliacion);

            this.Property(p => p.NumeroOficio).HasMaxLength(50);
            // The budget-code link is required, so a row cannot be saved without
            // CodigoPresupuestalRefId.
            this.HasRequired(r => r.CodigoPresupuestal).WithMany().HasForeignKey(fk => fk.CodigoPresupuestalRefId);
            this.Property(p => p.Mes).IsRequired();
            // Ampliacion uses decimal(19,6), the same scale as the amounts in the history table
            // that references these extensions.
            this.Property(p => p.Ampliacion).IsRequired().HasPrecision(19, 6);
            this.Property(p => p.Tipo).IsRequired(); //se utiliza para determinar a que calendario se afectara o simplemente para que se registro la operacion
            this.Property(p => p.Estado).IsRequired();
            this.Property(p => p.Fecha).IsRequired();
            this.Property(p => p.Descripcion).HasMaxLength(500);

        }
    }

}
