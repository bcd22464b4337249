/*
 * Maps NominaPercepcionesPercepcion to nom12_NominaPercepcionesPercepciones.
 * NominaReceptorEntityConfiguration ties each row to a receiver through the nullable
 * NominaReceptor_IdNominaReceptor column. The taxable and exempt amounts are stored as separate
 * required decimals.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaPercepcionesPercepcionEntityConfiguration : EntityTypeConfiguration<NominaPercepcionesPercepcion>
    {
        public NominaPercepcionesPercepcionEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaPercepcionesPercepciones");

            this.HasKey(p => p.IdNominaPercepcionesPercepcion);
            this.Property(p => p.IdNominaPercepcionesPercepcion)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(p => p.TipoPercepcion)
                .IsRequired();

            // Clave holds at most 15 characters and Concepto at most 100, the same caps used for
            // NominaOtroPago.
            this.Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(15);

            this.Property(p => p.Concepto)
                .IsRequired()
                .HasMaxLength(100);

            this.Property(p => p.ImporteGravado)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.ImporteExento)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.IdPercepcion)
                .IsRequired();

            // AccionesOTitulos and HorasExtra are left out of the model, so they are neither saved
            // nor loaded. After a query they hold only what the entity's own code sets.
            this.Ignore(i => i.AccionesOTitulos);
            this.Ignore(i => i.HorasExtra);
        }
    }
}
