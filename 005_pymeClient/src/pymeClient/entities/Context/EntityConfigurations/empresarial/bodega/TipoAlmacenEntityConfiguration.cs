/*
 * Maps the TipoAlmacen entity onto the tipoalmacen table. It has a database-generated key, a
 * required name and optional description (both capped at 255 characters), and nullable
 * deletion-flag and item-type columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.empresarial.PuntoVenta;
using System.ComponentModel.DataAnnotations.Schema;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.bodega
{
    using global::entities.orm.empresarial.bodega;

    [Obfuscation(Exclude = true)]
    class TipoAlmacenEntityConfiguration : EntityTypeConfiguration<TipoAlmacen>
    {
        public TipoAlmacenEntityConfiguration()
        {
            ToTable("tipoalmacen");

            //primary key
            this.HasKey(k => k.IdTipoAlmacen);
            // Identity means the database assigns the key on insert, so new rows should leave it
            // unset.
            this.Property(p => p.IdTipoAlmacen).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.Nombre).IsRequired().HasMaxLength(255);
            this.Property(p => p.Descripcion).IsOptional().HasMaxLength(255);
            this.Property(p => p.IsEliminado).IsOptional();
            this.Property(p => p.TipoItems).IsOptional();
        }
    }
}
