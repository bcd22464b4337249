/*
 * Maps Beneficiario to table cg_pre_beneficiarios for the Entity Framework model. It gives the
 * entity a database-generated key and two required, length-capped text columns, and sets up no
 * relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class BeneficiarioEntityConfiguration : EntityTypeConfiguration<Beneficiario>
    {
        public BeneficiarioEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_beneficiarios");

            // Identity means the database assigns IdBeneficiario on insert and EF reads it back
            // after SaveChanges, so a value set before the first save is not sent.
            this.HasKey(k => k.IdBeneficiario);
            // Properties
            this.Property(p => p.IdBeneficiario)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // With IsRequired and HasMaxLength together, a null clave or one longer than 50
            // characters fails EF validation on save.
            this.Property(p => p.ClaveBeneficiario)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreBeneficiario)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
