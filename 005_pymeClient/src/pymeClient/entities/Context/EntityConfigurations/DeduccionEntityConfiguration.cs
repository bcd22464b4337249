using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations
{
    /// <summary>
    /// Catalogue of payroll deduction types, keyed by an id the database generates.
    /// </summary>
    [Obfuscation(Exclude = true)]
  
    class DeduccionEntityConfiguration : EntityTypeConfiguration<Deduccion> 
    {
        public DeduccionEntityConfiguration()
        {
            // Table and PK:
            ToTable("nom12_Deducciones");
            HasKey(p => p.IdDeduccion);
            // The database generates this key (auto_increment, as ReceptorEmpleadoV0 created it), so the
            // initial catalog saves its deductions one after another in one context.
            Property(p => p.IdDeduccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Properties:
            Property(p => p.TipoDeduccion).IsRequired();
            // Clave is limited to 15 characters, the same limit as the deduction lines.
            Property(p => p.Clave).IsRequired().HasMaxLength(15);
            Property(p => p.Concepto).IsRequired().HasMaxLength(100);
            Property(p => p.ConceptoSat).IsRequired().HasMaxLength(100);
        }
    }
}
