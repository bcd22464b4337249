/*
 * Maps DoctoRelacionado onto facturacion_doctosrelacionados with a database-generated key.
 * IdDocumento, MonedaDR and MetodoDePagoDR are NOT NULL, Serie and Folio are optional bounded
 * strings, and the amounts are optional decimals.
 */
using pymeClient.entities.orm.empresarial.Facturacion;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.facturacion
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class DoctoRelacionadoEntityConfiguration
        : EntityTypeConfiguration<DoctoRelacionado>
    {

        public DoctoRelacionadoEntityConfiguration()
        {
            ToTable("facturacion_doctosrelacionados");
            HasKey(k => k.IdDoctoRelacionado);
            Property(p => p.IdDoctoRelacionado).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The 36-character cap and NOT NULL make IdDocumento mandatory, and longer values
            // cannot be stored.
            Property(p => p.IdDocumento).IsRequired().HasMaxLength(36);
            Property(p => p.Serie).IsOptional().HasMaxLength(25);
            Property(p => p.Folio).IsOptional().HasMaxLength(40);
            Property(p => p.MonedaDR).IsRequired().HasMaxLength(10);
            // Precision 19 with scale 6 leaves 13 digits before the point. For example,
            // 1234567890123.123456 fits, but a 14-digit whole part does not fit the column.
            Property(p => p.TipoCambioDR).IsOptional().HasPrecision(19, 6);
            Property(p => p.MetodoDePagoDR).IsRequired().HasMaxLength(10);
            Property(p => p.NumeroParcialidad).IsOptional();
            Property(p => p.ImporteSaldoAnterior).IsOptional().HasPrecision(19, 6);
            Property(p => p.ImportePagado).IsOptional().HasPrecision(19, 6);
            Property(p => p.ImporteSaldoInsoluto).IsOptional().HasPrecision(19, 6);
        }

    }
}
