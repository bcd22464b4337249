/*
 * Maps NominaPercepcionesJubilacionPensionRetiro to
 * nom12_NominaPercepcionesJubilacionesPensionesRetiros, which NominaReceptor references through an
 * optional foreign key. The three amounts TotalUnaExhibicion, TotalParcialidad and MontoDiario are
 * nullable, and each is stored next to its matching Specified property. IngresoAcumulable and
 * IngresoNoAcumulable are required.
 */
using Schemas.CFDI.Version12;
using System.Reflection;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations
{
    [Obfuscation(Exclude = true)]
    internal class NominaPercepcionesJubilacionPensionRetiroEntityConfiguration : EntityTypeConfiguration<NominaPercepcionesJubilacionPensionRetiro>
    {
        public NominaPercepcionesJubilacionPensionRetiroEntityConfiguration()
            :base()
        {
            this.ToTable("nom12_NominaPercepcionesJubilacionesPensionesRetiros");

            this.HasKey(p => p.IdNominaPercepcionesJubilacionPensionRetiro);
            this.Property(p => p.IdNominaPercepcionesJubilacionPensionRetiro)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Each optional amount and its Specified property get separate nullable columns, so
            // both values are saved and loaded together for every row.
            this.Property(p => p.TotalUnaExhibicion)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.TotalUnaExhibicionSpecified)
                .IsOptional();

            this.Property(p => p.TotalParcialidad)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.TotalParcialidadSpecified)
                .IsOptional();

            this.Property(p => p.MontoDiario)
                .IsOptional()
                .HasPrecision(18, 2);

            this.Property(p => p.MontoDiarioSpecified)
                .IsOptional();

            // Both income columns are NOT NULL decimal(18,2), unlike the three optional amounts
            // above, so a row cannot be saved without them.
            this.Property(p => p.IngresoAcumulable)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.IngresoNoAcumulable)
                .IsRequired()
                .HasPrecision(18, 2);

            this.Property(p => p.TotalUnaExhibicionSpecified)
               .IsOptional();
        }
    }
}
