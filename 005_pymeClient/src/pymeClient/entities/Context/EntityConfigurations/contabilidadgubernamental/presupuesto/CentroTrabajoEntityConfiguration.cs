/*
 * Maps CentroTrabajo to cg_pre_centrostrabajo with a database-generated key and required clave and
 * nombre columns. It also sets a mandatory link to one Organismo, so many work centres can share
 * the same Organismo.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class CentroTrabajoEntityConfiguration : EntityTypeConfiguration<CentroTrabajo>
    {
        public CentroTrabajoEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_centrostrabajo");

            this.HasKey(k => k.IdCentroTrabajo);
            // Properties
            this.Property(p => p.IdCentroTrabajo)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveCentroTrabajo)
                .IsRequired()
                .HasMaxLength(50);
            // The nombre limit here is 255 characters, lower than the 500 used by most sibling
            // catalogs.
            this.Property(p => p.NombreCentroTrabajo)
                .IsRequired()
                .HasMaxLength(255);
            // WithMany() with no argument gives Organismo no collection back to its work centres.
            // OrganismoRefId is the foreign key, and EF treats the link as mandatory when saving.
            this.HasRequired(r => r.Organismo)
                .WithMany()
                .HasForeignKey(fk => fk.OrganismoRefId);
        }
    }
}
