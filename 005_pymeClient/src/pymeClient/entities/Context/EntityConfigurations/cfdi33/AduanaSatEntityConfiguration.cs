/*
 * Maps AduanaSat rows to a table once an instance is added to a DbModelBuilder: an identity key,
 * required length-limited text, and a required start date beside a nullable end date.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class AduanaSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<AduanaSat>
    {
        public AduanaSatEntityConfiguration()
        {
            ToTable("cfdi33_aduanassat");

            HasKey(k => k.IdAduanaSat);
            // Identity means the database assigns the key on insert; a value set in code before
            // saving is not sent.
            Property(p => p.IdAduanaSat).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // An unnamed IndexAttribute makes its own non-unique index, so duplicate Clave values
            // are stored without error.
            Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            Property(p => p.Version).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            Property(p => p.Revision).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));

            Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            Property(p => p.FechaFinVigenciaCatalogo).IsOptional();
        }


    }
}
