/*
 * Maps budget transfers to table cg_pre_presupuestotransferencias. Each row moves an amount in a
 * month from a source budget code to a destination budget code, and both codes are required. The
 * office number, state and date are also required.
 */
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PresupuestoTransferenciaEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.PresupuestoTransferencias> {
        public PresupuestoTransferenciaEntityConfiguration() {
            this.ToTable("cg_pre_presupuestotransferencias");
            this.HasKey(k => k.IdTransferencia);

            // Two required links to the same budget-code type each get their own foreign key
            // column. WithMany() with no argument leaves the budget code without any collection of
            // transfers.
            this.HasRequired(r => r.CodigoPresupuestalFuente).WithMany().HasForeignKey(fk => fk.CodigoPresupuestalFuenteRefId);
            this.HasRequired(r => r.CodigoPresupuestalDestino).WithMany().HasForeignKey(fk => fk.CodigoPresupuestalDestinoRefId);

            this.Property(p => p.NumeroOficio).IsRequired().HasMaxLength(50);
            this.Property(p => p.Mes).IsRequired();
            this.Property(p => p.Monto).IsRequired().HasPrecision(19, 6);
            this.Property(p => p.Estado).IsRequired();
            this.Property(p => p.Fecha).IsRequired();

        }
    }
}
