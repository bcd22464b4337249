/*
 * Maps a photo of an asset item detail onto ca_fotosdetallesitemsactivosbase64. The image is
 * stored as unbounded Base64 text, with an optional path of up to 500 characters and an optional
 * checksum.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.ComponentModel.DataAnnotations.Schema;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    [Obfuscation(Exclude = true)]
    class CaFotoDetalleItemActivoBase64EntityConfiguration : EntityTypeConfiguration<CaFotoDetalleItemActivoBase64>
    {
        public CaFotoDetalleItemActivoBase64EntityConfiguration()
        {
            ToTable("ca_fotosdetallesitemsactivosbase64");

            //primary key
            this.HasKey(k => k.IdCaFotoDetalleActivo);

            //columnas
            this.Property(p => p.IdCaFotoDetalleActivo).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Each photo requires a parent item detail via DetalleItemActivoRef. This call
            // supplies the inverse for the Fotos collection that the detail configuration
            // declares.
            this.HasRequired(r => r.DetalleItemActivo).WithMany(m=>m.Fotos).HasForeignKey(fk => fk.DetalleItemActivoRef);

            this.Property(p => p.ContentBase64).IsRequired().IsMaxLength();
            this.Property(p => p.Path).IsOptional().HasMaxLength(500);
            // 50 characters is enough for an MD5 hex digest, which is 32 characters long.
            this.Property(p => p.CheckSumMd5).IsOptional().HasMaxLength(50);
        }
    }
}
