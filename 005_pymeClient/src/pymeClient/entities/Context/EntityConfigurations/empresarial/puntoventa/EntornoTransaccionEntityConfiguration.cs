/*
 * Maps EntornoTransaccion onto tpv_entornostransaccion with a required date and three optional
 * many-to-one links, to Equipo, Usuario and Sucursal, none of which gets a collection pointing
 * back.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class EntornoTransaccionEntityConfiguration : EntityTypeConfiguration<pymeClient.entities.orm.empresarial.PuntoVenta.EntornoTransaccion>
    {
        public EntornoTransaccionEntityConfiguration()
        {
            ToTable("tpv_entornostransaccion");
            // No generation option is set on this key, so the EF conventions for its type decide
            // whether the database assigns it.
            HasKey(x => x.IdDetalleTransaccion);
            Property(x => x.FechaTransaccion).IsRequired();
            // An optional link means the row can be saved without an Equipo; the foreign key
            // column allows null.
            this.HasOptional(x => x.Equipo).WithMany().HasForeignKey(fk => fk.EquipoRefId);
            this.HasOptional(x => x.Usuario).WithMany().HasForeignKey(fk => fk.UsuarioRefId);
            this.HasOptional(x => x.Sucursal).WithMany().HasForeignKey(fk => fk.SucursalRefId);
        }
    }
}
