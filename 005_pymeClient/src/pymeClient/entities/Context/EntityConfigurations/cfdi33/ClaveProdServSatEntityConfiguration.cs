/*
 * Configures the ClaveProdServSat mapping for Entity Framework 6: an identity key, indexed Clave,
 * Version and Revision columns, three more required text columns, and two date pairs in which each
 * start date is required and each end date may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ClaveProdServSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ClaveProdServSat>
    {
        public ClaveProdServSatEntityConfiguration()
        {
            this.ToTable("cfdi33_clavesprodserv");

            this.HasKey(k => k.IdClaveProdServSat);

            // IsRequired adds nothing on a key, which is never nullable; Identity leaves its value
            // to the database on insert.
            this.Property(p => p.IdClaveProdServSat).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);

            this.Property(p => p.FechaInicioVigencia).IsRequired();
            this.Property(p => p.FechaFinVigencia).IsOptional();

            // HasMaxLength marks these as string columns; IsRequired makes them NOT NULL, so
            // saving a null here fails.
            this.Property(p => p.IncluirIepsTrasladado).IsRequired().HasMaxLength(100);
            this.Property(p => p.IncluirIvaTrasladado).IsRequired().HasMaxLength(100);

            this.Property(p => p.ComplementoRequerido).IsRequired().HasMaxLength(100);

            // Each unnamed IndexAttribute builds its own single-column index, not a composite one
            // with Clave.
            this.Property(p => p.Version).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Revision).HasMaxLength(100).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            this.Property(p => p.FechaFinVigenciaCatalogo).IsOptional();
        }
    }
}
