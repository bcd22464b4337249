/*
 * Maps Eje to table cg_pre_eje with a database-generated key and required clave (max 50) and
 * nombre (max 500) text columns. No relationships are configured.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class EjeEntityConfiguration : EntityTypeConfiguration<Eje>
    {
        public EjeEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_eje");

            this.HasKey(k => k.IdEje);
            // Properties
            this.Property(p => p.IdEje)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // A 50-character clave is accepted. A 51-character one fails validation on save.
            this.Property(p => p.ClaveEje)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreEje)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
