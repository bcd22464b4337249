/*
 * Maps NomDepartamento onto nom12_departamentos with a generated key, a required Nombre, a unique
 * optional Codigo, an optional Sucursal link and Ubicacion text with no length cap.
 */
using pymeClient.entities.orm.empresarial.Nomina;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.nomina
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class NomDepartamentoEntityConfiguration : EntityTypeConfiguration<NomDepartamento>
    {
        public NomDepartamentoEntityConfiguration()
        {
            ToTable("nom12_departamentos");
            HasKey(k => k.IdDepartamento);

            Property(p => p.IdDepartamento).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Nombre).IsRequired().HasMaxLength(255);

            // The unique index makes the database reject a second department with the same
            // non-null Codigo when changes are saved. The index comes from this annotation when
            // the schema is created or migrated.
            Property(p => p.Codigo).IsOptional().HasMaxLength(50).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsUnique=true })
                                      );

            // This is an optional link with no collection on the Sucursal side, and a null
            // SucursalRefId leaves the department without one.
            HasOptional(o => o.Sucursal)
                .WithMany()
                .HasForeignKey(fk=>fk.SucursalRefId);

            Property(p => p.Ubicacion).IsOptional().IsMaxLength();

        }

    }
}
