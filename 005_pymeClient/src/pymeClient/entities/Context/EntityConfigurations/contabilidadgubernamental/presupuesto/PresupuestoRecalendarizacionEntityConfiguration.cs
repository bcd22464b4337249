/*
 * Maps budget reschedulings to table cg_pre_presupuestorecalendarizaciones. Each row moves an
 * amount for one required budget code from an origin month to a destination month. Office number,
 * state and date are required, and the description is optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PresupuestoRecalendarizacionEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.PresupuestoRecalendarizaciones> {
        public PresupuestoRecalendarizacionEntityConfiguration() {
            this.ToTable("cg_pre_presupuestorecalendarizaciones");
            this.HasKey(k => k.IdRecalendarizacion);

            // NumeroOficio gets no length limit here. The extension and transfer mappings cap it
            // at 50.
            this.Property(p => p.NumeroOficio).IsRequired();
            this.HasRequired(r => r.CodigoPresupuestal).WithMany().HasForeignKey(fk => fk.CodigoPresupuestalRefId);
            this.Property(p => p.MesOrigen).IsRequired();
            this.Property(p => p.MesDestino).IsRequired();
            // Monto uses the same decimal(19,6) scale as the extension and transfer amounts.
            this.Property(p => p.Monto).IsRequired().HasPrecision(19, 6);
            this.Property(p => p.Estado).IsRequired();
            this.Property(p => p.Fecha).IsRequired();
            this.Property(p => p.Descripcion).HasMaxLength(500);
        }
    }
}
