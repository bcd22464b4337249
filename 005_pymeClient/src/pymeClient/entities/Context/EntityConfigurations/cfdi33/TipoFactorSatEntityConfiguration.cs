/*
 * Maps TipoFactorSat to the cfdi33_tiposfactorsat table in Entity Framework 6. It sets an identity
 * key, required Clave and Descripcion limited to 100 and 1000, indexed Version and Revision, and a
 * required start and optional end for catalog validity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Reflection;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [Obfuscation(Exclude = true)]
    internal class TipoFactorSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TipoFactorSat>
    {
        public TipoFactorSatEntityConfiguration()
        {
            ToTable("cfdi33_tiposfactorsat");
            HasKey(k => k.IdTipoFactorSat);

            //Properties.
            Property(p => p.IdTipoFactorSat)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The index on Clave is non-unique, so uniqueness of codes is not enforced by this
            // mapping.
            Property(p => p.Clave)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute()));

            Property(p => p.Descripcion)
                .IsRequired()
                .HasMaxLength(1000);

            // Version and Revision get separate single-column indexes because each IndexAttribute
            // is unnamed.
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
