/*
 * Maps NominaEmisorEntidadSNCF to nom12_NominaEmisorEntidadesSNCF with a database-generated id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using Schemas.CFDI.Version12;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    class NominaEmisorEntidadSNCFEntityConfiguration : EntityTypeConfiguration<NominaEmisorEntidadSNCF>
    {
        public NominaEmisorEntidadSNCFEntityConfiguration()
        {
            // Table and PK:
            ToTable("nom12_NominaEmisorEntidadesSNCF");
            HasKey(p => p.IdNominaEmisorEntidadSNCF);
            // Identity: EF leaves the id out of the INSERT and reads the generated value back
            // after SaveChanges.
            Property(p => p.IdNominaEmisorEntidadSNCF).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Properties
            Property(p => p.OrigenRecurso).IsRequired();
            // Optional, so the column accepts NULL; a stored value keeps at most two decimal
            // places.
            Property(p => p.MontoRecursoPropio).IsOptional().HasPrecision(18, 2);
        }
    }
}
