/*
 * Maps the descriptive detail of an asset item onto ca_detallesitemsactivos. It requires an item
 * and a unit of measure, keeps optional physical attributes such as dimensions, weight, brand,
 * model, color and part number, and owns a collection of photos.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.ComponentModel.DataAnnotations.Schema;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    using global::entities.orm.empresarial;

    [Obfuscation(Exclude = true)]
    class CaDetalleItemActivoEntityConfiguration : EntityTypeConfiguration<CaDetalleItemActivo>
    {
        public CaDetalleItemActivoEntityConfiguration()
        {
            ToTable("ca_detallesitemsactivos");

            //primary key
            this.HasKey(k => k.IdDetalleItemActivo);

            //columnas
            this.Property(p => p.IdDetalleItemActivo).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.HasRequired(r => r.ItemActivo).WithMany().HasForeignKey(fk => fk.ItemActivoRefId);
            this.HasRequired(r => r.UnidadMedida).WithMany().HasForeignKey(fk => fk.UnidadMedidaRefId);
            this.Property(p => p.Estructura).IsOptional();
            this.Property(p => p.Clave).IsOptional().HasMaxLength(50);
            this.Property(p => p.Medidas).IsOptional().HasMaxLength(100);
            this.Property(p => p.Peso).IsOptional().HasPrecision(19, 6);
            this.Property(p => p.Marca).IsOptional().HasMaxLength(255);
            this.Property(p => p.Modelo).IsOptional().HasMaxLength(255);
            this.Property(p => p.Color).IsOptional().HasMaxLength(50);
            this.Property(p => p.NoParte).IsOptional().HasMaxLength(255);

            // IsMaxLength maps the column to the provider's unbounded text type, so notes have no
            // length limit.
            this.Property(p => p.Observaciones).IsOptional().IsMaxLength();

            // Only the collection side is declared here. The foreign key and the required parent
            // are set in the photo configuration through WithMany(m => m.Fotos).
            this.HasMany(m => m.Fotos);
        }
    }
}
