/*
 * Maps TipoOrganismo to cg_pre_tipoorganismo with a database-generated key and required clave (max
 * 50) and nombre (max 500) text columns. It configures no relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class TipoOrganismoEntityConfiguration : EntityTypeConfiguration<TipoOrganismo>
    {
        public TipoOrganismoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_tipoorganismo");

            // Identity means the database assigns IdTipoOrganismo on insert and EF reads it back
            // after SaveChanges.
            this.HasKey(k => k.IdTipoOrganismo);
            // Properties
            this.Property(p => p.IdTipoOrganismo)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveTipoOrganismo)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreTipoOrganismo)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
