/*
 * Maps Programa to cg_pre_programas, with IdPrograma as the key and required clave and nombre
 * columns. SubPrograma points to it through a required foreign key.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class ProgramaEntityConfiguration : EntityTypeConfiguration<Programa>
    {
        public ProgramaEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_programas");

            // No generation option is set on IdPrograma, so EF's default conventions for the key
            // type apply.
            this.HasKey(k => k.IdPrograma);
            // Properties
            this.Property(p => p.ClavePrograma)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombrePrograma)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
