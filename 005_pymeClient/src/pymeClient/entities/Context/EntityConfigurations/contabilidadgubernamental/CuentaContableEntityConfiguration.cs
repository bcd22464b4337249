/*
 * Maps accounting accounts to table cg_cuentascontables. The key is generated by the database, and
 * the key string, name and type are required. Five optional level keys, ClaveN1 to ClaveN5, sit
 * alongside N1 to N5.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CuentaContableEntityConfiguration : EntityTypeConfiguration<PresupuestoGobierno.CuentaContable> {
        public CuentaContableEntityConfiguration() {
            this.ToTable("cg_cuentascontables");
            this.HasKey(k => k.IdCuentacontable);

            // With Identity, the database assigns IdCuentacontable on insert, so Entity Framework
            // reads the value back instead of sending one.
            this.Property(p => p.IdCuentacontable)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.ClaveCuentacontable)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(p => p.NombreCuentacontable)
                .IsRequired()
                .HasMaxLength(500);

            this.Property(p => p.Tipo)
                .IsRequired()
                .HasMaxLength(50);

            // CcNueva and the ClaveN columns have no IsRequired, so they may be null.
            // HasMaxLength(50) still caps each of them at 50 characters.
            this.Property(p => p.CcNueva)
                .HasMaxLength(50);

            this.Property(p => p.ClaveN1)
                .HasMaxLength(50);
            this.Property(p => p.ClaveN2)
                .HasMaxLength(50);
            this.Property(p => p.ClaveN3)
                .HasMaxLength(50);
            this.Property(p => p.ClaveN4)
                .HasMaxLength(50);
            this.Property(p => p.ClaveN5)
                .HasMaxLength(50);

            // These calls set no facet, so N1 to N5 keep Entity Framework's convention mapping for
            // their types.
            this.Property(p => p.N1);
            this.Property(p => p.N2);
            this.Property(p => p.N3);
            this.Property(p => p.N4);
            this.Property(p => p.N5);
            
        }
    }

}
