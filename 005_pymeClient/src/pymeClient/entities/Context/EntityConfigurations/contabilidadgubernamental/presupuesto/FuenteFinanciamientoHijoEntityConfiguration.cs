/*
 * Maps FuenteFinanciamientoHijo to cg_pre_fuentesfinanciamientohijo with a database-generated key
 * and two required text columns. No link to FuenteFinanciamiento or any other entity is configured
 * here.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class FuenteFinanciamientoHijoEntityConfiguration : EntityTypeConfiguration<FuenteFinanciamientoHijo>
    {
        public FuenteFinanciamientoHijoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_fuentesfinanciamientohijo");

            // Identity lets the database assign the key on insert. EF reads it back after
            // SaveChanges, so a value set before saving a new row is not used.
            this.HasKey(k => k.IdFuenteFinanciamientoHijo);
            // Properties
            this.Property(p => p.IdFuenteFinanciamientoHijo)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Clave is limited to 50 characters and nombre to 500. A null in either fails
            // validation.
            this.Property(p => p.ClaveFuenteFinanciamietoHijo)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreFuenteFinanciamiento)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
