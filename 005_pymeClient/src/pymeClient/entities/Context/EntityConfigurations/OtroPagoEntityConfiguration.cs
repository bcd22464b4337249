/*
 * Maps OtroPago entities to the nom12_OtrosPagos table through Entity Framework 6 fluent
 * configuration, with a database-generated key, a required TipoOtroPago and three required text
 * columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations {
    [Obfuscation(Exclude = true)]
    internal class OtroPagoEntityConfiguration : EntityTypeConfiguration<OtroPago> {
        public OtroPagoEntityConfiguration() {
            this.ToTable("nom12_OtrosPagos");
            this.HasKey(p => p.IdOtroPago);
            this.Property(p => p.IdOtroPago).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.TipoOtroPago).IsRequired();
            this.Property(p => p.Clave).IsRequired().HasMaxLength(15);
            this.Property(p => p.ConceptoSat).IsRequired().HasMaxLength(100);
            this.Property(p => p.Concepto).IsRequired().HasMaxLength(100);
            // The three members ignored below get no column, so the context never saves or loads
            // their values.
            this.Ignore(i => i.GetClaveFromTipoOtroPago);
            this.Ignore(i => i.GetConceptoFromTipoOtroPago);
            this.Ignore(i => i.OldIdNomina11);
        }
    }
}
