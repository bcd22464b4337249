/*
 * Maps Modalidad to cg_pre_modalidades with a database-generated key and required clave (max 50)
 * and nombre (max 500) text columns. It sets up no relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class ModalidadEntityConfiguration : EntityTypeConfiguration<Modalidad>
    {
        public ModalidadEntityConfiguration()
        {
            // Primary Key
            this.ToTable("cg_pre_modalidades");

            // Because the key is Identity, the database assigns IdModalidad on insert and EF
            // copies it back after SaveChanges.
            this.HasKey(k => k.IdModalidad);
            // Properties
            this.Property(p => p.IdModalidad)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveModalidad)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreModalidad)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
