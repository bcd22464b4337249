/*
 * Maps ItemTransaccionSalida onto tpv_itemstransccionSalida. Discount fields and DetalleJson are
 * nullable, while unit value, quantity and total are required decimal(19, 6) columns. Each row
 * needs an Item through ItemRefId and may point to an ImporteImpuestos record through
 * ImporteImpuestosRefId; neither target gets a collection back.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ItemTransaccionSalidaEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ItemTransaccionSalida>
    {
        public ItemTransaccionSalidaEntityConfiguration()
        {
            ToTable("tpv_itemstransccionSalida");
            HasKey(x => x.IdItemTransaccionSalida);
            Property(x => x.IdItemTransaccionSalida).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TasaDescuentoGlobal).IsOptional().HasPrecision(19, 6);
            Property(x => x.CuotaDescuentoGlobal).IsOptional().HasPrecision(19, 6);
            Property(x => x.DescuentoGlobalUnitario).IsOptional().HasPrecision(19, 6);
            Property(x => x.Descuento).IsOptional().HasPrecision(19, 6);
            Property(x => x.DetalleJson).IsOptional().IsMaxLength();

            // Required decimals become non-nullable columns, so these three must be set on every
            // row; quantity 2.5 and unit value 10 are stored as 2.500000 and 10.000000.
            Property(x => x.ValorUnitario).IsRequired().HasPrecision(19, 6);
            Property(x => x.Cantidad).IsRequired().HasPrecision(19, 6);
            Property(x => x.ImporteTotal).IsRequired().HasPrecision(19, 6);

            this.HasRequired(x => x.Item).WithMany().HasForeignKey(fk => fk.ItemRefId);
            this.HasOptional(x => x.ImporteImpuestos).WithMany().HasForeignKey(fk => fk.ImporteImpuestosRefId);
        }
    }
}
