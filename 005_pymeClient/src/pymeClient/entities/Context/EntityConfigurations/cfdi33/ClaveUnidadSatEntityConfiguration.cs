/*
 * Sets up the ClaveUnidadSat mapping for Entity Framework 6, with a database-generated key, an
 * indexed Clave, a required Simbolo of up to 50 characters, and both a validity date range and a
 * catalog date range whose end dates may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.cfdi33
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ClaveUnidadSatEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ClaveUnidadSat>
    {
        public ClaveUnidadSatEntityConfiguration()
        {
            this.ToTable("cfdi33_clavesunidad");

            this.HasKey(k => k.IdClaveUnidadSat);

            this.Property(p => p.IdClaveUnidadSat).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Clave's index is non-unique, so repeated keys are not rejected by the database.
            this.Property(p => p.Clave).IsRequired().HasMaxLength(100).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Descripcion).IsRequired().HasMaxLength(1000);
            this.Property(p => p.Simbolo).IsRequired().HasMaxLength(50);

            this.Property(p => p.FechaInicioVigencia).IsRequired();
            this.Property(p => p.FechaFinVigencia).IsOptional();

            // Version and Revision are capped at 50 characters here, half the 100 used by the
            // AduanaSat mapping, so a value that fits there can exceed this column.
            this.Property(p => p.Version).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.Revision).HasMaxLength(50).IsRequired().HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new IndexAttribute()));
            this.Property(p => p.FechaInicioVigenciaCatalogo).IsRequired();
            this.Property(p => p.FechaFinVigenciaCatalogo).IsOptional();


        }
    }
}
