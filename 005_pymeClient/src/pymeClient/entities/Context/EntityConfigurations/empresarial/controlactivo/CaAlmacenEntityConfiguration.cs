/*
 * Maps warehouses to table ca_almacenes with an identity key and a required name of up to 255
 * characters. The warehouse key is optional and also capped at 255. Optional links point to an
 * area and a work centre.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo {
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CaAlmacenEntityConfiguration : EntityTypeConfiguration<CaAlmacen> {
        public CaAlmacenEntityConfiguration() {
            this.ToTable("ca_almacenes");
            this.HasKey(k => k.IdAlmacen);

            this.Property(p => p.IdAlmacen)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Nombre)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(p => p.Clave)
                .IsOptional()
                .HasMaxLength(255);

            // Both links are optional, so AreaRefId and CentroTrabajoRefId are nullable foreign
            // keys. A warehouse may have neither, one or both.
            this.HasOptional(o => o.Area).WithMany().HasForeignKey(fk => fk.AreaRefId);
            this.HasOptional(o => o.CentroTrabajo).WithMany().HasForeignKey(fk => fk.CentroTrabajoRefId);
        }
    }
}
