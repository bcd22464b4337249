/*
 * Maps PartidaPresupuestal to cg_pre_PartidasPresupuestales with required clave, nombre and Tipo
 * values. CodigoPresupuestal refers to it through a required foreign key.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class PartidaPresupuestalEntityConfiguration : EntityTypeConfiguration<PartidaPresupuestal>
    {
        public PartidaPresupuestalEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_PartidasPresupuestales");

            // No generation option is set on the key, so EF's conventions for its type decide
            // whether the database assigns it.
            this.HasKey(k => k.IdPartidapresupuestal);
            // Properties
            this.Property(p => p.ClavePartidapresupuestal)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombrePartidapresupuestal)
                .IsRequired()
                .HasMaxLength(500);
            // Tipo is a required scalar with no length or precision set, so its column type
            // follows the property's CLR type.
            this.Property(p => p.Tipo)
                .IsRequired();
        }
    }
}
