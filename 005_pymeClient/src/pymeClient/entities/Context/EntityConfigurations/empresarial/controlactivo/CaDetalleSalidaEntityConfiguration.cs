/*
 * Maps one line of an asset outflow onto ca_detallessalidas. Each line links a required outflow
 * header and a required asset, with a decimal(19,6) quantity and a required returned flag.
 */
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using System.ComponentModel.DataAnnotations.Schema;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    [Obfuscation(Exclude = true)]
    class CaDetalleSalidaEntityConfiguration : EntityTypeConfiguration<CaDetalleSalida>
    {
        public CaDetalleSalidaEntityConfiguration()
        {
            ToTable("ca_detallessalidas");

            //primary key
            this.HasKey(k => k.IdDetalleSalida);

            //columnas
            this.Property(p => p.IdDetalleSalida).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.HasRequired(r => r.Salida).WithMany().HasForeignKey(fk => fk.SalidaRefId);
            this.Property(p => p.Cantidad).IsRequired().HasPrecision(19, 6);
            this.HasRequired(r => r.Activo).WithMany().HasForeignKey(fk => fk.ActivoRefId);

            // Required flag, so every line must store whether the asset was returned, and the
            // column is not nullable.
            this.Property(p => p.IsDevuelto).IsRequired();
        }
    }
}
