/*
 * Maps Dependencia to cg_pre_dependencias with a database-generated key, required clave and nombre
 * columns, and a required TipoOrganismo value. It also sets two mandatory many-to-one links, one
 * to a Sector and one to an Administrativa row. Neither referenced type gets a collection of
 * dependencias.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    class DependenciaEntityConfiguration : EntityTypeConfiguration<Dependencia>
    {
        public DependenciaEntityConfiguration()
        {
            // Primary Key
            this.ToTable("cg_pre_dependencias");

            this.HasKey(k => k.IdDependencia);
            // Properties
            this.Property(p => p.IdDependencia)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.ClaveDependencia)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreDependencia)
                .IsRequired()
                .HasMaxLength(500);

            // A Dependencia can be saved only with SectorRefId set. The Sector side has no
            // navigation back.
            this.HasRequired(r => r.Sector)
                .WithMany()
                .HasForeignKey(fk => fk.SectorRefId);

            // TipoOrganismo is configured through Property(), so here it is a required scalar
            // column and not a foreign key relationship.
            this.Property(p => p.TipoOrganismo)
                .IsRequired();

            // AdministrativaRefId works the same way as SectorRefId: it is mandatory, with no
            // inverse collection.
            this.HasRequired(r => r.Administrativa)
                .WithMany()
                .HasForeignKey(fk => fk.AdministrativaRefId);
        }
    }
}
