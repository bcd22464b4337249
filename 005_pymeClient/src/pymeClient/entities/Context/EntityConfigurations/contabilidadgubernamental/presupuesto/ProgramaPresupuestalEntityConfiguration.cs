/*
 * Maps ProgramaPresupuestal to cg_pre_programaspresupuestales with a database-generated key and
 * required clave (max 50) and nombre (max 500) text columns. It sets up no relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class ProgramaPresupuestalEntityConfiguration : EntityTypeConfiguration<ProgramaPresupuestal>
    {
        public ProgramaPresupuestalEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_programaspresupuestales");

            // With Identity, the database assigns IdProgramaPresupuestal on insert and EF reads it
            // back after SaveChanges. A value set beforehand on a new row is not sent.
            this.HasKey(k => k.IdProgramaPresupuestal);
            // Properties
            this.Property(p => p.IdProgramaPresupuestal)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveProgramaPresupuestal)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreProgramaPresupuestal)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
