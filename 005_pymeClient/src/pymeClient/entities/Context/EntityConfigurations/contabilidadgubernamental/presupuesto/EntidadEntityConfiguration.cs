/*
 * Maps Entidad to cg_pre_entidades, using IdEntidad as the key, and sets required clave and nombre
 * text columns with no relationships.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class EntidadEntityConfiguration : EntityTypeConfiguration<Entidad>
    {
        public EntidadEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_entidades");

            // No generation option is set on IdEntidad here. Whether the database assigns it
            // follows EF's default conventions for the key's type.
            this.HasKey(k => k.IdEntidad);
            // Properties
            this.Property(p => p.ClaveEntidad)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreEntidad)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
