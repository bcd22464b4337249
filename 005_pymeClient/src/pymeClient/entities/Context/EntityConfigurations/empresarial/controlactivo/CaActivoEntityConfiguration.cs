/*
 * Maps an asset record (CaActivo) onto the ca_activos table. It is tied by foreign keys to an item
 * detail, a storage location and the registering user, and optionally to a grouping asset, a
 * payment order, a supplier, a purchase order voucher and a Cfd record. Quantities and reference
 * values are stored as decimal(19,6). Extra vouchers attached to an asset hang off it through a
 * one-to-many collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using pymeClient.entities.orm.empresarial.ControlActivo;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo
{
    using global::entities.orm.empresarial;

    [Obfuscation(Exclude = true)]
    class CaActivoEntityConfiguration : EntityTypeConfiguration<CaActivo>
    {
        public CaActivoEntityConfiguration()
        {
            ToTable("ca_activos");

            //primary key
            this.HasKey(k => k.IdActivo);

            //columnas
            this.Property(p => p.IdActivo).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Self-reference: an asset can point to another asset that groups it. The foreign key
            // column is nullable, so standalone assets carry no group.
            this.HasOptional(o => o.ActivoAgrupador).WithMany().HasForeignKey(fk => fk.ActivoAgrupadorRefId);

            this.HasRequired(r => r.DetalleItemActivo).WithMany().HasForeignKey(fk => fk.DetalleItemActivoRefId);
            this.HasRequired(r => r.Almacen).WithMany().HasForeignKey(fk => fk.AlmacenRefId);

            this.Property(p => p.CodigoComprobante).HasMaxLength(50).IsRequired();
            // Precision 19 and scale 6 allow up to 13 digits before the decimal point and 6 after,
            // for example 1234567.123456.
            this.Property(p => p.Cantidad).IsRequired().HasPrecision(19, 6);
            this.Property(p => p.ValorReferencia).IsRequired().HasPrecision(19, 6);
            this.Property(p => p.FechaAlta).IsRequired();
            this.Property(p => p.FechaCompra).IsOptional();
            this.Property(p => p.Cantidad).IsRequired().HasPrecision(19, 6);

            this.HasRequired(r => r.UsuarioRegistro).WithMany().HasForeignKey(fk => fk.UsuarioRegistroRefId);

            this.Property(p => p.ClaveInventario).IsOptional().HasMaxLength(50);

            this.Property(p => p.IsBaja).IsRequired();
            this.Property(p => p.UbicacionFisica).IsOptional().HasMaxLength(255);

            this.Property(p => p.EstadoBien).IsRequired();

            this.Property(p => p.ClaveInventario).IsOptional().HasMaxLength(50);

            this.HasOptional(o => o.OrdenPago).WithMany().HasForeignKey(fk => fk.OrdenPagoRefId);

            this.HasOptional(o => o.Proveedor).WithMany().HasForeignKey(fk => fk.ProveedorRefId);

            this.HasOptional(o => o.OrdenCompraComprobante).WithMany().HasForeignKey(fk => fk.OrdenCompraComprobanteRefId);

            this.HasOptional(o => o.Cfd).WithMany().HasForeignKey(fk => fk.CfdRefId);

            // Each extra voucher must belong to exactly one asset through ActivoIdRef, and the
            // asset exposes them as OtrosComprobantes.
            this.HasMany(m => m.OtrosComprobantes).WithRequired(r => r.Activo).HasForeignKey(fk => fk.ActivoIdRef);

            this.Property(p => p.NoSerie).IsOptional().HasMaxLength(100);
        }
    }
}
