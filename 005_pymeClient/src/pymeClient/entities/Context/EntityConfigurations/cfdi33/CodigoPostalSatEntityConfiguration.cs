/*
 * Maps CodigoPostalSat to its table for Entity Framework 6: an identity key named IdCodigoPostal,
 * a required indexed Clave with its description, three optional location keys, and indexed Version
 * and Revision columns with a catalog date range.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CodigoPostalSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CodigoPostalSat>
    {
        public CodigoPostalSatEntityConfiguration()
        {
            this.ToTable("cfdi33_codigospostales");
            // HasKey is needed because IdCodigoPostal matches neither Id nor the class name
            // followed by Id, so the key convention would not find it.
            this.HasKey(k => k.IdCodigoPostal);

            this.Property(p => p.IdCodigoPostal).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            // ClaveEstado, ClaveMunicipio and ClaveLocalidad may be null, so a row can be stored
            // without any of them.
            this.Property(p => p.ClaveEstado).IsOptional().HasMaxLength(100);
            this.Property(p => p.ClaveMunicipio).IsOptional().HasMaxLength(100);
            this.Property(p => p.ClaveLocalidad).IsOptional().HasMaxLength(100);

            this.Property(p => p.Version).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Revision).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            this.Property(p => p.FechaFinVigenciaCatalogo).IsOptional();
        }
    }
}
