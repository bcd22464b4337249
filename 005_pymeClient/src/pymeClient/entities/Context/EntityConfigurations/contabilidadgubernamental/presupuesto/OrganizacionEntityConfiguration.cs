/*
 * Maps Organizacion to cg_pre_organizaciones, with IdOrganizacion as the key and required clave
 * and nombre text columns.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class OrganizacionEntityConfiguration : EntityTypeConfiguration<Organizacion>
    {
        public OrganizacionEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_organizaciones");

            // No generation option is set on IdOrganizacion, so EF's default conventions for the
            // key type apply.
            this.HasKey(k => k.IdOrganizacion);
            // Properties
            this.Property(p => p.ClaveOrganizacion)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreOrganizacion)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
