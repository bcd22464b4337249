/*
 * Maps the UnidadDeMedida entity onto the unidaddemedida table with Entity Framework 6 fluent
 * configuration, all set in the constructor: the key and its database-generated identity, column
 * lengths and types, and one property left out of the model.
 */
using System.Data.Entity.ModelConfiguration;
using entities.orm.empresarial.bodega;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class UnidadMedidaEntityConfiguration : EntityTypeConfiguration<UnidadDeMedida>
    {
        public UnidadMedidaEntityConfiguration()
        {
            ToTable("unidaddemedida");
            HasKey(k => k.IdUnidadDeMedida);
            Property(p => p.IdUnidadDeMedida).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(p => p.Signo).IsOptional().HasMaxLength(255);
            Property(p => p.Descripcion).IsOptional().IsMaxLength();
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            // IsHomologado gets no column, so its value is never saved to or loaded from the
            // table.
            Ignore(x => x.IsHomologado);
            Property(p => p.IsVendidoFraccion).IsOptional().HasColumnType("bit");
        }
    }
}
