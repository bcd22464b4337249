/*
 * Maps MetodoPagoTransaccion onto tpv_metodospagotransaccion with an identity key, a mandatory
 * MetodoPagoSat reference and an unbounded description.
 */
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class MetodoPagoTransaccionEntityConfiguration : EntityTypeConfiguration<MetodoPagoTransaccion>
    {
        public MetodoPagoTransaccionEntityConfiguration()
        {
            this.ToTable("tpv_metodospagotransaccion");

            #region LLAVE PRIMARIA

            this.HasKey(x => x.IdMetodoPagoTransaccion);
            this.Property(x => x.IdMetodoPagoTransaccion)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            #endregion

            // HasRequired makes MetodoPagoSatRefId a non-nullable foreign key, so an insert fails
            // unless it points to an existing row.
            this.HasRequired(x => x.MetodoPagoSat).WithMany().HasForeignKey(fk => fk.MetodoPagoSatRefId);

            // IsOptional is not called, so nullability follows the string type and an empty
            // description is stored as NULL.
            this.Property(x => x.Descripcion).IsMaxLength();
        }
    }
}
