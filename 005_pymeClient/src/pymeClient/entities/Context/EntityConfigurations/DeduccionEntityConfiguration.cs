using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations
{
    /// <summary>
    /// Catalogue of payroll deduction types, keyed by an id the caller supplies.
    /// </summary>
    [Obfuscation(Exclude = true)]
  
    class DeduccionEntityConfiguration : EntityTypeConfiguration<Deduccion> 
    {
        public DeduccionEntityConfiguration()
        {
            // Table and PK:
            ToTable("nom12_Deducciones");
            HasKey(p => p.IdDeduccion);
            // The database never generates this key; a duplicate id fails on insert.
            Property(p => p.IdDeduccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Properties:
            Property(p => p.TipoDeduccion).IsRequired();
            // Clave is limited to 15 characters, the same limit as the deduction lines.
            Property(p => p.Clave).IsRequired().HasMaxLength(15);
            Property(p => p.Concepto).IsRequired().HasMaxLength(100);
            Property(p => p.ConceptoSat).IsRequired().HasMaxLength(100);
        }
    }
}
