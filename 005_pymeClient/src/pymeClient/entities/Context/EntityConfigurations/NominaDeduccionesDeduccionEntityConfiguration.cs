/*
 * Maps each payroll deduction line to nom12_NominaDeduccionesDeducciones, with required code,
 * concept, type, amount and the IdDeduccion it points to.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
   
    class NominaDeduccionesDeduccionEntityConfiguration : EntityTypeConfiguration<NominaDeduccionesDeduccion>
    {
        public NominaDeduccionesDeduccionEntityConfiguration()
        {
            // Table and PK:
            ToTable("nom12_NominaDeduccionesDeducciones");
            HasKey(p => p.IdNominaDeduccionesDeduccion);
            // The database generates the ids (auto_increment, as ReceptorEmpleadoV0 created the table).
            Property(p => p.IdNominaDeduccionesDeduccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Properties:
            Property(p => p.TipoDeduccion).IsRequired();
            Property(p => p.Clave).IsRequired().HasMaxLength(15);
            Property(p => p.Concepto).IsRequired().HasMaxLength(100);
            // Stored as decimal(18,2): up to 16 digits before the point and two after, so 1234.56
            // fits as is.
            Property(p => p.Importe).IsRequired().HasPrecision(18, 2);
            // Configured only as a required scalar; this class sets up no navigation or
            // foreign-key relationship to Deduccion.
            Property(p => p.IdDeduccion).IsRequired();
        }
    }
}
