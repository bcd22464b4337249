/*
 * Maps MonedaSat to the cfdi33_monedas table for Entity Framework 6, setting its primary key, NOT
 * NULL columns, string lengths and lookup indexes. Every rule is declared in the constructor and
 * takes effect once an instance is added to the model builder's configurations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class MonedaSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MonedaSat>
    {
        public MonedaSatEntityConfiguration()
        {
            ToTable("cfdi33_monedas");
            // The key is an identity column, so inserts should leave IdMonedaSat at its default;
            // EF fills in the database value after saving.
            HasKey(k => k.IdMonedaSat);

            //Properties.
            Property(p => p.IdMonedaSat)
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Unlike Version and Revision, Clave is not marked required. Its unnamed index is
            // non-unique, so repeated codes are allowed.
            Property(p => p.Clave)
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .HasMaxLength(1000)
                .IsRequired();

            Property(p => p.Decimales)
                .IsRequired();

            Property(p => p.PorcentajeVariacion)
                .IsRequired();

            Property(p => p.Version)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Revision)
                .HasMaxLength(100)
                .IsRequired()
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.FechaInicioVigenciaCatalogo)
                .IsRequired();

            Property(p => p.FechaFinVigenciaCatalogo)
                .IsOptional();
        }
    }
}
