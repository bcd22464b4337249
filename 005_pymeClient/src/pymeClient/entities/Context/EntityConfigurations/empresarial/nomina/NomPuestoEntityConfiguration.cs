/*
 * Maps NomPuesto onto nom12_puestos with a database-generated key, a required Categoria of up to
 * 255 characters, a Descripcion with no length cap, and nullable Nivel and Posicion.
 */
using pymeClient.entities.orm.empresarial.Nomina;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.nomina
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class NomPuestoEntityConfiguration : EntityTypeConfiguration<NomPuesto>
    {

        public NomPuestoEntityConfiguration()
        {

            ToTable("nom12_puestos");
            HasKey(k => k.IdPuesto);

            Property(p => p.IdPuesto).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Categoria).IsRequired().HasMaxLength(255);
            Property(p => p.Descripcion).IsOptional().IsMaxLength();

            // No type or length is set here, so these columns take the default mapping for their
            // property types.
            Property(p => p.Nivel).IsOptional();
            Property(p => p.Posicion).IsOptional();

        }


    }
}
