/*
 * Maps Percepcion entities to the nom12_Percepciones table with Entity Framework 6 fluent
 * configuration: an identity key, a required TipoPercepcion and required Clave, Concepto and
 * ConceptoSat columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations {
    [Obfuscation(Exclude = true)]
    internal class PercepcionEntityConfiguration : EntityTypeConfiguration<Percepcion>{
        public PercepcionEntityConfiguration() {
            this.ToTable("nom12_Percepciones");
            this.HasKey(p => p.IdPercepcion);
            // Identity means the database assigns IdPercepcion on insert and Entity Framework
            // reads it back, so new entities should not set it.
            this.Property(p => p.IdPercepcion).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.TipoPercepcion).IsRequired();
            this.Property(p => p.Clave).IsRequired().HasMaxLength(15);
            this.Property(p => p.Concepto).IsRequired().HasMaxLength(100);
            this.Property(p => p.ConceptoSat).IsRequired().HasMaxLength(100);
            this.Ignore(i => i.GetClaveFromTipoPercepcion);
            this.Ignore(i => i.GetConceptoFromTipoPercepcion);
            this.Ignore(i => i.OldIdNomina11);
        }
    }
}
