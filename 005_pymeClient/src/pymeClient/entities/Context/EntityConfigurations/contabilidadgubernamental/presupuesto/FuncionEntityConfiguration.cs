/*
 * Maps Funcion to cg_pre_funciones, with IdFuncion as the key and required clave and nombre text
 * columns.
 */
using PresupuestoGobierno;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto
{
    [Obfuscation(Exclude = true)]
    class FuncionEntityConfiguration : EntityTypeConfiguration<Funcion>
    {
        public FuncionEntityConfiguration() {
            // Primary Key
            this.ToTable("cg_pre_funciones");

            // No generation option is set on IdFuncion, so key generation follows EF's conventions
            // for its type.
            this.HasKey(k => k.IdFuncion);
            // Properties
            this.Property(p => p.ClaveFuncion)
                .IsRequired()
                .HasMaxLength(50);
            this.Property(p => p.NombreFuncion)
                .IsRequired()
                .HasMaxLength(500);
        }
    }
}
