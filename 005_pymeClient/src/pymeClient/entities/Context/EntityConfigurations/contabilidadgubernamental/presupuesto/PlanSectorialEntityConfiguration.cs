/*
 * Maps PlanSectorial to cg_pre_planessectoriales with a database-generated key and required clave
 * (max 50) and nombre (max 500) text columns. It configures no relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class PlanSectorialEntityConfiguration : EntityTypeConfiguration<PlanSectorial>
    {
        public PlanSectorialEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_planessectoriales");

            // Identity means IdPlansectorial is assigned by the database on insert and read back
            // by EF after SaveChanges.
            this.HasKey(k => k.IdPlansectorial);
            // Properties
            this.Property(p => p.IdPlansectorial)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClavePlansectorial)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombrePlansectorial)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
