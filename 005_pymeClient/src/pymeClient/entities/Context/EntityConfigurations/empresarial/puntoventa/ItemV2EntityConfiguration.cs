/*
 * Maps ItemV2 onto tpv_itemsv2 with an identity key, required text and price columns, and optional
 * codes and discounts. Lookups such as category, unit, product key, photo and base item are linked
 * through explicit nullable RefId properties. Applied taxes are dependent rows that must have a
 * parent item. Components keep an optional link back to the item.
 */
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class ItemV2EntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ItemV2>
    {
        public ItemV2EntityConfiguration()
        {
            this.ToTable("tpv_itemsv2");

            //Llave de la entidad
            HasKey(k => k.IdItemV2);
            Property(p => p.IdItemV2).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // IsRequired makes the columns NOT NULL, and EF validation rejects a missing Nombre or
            // Descripcion on SaveChanges.
            Property(p => p.Tipo).IsRequired();
            Property(p => p.Nombre).IsRequired().HasMaxLength(300);
            Property(p => p.Descripcion).IsRequired().HasMaxLength(700);

            Property(p => p.CodigoInterno).IsOptional().HasMaxLength(100);
            Property(p => p.Sku).IsOptional().HasMaxLength(100);

            Property(p => p.ValorUnitario).IsRequired().HasPrecision(19, 6);

            Property(p => p.DescuentoUnitario).IsOptional().HasPrecision(19, 6);
            Property(p => p.TasaDescuento).IsOptional().HasPrecision(19, 6);

            // WithRequired gives each tax row a non-nullable key to its item, so by EF convention
            // deleting the item cascades to its taxes.
            HasMany(m => m.ImpuestosAplicados).WithRequired();

            HasOptional(o => o.ClaveProdServSat).WithMany().HasForeignKey(fk => fk.ClaveProdServSatRefId);

            HasOptional(o => o.Foto).WithMany().HasForeignKey(fk => fk.ItemImagenBase64RefId);

            HasOptional(o => o.Categoria).WithMany().HasForeignKey(fk => fk.CategoriaRefId);
            HasOptional(o => o.UnidadMedida).WithMany().HasForeignKey(fk => fk.UnidadMedidaRefId);

            // WithOptional keeps the component's key nullable, so components can exist without
            // this item and are not cascade-deleted.
            HasMany(m => m.Componentes).WithOptional();
            HasOptional(o => o.BaseItem).WithMany().HasForeignKey(fk => fk.IdBaseItemRefId);
        }
    }
}
