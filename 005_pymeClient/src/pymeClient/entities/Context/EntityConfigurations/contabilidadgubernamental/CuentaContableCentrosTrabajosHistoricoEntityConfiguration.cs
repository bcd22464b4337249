/*
 * Maps a history of account movements to table cg_cuentascontablescthistorico with Entity
 * Framework's fluent API. Each row records a debit and a credit amount, the document type, the
 * month and the year. Every row must point to an accounting account, a registering user and a
 * budget code. Links to a purchase-order voucher, a transfer, an extension or a rescheduling may
 * be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CuentaContableCentrosTrabajosHistoricoEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.CuentaContableCentrosTrabajosHistorico> {
        public CuentaContableCentrosTrabajosHistoricoEntityConfiguration() {
            this.ToTable("cg_cuentascontablescthistorico");
            this.HasKey(k => k.IdCuentacontableCentroTrabajohistorico);

            // WithMany() with no argument makes the relationship one-way, so CuentaContable gets
            // no collection back to these history rows.
            this.HasRequired(r => r.CuentaContable).WithMany().HasForeignKey(fk => fk.CuentaContableRefId);

            // HasPrecision(19,6) maps to decimal(19,6), which leaves 13 integer digits and 6
            // decimals. For example, 1234.5 is stored as 1234.500000.
            this.Property(p => p.Cargo).IsRequired().HasPrecision(19,6);
            this.Property(p => p.Abono).IsRequired().HasPrecision(19,6);
            this.Property(p => p.TipoDocumento).IsRequired(); //actividad que genera el movimiento
            this.Property(p => p.Mes).IsRequired();
            this.Property(p => p.PeriodoAnio).IsRequired();
            
            this.HasRequired(r => r.UsuarioRegistro).WithMany().HasForeignKey(fk => fk.UsuarioRegistroRefId);
            // HasOptional makes OrdenCompraComprobanteRefId a nullable foreign key, so a movement
            // need not come from a voucher. The three budget links below follow the same rule.
            this.HasOptional(o => o.OrdenCompraComprobante).WithMany().HasForeignKey(fk => fk.OrdenCompraComprobanteRefId);

            this.HasRequired(r => r.CodigoPresupuestal).WithMany().HasForeignKey(fk => fk.CodigoPresupuestalRefId);

            this.HasOptional(o => o.PresupuestoTransferencias).WithMany().HasForeignKey(fk => fk.PresupuestoTransferenciaRefId);
            this.HasOptional(o => o.PresupuestoAmpliaciones).WithMany().HasForeignKey(fk => fk.PresupuestoAmpliacionRefId);
            this.HasOptional(o => o.PresupuestoRecalendarizaciones).WithMany().HasForeignKey(fk => fk.PresupuestoRecalendarizacionRefId);

        }
    }

}
