/*
 * Maps CodigoPresupuestal to cg_pre_codigospresupuestales. Each row joins one CentroTrabajo,
 * Funcion, Proyecto, PartidaPresupuestal, FuenteFinanciamiento and PresupuestoFiscal through
 * required foreign keys, and carries a Saldo plus one decimal amount per month. None of the
 * referenced types gets a navigation collection back, so the links are followed only from this
 * entity. Every amount uses decimal precision 19 with scale 6.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class CodigoPresupuestalEntityConfiguration : EntityTypeConfiguration<CodigoPresupuestal>
    {
         public CodigoPresupuestalEntityConfiguration() {
             // Primary Key
             this.ToTable("cg_pre_codigospresupuestales");

             this.HasKey(k => k.IdCodigopresupuestal);
             // Properties
             this.Property(p => p.IdCodigopresupuestal)
                 .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
             // Each HasRequired/WithMany pair below declares a mandatory many-to-one link keyed by
             // the named RefId property. EF will not save a CodigoPresupuestal whose required link
             // is left unset.
             this.HasRequired(r => r.CentroTrabajo)
                 .WithMany()
                 .HasForeignKey(fk => fk.CentroTrabajoRefId);
             this.HasRequired(r => r.Funcion)
                 .WithMany()
                 .HasForeignKey(fk => fk.FuncionRefId);

             this.HasRequired(r => r.Proyecto)
                 .WithMany()
                 .HasForeignKey(fk => fk.ProyectoRefId);

             // The foreign key lambda must name the entity's property exactly as declared, since
             // it binds at compile time.
             this.HasRequired(r => r.PartidaPresupuestal)
                 .WithMany()
                 .HasForeignKey(fk => fk.PartidapresupuestalRefId);

             this.HasRequired(r => r.FuenteFinanciamiento)
                 .WithMany()
                 .HasForeignKey(fk => fk.FuenteFinanciamientoRefId);

             // Tipogasto is configured as a plain required scalar, not a relationship. Its column
             // type follows the property's CLR type.
             this.Property(p=> p.Tipogasto)
                 .IsRequired();

             // Precision 19 with scale 6 leaves 13 digits before the point, so the largest
             // storable value is 9,999,999,999,999.999999. Decimals beyond the sixth place are not
             // kept.
             this.Property(p => p.Saldo)
                 .IsRequired()
                 .HasPrecision(19,6);

             // Ene through Dic use the same decimal(19,6) shape as Saldo, so any monthly figure
             // fits the same range as the balance.
             this.Property(p => p.Ene)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Feb)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Mar)
                 .IsRequired()
                 .HasPrecision(19, 6);
             // After Abr comes May, which gets the same precision but no required
             // setting here.
             this.Property(p => p.Abr)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.May)
                 .HasPrecision(19, 6);
             this.Property(p => p.Jun)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Jul)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Ago)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Sep)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Oct)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Nov)
                 .IsRequired()
                 .HasPrecision(19, 6);
             this.Property(p => p.Dic)
                 .IsRequired()
                 .HasPrecision(19, 6);

             // The PresupuestoFiscal link is declared after the amounts but behaves like the other
             // required links. The order of these fluent calls does not change the resulting
             // model.
             this.HasRequired(r => r.PresupuestoFiscal)
                 .WithMany()
                 .HasForeignKey(fk => fk.PresupuestoFiscalRefId);
         }
    }
}
