/*
 * Maps RegimenFiscal to the cfd32_regimenesfiscales table with an identity key, a required Clave
 * of at most 10 characters, a required Descripcion of at most 500, and four required flags.
 */
using pymeClient.entities.orm.ef.Cfd32;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;

namespace pymeClient.entities.Context.EntityConfigurations {
    [Obfuscation(Exclude = true)]
    internal class RegimenFiscalEntityConfiguration : EntityTypeConfiguration<RegimenFiscal> {
        public RegimenFiscalEntityConfiguration() {
            this.ToTable("cfd32_regimenesfiscales");
            this.HasKey(p => p.IdRegimenFiscal);
            this.Property(p => p.IdRegimenFiscal).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.Clave).IsRequired().HasMaxLength(10);
            this.Property(p => p.Descripcion).IsRequired().HasMaxLength(500);
            // These four flags are mapped as NOT NULL columns, so inserting a row with any of them
            // null fails at the database.
            this.Property(p => p.AplicaPersonaFisica).IsRequired();
            this.Property(p => p.AplicaPersonaMoral).IsRequired();
            this.Property(p => p.IsActivoNomina).IsRequired();
            this.Property(p => p.IsActivoTimbradoCfdi).IsRequired();
        }
    }
}
