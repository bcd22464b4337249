/*
 * Maps TipoOrdenPago onto cg_tipos_orden_pago with a generated key, optional Nombre, Siglas and
 * Fuente strings and an IsEliminado flag. This configuration sets no indexes and no relationships.
 */
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class TipoOrdenPagoEntityConfiguration : EntityTypeConfiguration<TipoOrdenPago>
    {

        public TipoOrdenPagoEntityConfiguration()
        {
            ToTable("cg_tipos_orden_pago");
            HasKey(k => k.IdTipoOrdenPago);

            Property(p => p.IdTipoOrdenPago).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Nombre).IsOptional().HasMaxLength(255);
            Property(p => p.Siglas).IsOptional().HasMaxLength(255);
            // HasColumnType forces a bit column, and because the property is optional the flag can
            // be null, 0 or 1.
            Property(p => p.IsEliminado).IsOptional().HasColumnType("bit");
            Property(p => p.Fuente).IsOptional().HasMaxLength(100);
        }
    }
}
