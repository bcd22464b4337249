/*
 * Maps FormaPagoTransaccion onto tpv_formaspagotransaccion: an identity key, a required link to
 * FormaPagoSat through FormaPagoSatRefId, a description with no length cap, a decimal amount and a
 * required AplicaCfdi flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class FormaPagoTransaccionEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.FormaPagoTransaccion>
    {
        public FormaPagoTransaccionEntityConfiguration()
        {
            ToTable("tpv_formaspagotransaccion");
            HasKey(x => x.IdFormaPagoTransaccion);
            Property(x => x.IdFormaPagoTransaccion).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required, so every row needs an existing FormaPagoSat; WithMany() with no argument
            // leaves FormaPagoSat without a collection of these rows.
            this.HasRequired(x => x.FormaPagoSat).WithMany().HasForeignKey(fk => fk.FormaPagoSatRefId);
            Property(x => x.Descripcion).IsMaxLength();
            Property(x => x.Monto).IsRequired().HasPrecision(19, 6);
            Property(x => x.AplicaCfdi).IsRequired();
        }
    }
}
