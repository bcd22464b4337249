/*
 * Maps ItemImagenBase64 onto tpv_itemsimagenesbase64 with an identity key and three nullable
 * strings: ContentBase64 with no length cap, Path up to 1000 characters and CheckSumMd5 up to 100.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class ItemImagenBase64EntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.ItemImagenBase64>
    {
        public ItemImagenBase64EntityConfiguration()
        {
            ToTable("tpv_itemsimagenesbase64");
            HasKey(k => k.IdItemImagenBase64);
            Property(p => p.IdItemImagenBase64).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // IsMaxLength gives this column the provider's largest string size rather than a fixed
            // limit.
            Property(p => p.ContentBase64).IsOptional().IsMaxLength();
            Property(p => p.Path).IsOptional().HasMaxLength(1000);
            Property(p => p.CheckSumMd5).IsOptional().HasMaxLength(100);
        }
    }
}
